/*
 * Renders the tag page: Index turns the URL title into a display term and a capitalized heading,
 * stores both with the raw title in a CategoryViewModel, and sets the page title.
 */
using DorvaLin.models.ViewModels;
using Cyronex.Entity;
using Cyronex.BLL;
using DorvaLin.models.ViewModels.Shared;
using Cyronex.Utility;
using System;
using System.Web.Mvc;
using Cyronex.Settings;

namespace DorvaLin.Controllers
{
    public class tagController : Controller
    {
            public ActionResult Index(string title)
            {
                CategoryViewModel model = new CategoryViewModel();
                
                string term = UtilityBLL.ReplaceHyphinWithSpace(title);
                string capitalizedTerm = UtilityBLL.UppercaseFirst(term);
                model.title = capitalizedTerm;
                model.term = term;
                model.urlparam = title;
                
                // Browser title is the capitalized term, then " | ", then the site caption.
                ViewBag.title = capitalizedTerm + " | " + Site_Settings.Page_Caption;

                return View(model);
            }
       
    }
}
