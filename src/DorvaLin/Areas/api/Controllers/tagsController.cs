/*
 * Handles tag endpoints by deserializing the JSON request body and calling TagsBLL, and proc also
 * checks the tag name through UtilityBLL before saving. load returns a page plus a total, getinfo
 * one tag, proc a create or update and action a batch operation. Tags are keyed by tagid rather
 * than id.
 */
using Cyronex.BLL;
using Cyronex.Entity;
using Cyronex.Utility;
using System.Collections.Generic;
using System.Web.Mvc;
using Newtonsoft.Json;
using System.IO;

namespace DorvaLin.Areas.api.Controllers
{
   public class tagsController : Controller
    {
        
        public ActionResult load()
        {
                        
                string data;
                using (var inputStream = new StreamReader(Request.InputStream))
                {
                    data = inputStream.ReadToEnd();
                }
                           var request=JsonConvert.DeserializeObject<TagEntity>(data);
                // Joined as column then direction, e.g. "tagname" and "asc" give "tagname asc".
                request.order = request.order + " " + request.direction;              
                var arrlist = TagsBLL.LoadItems(request);
                var length = 0;
                // Only list queries (tagid 0) get a total count; a lookup by tagid returns length
                // 0.
                if (request.tagid == 0)
                {
                    length = TagsBLL.Count(request);
                }                
                return Json(new { total = arrlist, length = length });
        }

        public ActionResult getinfo()
        {
                        
                string data;
                using (var inputStream = new StreamReader(Request.InputStream))
                {
                    data = inputStream.ReadToEnd();
                }
                // Only the first element of the JSON array is used; an empty array throws at
                // request[0].
                var request=JsonConvert.DeserializeObject<List<TagEntity>>(data);
                var arrlist = TagsBLL.LoadItems(request[0]);
                if (arrlist.Count == 0)
                    return Json(new { status = "error", message = "No record found" });
                return Json(new { data= arrlist[0] });

        }


        public ActionResult proc()
        {
            
                string data;
                using (var inputStream = new StreamReader(Request.InputStream))
                {
                    data = inputStream.ReadToEnd();
                }                
                var request=JsonConvert.DeserializeObject<TagsDataEntity>(data);
                // Names of one or two characters are rejected here, while a three-character name
                // passes this check.
                if (request.tagname.Length < 3)
                {
                    return Json(new {status = "error", 
                                     message = "Title must be more than 3 chars"});
                }
                else if (UtilityBLL.isLongWordExist(request.tagname) || UtilityBLL.isLongWordExist(request.tagname))
                {
                    // Returned when UtilityBLL.isLongWordExist flags the tag name; nothing is
                    // saved in that case.
                    return Json(new { status = "error", 
                                      message = "Long or bad word exist either in title or description, correct and post again" });
                }
                else
                {
                    // A positive tagid updates the tag in place; otherwise Add inserts from
                    // tagname, type, records and term only and returns the new tagid, which the
                    // response reports.
                    if (request.tagid > 0)
                    {
                        TagsBLL.Update(request);
                    }
                    else
                    {
                        request.tagid = TagsBLL.Add(request.tagname,request.type,request.records,request.term);
                    }
                    return Json(new { status = "success",
                                     tagid = request.tagid,
                                       message = "Record processed successfully" });
                }
           
        }

        public ActionResult action()
        {
            
                string data;
                using (var inputStream = new StreamReader(Request.InputStream))
                {
                    data = inputStream.ReadToEnd();
                }                
                // The body is a JSON array of TagEntity items passed to ProcessAction as one
                // batch, and success is reported once it returns.
                var request=JsonConvert.DeserializeObject<List<TagEntity>>(data);
                TagsBLL.ProcessAction(request);
                return Json(new { status = "success",
                                  message = "Operation performed successfully"});
            
        }


        
    }
}
