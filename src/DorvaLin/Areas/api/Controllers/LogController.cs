/*
 * JSON API for the error log, with ErrorLgBLL behind every action. load returns entries with a
 * total count, and getinfo returns the first entry matching a posted filter. proc can only add
 * entries. action forwards a list of entries to ErrorLgBLL.ProcessAction.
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
    public class logController : Controller
    {
        public ActionResult load()
        {

            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            LogEntity m = JsonConvert.DeserializeObject<LogEntity>(jsondata);
            // The sort column and direction are joined with a space; e.g. "id" and "desc" give "id
            // desc".
            m.order = m.order + " " + m.direction;
            List<LogEntity> lstLog = ErrorLgBLL.Load(m);
            int Count = 0;
            // The total is counted only when id is 0, that is, for list requests.
            if (m.id == 0)
                Count = ErrorLgBLL.Count(m);
            return Json(new
            {
                lstInfo = lstLog,
                totalrows = Count
            });
        }

        public ActionResult getinfo()
        {
            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            List<LogEntity> l = JsonConvert.DeserializeObject<List<LogEntity>>(jsondata);
            // The first result is returned directly, so an empty result makes lstLog[0] throw.
            List<LogEntity> lstLog = ErrorLgBLL.Load(l[0]);
            return Json(new
            {
                model = lstLog[0],

            });
        }

        public ActionResult proc()
        {
            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            LogEntity d = JsonConvert.DeserializeObject<LogEntity>(jsondata);

            // A positive id writes nothing, so existing entries cannot be edited through this
            // action. Any other id adds a new entry from description, url and stack_trace. Both
            // paths send the same success reply, echoing the posted entity.
            if (d.id > 0)
            {
             
            }
            else
            {
                // adding item
                ErrorLgBLL.Add(d.description, d.url, d.stack_trace);
            }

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
            List<LogEntity> ii = JsonConvert.DeserializeObject<List<LogEntity>>(jsondata);
            ErrorLgBLL.ProcessAction(ii);
            return Json(new
            {
                status = "success",
                msg = "Operation performed successfully"
            });
        }


    }
}
