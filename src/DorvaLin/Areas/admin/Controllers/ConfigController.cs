/*
 * Admin JSON endpoints for site configuration. load returns the configuration rows that
 * ConfigurationBLL.Load gives for a new, empty ConfigEntity. proc takes a JSON array of rows from
 * the request body and writes each row's value back by its id.
 */
using System.IO;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Web.Http.Cors;
using Cyronex.Entity;
using Cyronex.BLL;
using Cyronex.Utility;
using Newtonsoft.Json;

namespace DorvaLin.Areas.admin.Controllers
{
    [EnableCors("*", "*", "*")]
    [MasterEventAuthorization(Roles = "Admin")]
    public class configController : Controller
    {
        public ActionResult load()
        {
            ConfigEntity entity = new ConfigEntity();
            List<ConfigDataEntity> lstConfig = ConfigurationBLL.Load(entity);
            return Json(new
            {
                lstInfo = lstConfig
            });
        }

        public ActionResult proc()
        {
            // The body is read as raw text instead of being model-bound, so an empty body is
            // caught by the check below before Json.NET ever sees it.
            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            if (jsondata == "")
            {
                return Json(new
                {
                    status = "Error",
                    msg = "Invalid input sent"
                });
            }
            else
            {
                List<ConfigDataEntity> lstConfig = JsonConvert.DeserializeObject<List<ConfigDataEntity>>(jsondata);
                foreach (ConfigDataEntity item in lstConfig)
                {
                    // A null value is stored as an empty string; e.g. {id:5, value:null} is
                    // written as id 5 with "".
                    if (item.value == null)
                        item.value = "";
                    ConfigurationBLL.Update_Value(item.id, item.value);
                }

                // Success is reported as code 200 inside the JSON body, while the error branch
                // uses status and msg fields instead.
                return Json(new
                {
                    code = 200
                });
            }
        }
    }
}
