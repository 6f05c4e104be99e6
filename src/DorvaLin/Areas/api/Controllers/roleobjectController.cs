/*
 * Handles role object endpoints by deserializing JSON request bodies, passing them to
 * RoleObjectBLL and returning anonymous JSON objects. load lists with fixed paging, getinfo
 * fetches one record, proc creates or updates by id, and action applies a batch operation.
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
   public class roleobjectController : Controller
    {
        
        public ActionResult load()
        {
            // The list reads no request body: page 1, up to 4000 items, newest id first, with a
            // count taken when id is 0.
            RoleObject pEntity = new RoleObject();
            pEntity.order = "id desc"; 
            pEntity.pagesize=4000;
            pEntity.pagenumber = 1;
            var arrlist = RoleObjectBLL.LoadItems(pEntity);
            var length = 0;
            if (pEntity.id == 0)
            {
                length = RoleObjectBLL.Count(pEntity);
            }            
            return Json(new
            {
                total = arrlist,
                length = length,
            });
        }

        public ActionResult getinfo()
        {
         
                
                string data;
                using (var inputStream = new StreamReader(Request.InputStream))
                {
                    data = inputStream.ReadToEnd();
                }
                           // Expects a JSON array and uses only its first element; an empty array
                           // throws at request[0].
                           var request=JsonConvert.DeserializeObject<List<RoleObject>>(data);
                var arrlist = RoleObjectBLL.LoadItems(request[0]);
                if (arrlist.Count == 0)
                    return Json(new { status = "error", message = "No record found" });
                // A found record is returned without a status field, while the not-found reply
                // carries status "error".
                return Json(new { data= arrlist[0] });

        }


        public ActionResult proc()
        {
         
                
                string data;
                using (var inputStream = new StreamReader(Request.InputStream))
                {
                    data = inputStream.ReadToEnd();
                }                
                var request=JsonConvert.DeserializeObject<RoleDataObjectEntity>(data);
                // A positive id updates the existing record; zero or a negative id inserts, and
                // the entity Add returns is echoed back.
                if (request.id > 0)
                {
                    RoleObjectBLL.Update_Record(request);
                }
                else
                {
                    
                    request = RoleObjectBLL.Add(request);
                }
                return Json(new { status = "success",
                    data= request,
                                 message = "Record processed successfully" });
           
        }

        public ActionResult action()
        {
            
                string data;
                using (var inputStream = new StreamReader(Request.InputStream))
                {
                    data = inputStream.ReadToEnd();
                }                
                // The JSON array is passed whole to ProcessAction, and success is reported once it
                // returns.
                var request=JsonConvert.DeserializeObject<List<RoleObject>>(data);
                RoleObjectBLL.ProcessAction(request);
                return Json(new { status = "success",
                                  message = "Operation performed successfully"});
            
        }


        
    }
}
