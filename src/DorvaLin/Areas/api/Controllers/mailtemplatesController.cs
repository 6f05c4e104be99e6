/*
 * Serves the mail template JSON endpoints by reading the raw request body, deserializing it with
 * Json.NET into MailTemplateEntity objects, passing them to MailTemplateBLL and wrapping the
 * result in an anonymous JSON object. Index is the exception and builds its query from fixed
 * defaults. load lists a page plus a count, getinfo fetches one template, proc creates or updates,
 * and action applies a batch operation. No state is kept between calls.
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
    public class mailtemplatesController : Controller
    {
        //
        // GET: /api/mailtemplates/

        public ActionResult Index()
        {
            // Builds a fixed query: page 1 of 20 templates, newest id first, with type "-1" passed
            // straight to MailTemplateBLL.Load.
            MailTemplateEntity pEntity = new MailTemplateEntity();
            pEntity.pagenumber = 1;
            pEntity.type = "-1";            
            pEntity.pagesize = 20;
            pEntity.order = "id desc";
            var arrlist = MailTemplateBLL.Load(pEntity);                        
            // AllowGet is needed because MVC throws when a JsonResult without it answers a GET
            // request; the other actions omit it and so serve only non-GET requests.
            return Json(new
            {
                total = arrlist,
                length = 434,
            }, JsonRequestBehavior.AllowGet);
        }

        public ActionResult load()
        {
                        
                string data;
                using (var inputStream = new StreamReader(Request.InputStream))
                {
                    data = inputStream.ReadToEnd();
                }                
                var request=JsonConvert.DeserializeObject<MailTemplateEntity>(data);
                // Sort column and direction arrive separately and are joined with a space, e.g.
                // order "subject" and direction "asc" become "subject asc".
                request.order = request.order + " " + request.direction;
                var arrlist = MailTemplateBLL.Load(request);
                var length = 0;
                // A total count is computed only for list queries (id 0); a lookup by id leaves
                // length at 0.
                if (request.id == 0)
                {
                    length = MailTemplateBLL.Count(request);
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
                // The body must be a JSON array; only its first element is used, and an empty
                // array makes request[0] throw.
                var request=JsonConvert.DeserializeObject<List<MailTemplateEntity>>(data);                
                var obj = MailTemplateBLL.Load(request[0]);
                if (obj.Count > 0)
                   return Json(new { status = "success",
                     data= obj[0],
                   });
                return Json(new { status = "error",
                     message = "No record found"
                   });
        }


        public ActionResult proc()
        {
            
                string data;
                using (var inputStream = new StreamReader(Request.InputStream))
                {
                    data = inputStream.ReadToEnd();
                }                
                var request=JsonConvert.DeserializeObject<MailTemplateEntity>(data);                
                if (request.id > 0)
                {
                    // A positive id means update, and only subject, description, contents, tags
                    // and subjecttags are passed on, so templatekey is not changed here.
                    MailTemplateBLL.Update_Record(request.id, request.subject, request.description, request.contents, request.tags, request.subjecttags);
                }
                else
                {
                    // A new template needs a unique templatekey; a duplicate ends the request with
                    // an error before anything is added.
                    if (MailTemplateBLL.CheckTemplate(request.templatekey))
                    {
                        return Json(new
                        {
                            status = "error",
                            message = "Template Key Already Exist"
                        });
                    }

                    // The entity returned by Add replaces the request, so the response echoes what
                    // Add produced.
                    request = MailTemplateBLL.Add(request);
                }
                return Json(new { status = "success",
                                  data = request,
                                  message = "Record processed successfully" });

           
        }

        public ActionResult action()
        {
            
                string data;
                using (var inputStream = new StreamReader(Request.InputStream))
                {
                    data = inputStream.ReadToEnd();
                }                
                // The whole list goes to ProcessAction in one call, and success is reported
                // whenever that call returns.
                var request=JsonConvert.DeserializeObject<List<MailTemplateEntity>>(data);
                MailTemplateBLL.ProcessAction(request);
                return Json(new { status = "success",
                                  message = "Operation performed successfully"});
            
        }

    }
}
