/*
 * Renders the admin dashboard view. It adds a localized message when the request carries an
 * action_error parameter, and records whether the admin script library folder exists on disk.
 */
using System;
using System.Web.Mvc;
using System.Web.Configuration;
using DorvaLin.Areas.admin.models;
using Cyronex.Entity;
using Cyronex.Utility;
using Cyronex.BLL;
using Resources;
using System.IO;
 
namespace DorvaLin.Areas.admin.Controllers
{
    [MasterEventAuthorization(Roles = "Admin")]
    public class defaultController : Controller
    {
        public ActionResult Index()
        {


            AdminViewModel model = new AdminViewModel();
            // Request.Params looks in query, form, cookies and server variables, and only the
            // presence of the key is checked, so even an empty value triggers the message.
            if (Request.Params["action_error"] != null)
            {
                model.Message = LocalizedStrings.controlpanelmsg;
            }


            // The application root is mapped to a physical folder and the admin library path is
            // appended; isExist is false when that folder is absent.
            string path = Server.MapPath(Request.ApplicationPath) + "//scripts//lib//admin//";
            model.isExist = System.IO.Directory.Exists(path);

       
            ViewBag.Title = "Admin Dashboard";


            return View(model);
        }

         
        
    }
}
