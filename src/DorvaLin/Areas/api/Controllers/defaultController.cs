/*
 * Provides a default api controller whose Index always answers with a Forbidden error in JSON, GET
 * requests included.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Resources;

namespace DorvaLin.Areas.api.Controllers
{
    public class defaultController : Controller
    {
        //
        // GET: /api/default/
        public ActionResult Index()
        {
            return Json(new
            {
                status = "error",
                message = "Forbidden"
            }, JsonRequestBehavior.AllowGet);
         }
    }
}
