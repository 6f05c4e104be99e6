/*
 * Manages role permissions through RolePermission. load pages and counts from a JSON query,
 * getinfo fetches one record, proc replaces a role's whole permission set, and action runs batch
 * operations. Each action reads the raw request body and deserializes it with Json.NET before
 * calling RolePermission.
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
   public class rolepermissionController : Controller
    {
        
        public ActionResult load()
        {
            
                
                string data;
                using (var inputStream = new StreamReader(Request.InputStream))
                {
                    data = inputStream.ReadToEnd();
                }    
                var request=JsonConvert.DeserializeObject<RoleDPermissionEntity>(data);
                // Column and direction are joined, e.g. "id" and "desc" give "id desc"; a missing
                // direction leaves a trailing space after the column.
                request.order = request.order + " " + request.direction;              
                var arrlist = RolePermission.LoadItems(request);
                var length = 0;
                // Only list queries (id 0) are counted; otherwise length stays 0.
                if (request.id == 0)
                {
                    length = RolePermission.Count(request);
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
                           // Only the first element of the JSON array is used; an empty array
                           // throws at request[0].
                           var request=JsonConvert.DeserializeObject<List<RoleDPermissionEntity>>(data);
                var arrlist = RolePermission.LoadItems(request[0]);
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
                // The list is taken as the complete new permission set for one role, replacing
                // rather than merging with what is stored.
                var request=JsonConvert.DeserializeObject<List<RoleDataPermissionEntity>>(data);
                // An empty list deletes and adds nothing but still reports success.
                if (request.Count > 0)
                {
                    // Every permission of the first item's roleid is deleted before the list is
                    // re-added, so all items are expected to share that roleid; a null roleid
                    // makes .Value throw.
                    RolePermission.DeleteRole(request[0].roleid.Value);
                    foreach (RoleDataPermissionEntity entity in request)
                    {
                        RolePermission.Add(entity);
                    }
                }

                return Json(new {
                    status = "success",                    
                    message = "Record processed successfully" });
           
        }

        public ActionResult action()
        {
            
                string data;
                using (var inputStream = new StreamReader(Request.InputStream))
                {
                    data = inputStream.ReadToEnd();
                }                
                // The JSON array goes to ProcessAction as one batch.
                var request=JsonConvert.DeserializeObject<List<RoleDPermissionEntity>>(data);
                RolePermission.ProcessAction(request);
                return Json(new { status = "success",
                                  message = "Operation performed successfully"});
            
        }


        
    }
}
