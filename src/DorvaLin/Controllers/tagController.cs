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
                
                string replacetext = UtilityBLL.ReplaceHyphinWithSpace(title);
                string titltee = UtilityBLL.UppercaseFirst(replacetext);
                model.title = titltee;
                model.term = replacetext;
                model.urlparam = title;
                
                ViewBag.title = titltee + " | " + Site_Settings.Page_Caption;

                return View(model);
            }
       
    }
}
