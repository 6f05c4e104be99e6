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
            string tmp_term = UtilityBLL.ReplaceHyphinWithSpace(title);
            string tmp_term_capital = UtilityBLL.UppercaseFirst(tmp_term);
            model.title = tmp_term_capital;
            model.term = tmp_term;
            model.urlparam = title;
            ViewBag.title = tmp_term_capital + " | " + Site_Settings.Page_Caption;
            return View(model);
        }
    }
}
