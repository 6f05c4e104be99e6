/*
 * Renders a category page from a URL title segment: it derives a search term and a capitalized
 * heading from it and builds the browser title from the site caption.
 */
using System;
using Cyronex.BLL;
using Cyronex.Settings;
using Cyronex.Utility;
using DorvaLin.models.ViewModels.Shared;
using System.Web.Mvc;

namespace DorvaLin.Controllers
{
    public class categoryController : Controller
    {
       
        public ActionResult Index(string title)
        {
           
            CategoryViewModel model = new CategoryViewModel();
            string term = UtilityBLL.ReplaceHyphinWithSpace(title);
            string capitalizedTerm = UtilityBLL.UppercaseFirst(term);
            model.title = capitalizedTerm;
            model.term = term;
            // Keeps the unmodified URL segment alongside the converted term.
            model.urlparam = title;
            ViewBag.title = capitalizedTerm + " | " + Site_Settings.Page_Caption;
            return View(model);
        }
    }
}
