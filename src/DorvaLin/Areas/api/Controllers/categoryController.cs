/*
 * Exposes categories as JSON: Index refuses direct calls. load deserializes a category filter from
 * the body, merges order and direction into one sort clause and returns the matching rows.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Resources;

namespace DorvaLin.Areas.api.Controllers
{
    public class categoryController : Controller
    {
        //
        // GET: /api/category/
        public ActionResult Index()
        {
            return Json(new
            {
                status = "error",
                message = "Forbidden"
            }, JsonRequestBehavior.AllowGet);
         }

        public ActionResult load()
        {
            string inputString = new System.IO.StreamReader(Request.InputStream).ReadToEnd();
            Cyronex.Entity.CategoryEntity jcategory = Newtonsoft.Json.JsonConvert.DeserializeObject<Cyronex.Entity.CategoryEntity>(inputString);

            // For example, order "level" with direction "asc" becomes "level asc".
            jcategory.order = jcategory.order + " " + jcategory.direction;
            List<Cyronex.Entity.CategoryDataEntity> categories = Cyronex.BLL.CategoryBLL.LoadItems(jcategory);
            
            return Json(new
            {
                categories = categories

            }, JsonRequestBehavior.AllowGet);
        }

    }
}
