/*
 * JSON API for site languages. load and getinfo take LanguageEntity filters but get back
 * LanguageDataEntity rows from LanguageBLLC.Load. proc hands the whole posted entity to
 * LanguageBLLC.Process for both adding and updating. action forwards a list to ProcessAction.
 */
using System;
using System.IO;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Web.Http.Cors;
using Cyronex.Entity;
using Cyronex.BLL;
using Newtonsoft.Json;
namespace DorvaLin.Areas.api.Controllers
{
    public class languagesController : Controller
    {
        public ActionResult load()
        {

            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            LanguageEntity m = JsonConvert.DeserializeObject<LanguageEntity>(jsondata);
            // The sort column and direction are joined with a space; e.g. "name" and "asc" give
            // "name asc".
            m.order = m.order + " " + m.direction;
            List<LanguageDataEntity> lstLanguages = LanguageBLLC.Load(m);
            int Count = 0;
            // A languageid of 0 marks a list request, so only then is the total counted.
            if (m.languageid == 0)
                Count = LanguageBLLC.Count(m);
            return Json(new
            {
                lstInfo = lstLanguages,
                totalrows = Count
            });
        }

        public ActionResult getinfo()
        {
            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            List<LanguageEntity> l = JsonConvert.DeserializeObject<List<LanguageEntity>>(jsondata);
            // Only the first posted filter is used and the first result is returned; an empty
            // result makes lstLanguages[0] throw.
            List<LanguageDataEntity> lstLanguages = LanguageBLLC.Load(l[0]);
            return Json(new
            {
                model = lstLanguages[0],

            });
        }

        public ActionResult proc()
        {
            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            LanguageEntity d = JsonConvert.DeserializeObject<LanguageEntity>(jsondata);

            // Process is handed both new and existing entries. The entity it returns replaces d
            // and is echoed back as item.
            d = LanguageBLLC.Process(d);

            return Json(new
            {
                status = "success",
                item = d,
                msg = "Record processed successfully"
            });
        }

        // for performing specific actions
        public ActionResult action()
        {
            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            List<LanguageEntity> ii = JsonConvert.DeserializeObject<List<LanguageEntity>>(jsondata);
            LanguageBLLC.ProcessAction(ii);
            return Json(new
            {
                status = "success",
                msg = "Operation performed successfully"
            });
        }


    }
}
