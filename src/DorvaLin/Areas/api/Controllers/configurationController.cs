/*
 * Provides an admin-only configuration API. load returns the entries for an empty filter,
 * load_settings those of type 2, and proc writes a posted list of id and value pairs back through
 * the business layer.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Resources;
using System.IO;
using Cyronex.Utility;


namespace DorvaLin.Areas.api.Controllers
{
    /// <summary>
    /// This role check on the class applies to every action in this controller.
    /// </summary>
    [MasterEventAuthorization(Roles = "Admin")]
    public class configurationController : Controller
    {
        //
        // GET: /api/configuration/
        public ActionResult Index()
        {
            return View();
        }

        public ActionResult load()
        {
            Cyronex.Entity.ConfigEntity entity = new Cyronex.Entity.ConfigEntity();
            List<Cyronex.Entity.ConfigDataEntity> items = Cyronex.BLL.ConfigurationBLL.Load(entity);

            return Json(new
            {
                items = items,


            });
        }



        public ActionResult load_settings()
        {
            Cyronex.Entity.ConfigEntity entity = new Cyronex.Entity.ConfigEntity();
            entity.type = 2;
            List<Cyronex.Entity.ConfigDataEntity> items = Cyronex.BLL.ConfigurationBLL.Load(entity);

            return Json(new
            {
                items = items,

            });
        }


          public ActionResult proc()
          {
              string inputString = new System.IO.StreamReader(Request.InputStream).ReadToEnd();
              // An empty body is refused before deserializing.
              if (inputString == "")
              {
                  return Json(new
                   {
                       status = "Error",
                       message = "Invalid input sent"
                   });
              }

              List<Cyronex.Entity.ConfigDataEntity> items = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Cyronex.Entity.ConfigDataEntity>>(inputString);
              foreach (var item in items)
              {
                  // A null value is stored as an empty string.
                  if (item.value == null) item.value = "";
           
                  Cyronex.BLL.ConfigurationBLL.Update_Value(item.id, item.value);

              
              }

              // Success is reported with the number 200 rather than a status text.
              return Json(new
               {
                   status = 200

               });
          }

    }
}
