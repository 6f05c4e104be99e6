/*
 * JSON API for blocked IP addresses. Index refuses direct GET access with a fixed message. load
 * returns entries with a total count, and getinfo returns the first match for a posted filter.
 * proc changes an entry's address or adds a new entry. action forwards a list to
 * BlockIPBLL.ProcessAction. Request bodies are read as raw JSON from the request stream.
 */
using System.IO;
using System.Web.Mvc;
using System.Collections.Generic;
using System.Web.Http.Cors;
using Cyronex.Entity;
using Cyronex.BLL;
using Newtonsoft.Json;
namespace DorvaLin.Areas.api.Controllers
{
    public class ipController : Controller
    {
        public ActionResult Index()
        {
            // AllowGet is required because an MVC Json result otherwise rejects GET requests with
            // an exception.
            return Json(new
            {
                status = "Direct access forbidden"
            }, JsonRequestBehavior.AllowGet);
        }
		
		public ActionResult load()
        {

            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            BlockIPEntity m = JsonConvert.DeserializeObject<BlockIPEntity>(jsondata);
            // The sort column and direction are joined with a space, as in the other list
            // endpoints.
            m.order = m.order + " " + m.direction;
            List<BlockIPEntity> lstIP = BlockIPBLL.Load(m);
            int Count = 0;
            // The total is counted only for list requests, which use id 0.
            if (m.id == 0)
                Count = BlockIPBLL.Count(m);
            return Json(new
            {
                lstInfo = lstIP,
                totalrows = Count
            });
        }

        public ActionResult getinfo()
        {
            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            List<BlockIPEntity> l = JsonConvert.DeserializeObject<List<BlockIPEntity>>(jsondata);
            // The first match is returned directly, so the filter must match at least one entry;
            // an empty result makes lstIP[0] throw.
            List<BlockIPEntity> lstIP = BlockIPBLL.Load(l[0]);
            return Json(new
            {
                model = lstIP[0],

            });
        }

        public ActionResult proc()
        {
            string jsondata = new StreamReader(Request.InputStream).ReadToEnd();
            
            BlockIPEntity d = JsonConvert.DeserializeObject<BlockIPEntity>(jsondata);

            // For an existing id, only the ipaddress column is rewritten. Otherwise Add_IP inserts
            // the entry, and the entity it returns is echoed back as item.
            if (d.id > 0)
            {
                BlockIPBLL.Update_Field_V3(d.id, d.ipaddress, "ipaddress"); 
            }
            else
            {
                // adding item
                d = BlockIPBLL.Add_IP(d);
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
            List<BlockIPEntity> ii = JsonConvert.DeserializeObject<List<BlockIPEntity>>(jsondata);
            BlockIPBLL.ProcessAction(ii);
            return Json(new
            {
                status = "success",
                msg = "Operation performed successfully"
            });
        }
		
	}
} 
