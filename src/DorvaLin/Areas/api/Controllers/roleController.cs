/*
 * Exposes role endpoints that move JSON between the client and RoleBLL, with getinfo also
 * attaching each role's permissions from RolePermission. load uses fixed paging and reads no
 * input, while getinfo, proc and action take their parameters from the JSON request body.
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
   public class roleController : Controller
    {
        
        public ActionResult load()
        {
            // The request body is not read here: the list is built from fixed values, page 1 with
            // up to 4000 roles, newest id first.
            RoleEntity pEntity = new RoleEntity();
            pEntity.order = "id desc"; 
            pEntity.pagesize=4000;
            pEntity.pagenumber = 1;
            var arrlist = RoleBLL.LoadItems(pEntity);
            var length = 0;
            // The count is taken only when id is 0, the same list-versus-lookup rule the other
            // load actions follow.
            if (pEntity.id == 0)
            {
                length = RoleBLL.Count(pEntity);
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
                           // The body is a single RoleEntity object rather than an array.
                           var request=JsonConvert.DeserializeObject<RoleEntity>(data);
                var arrlist = RoleBLL.LoadItems(request);
                if (arrlist.Count == 0)
                {
                    return Json(new { status = "error",
                           message = "No Record Found"
                     });
                }
                else
                {
                    // Each returned role is given its permissions, up to 5000 per role and newest
                    // first, yet only the first role is sent back.
                    foreach(RoleDataEntity row in arrlist){
                        row.permissions = RolePermission.LoadItems(
                        new RoleDPermissionEntity() { roleid = row.id, order = "id desc", pagesize = 5000, pagenumber = 1 }
                        );
                    }                    
                    return Json(new { status = "success",
                                      data= arrlist[0],
                                    });
                }
         
        }


        public ActionResult proc()
        {
         
                
                string data;
                using (var inputStream = new StreamReader(Request.InputStream))
                {
                    data = inputStream.ReadToEnd();
                }                
                var request=JsonConvert.DeserializeObject<RoleDataEntity>(data);
                // Every body is passed to RoleBLL.Add whatever its id, and the entity Add returns
                // is echoed in the response.
                request = RoleBLL.Add(request);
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
                // The body is a JSON array of RoleEntity items, handed to ProcessAction as one
                // batch.
                var request=JsonConvert.DeserializeObject<List<RoleEntity>>(data);
                RoleBLL.ProcessAction(request);
                return Json(new { status = "success",
                                  message = "Operation performed successfully"});
            
        }


        
    }
}
