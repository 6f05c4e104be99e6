/*
 * Builds the account landing page: Index fills an AccountViewModel, turns an optional "status"
 * request parameter into a message and alert style, sets menu positions, records whether a
 * myaccount script folder exists on disk, and passes the model to the default view.
 */
using System;
using System.Security.Cryptography;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Data.Entity;
using Cyronex.Settings;
using Microsoft.AspNet.Identity;
using Microsoft.AspNet.Identity.EntityFramework;
using Microsoft.AspNet.Identity.Owin;
using Microsoft.Owin.Security;
using Microsoft.Owin.Security.Google;
using Microsoft.Owin.Security.Twitter;
using Microsoft.Owin.Security.Facebook;
using Microsoft.Owin.Security.MicrosoftAccount;
using Cyronex.Utility;
namespace DorvaLin.Areas.account.Controllers
{
    [Cyronex.Utility.MasterEventAuthorization]
    public class defaultController : Controller
    {

        public ActionResult Index()
        {
                   
            ViewBag.title = Resources.privebex.myaccount;

            DorvaLin.Areas.account.models.AccountViewModel model = new DorvaLin.Areas.account.models.AccountViewModel();
            // Error is the starting style, and only "success" replaces it, so "activated" shows
            // its message with Error styling.
            model.AlertType = AlertTypes.Error;
            if (Request.Params["status"] != null)
            {
                // Request.Params also covers form, cookie and server variables; any other status
                // value leaves Message unset.
                switch (Request.Params["status"])
                {
                    case "success":
                        model.Message = Resources.privebex.message_myaccount_01;
                        model.AlertType = AlertTypes.Success;
                        break;

                    case "activated":
                        model.Message = Resources.privebex.message_myaccount_02;
                        break;
                }
            }

            

          


            
            model.TopMenuIndex = 6;
            model.MainMenuIndex = 0;
            
                       
                       
            

            // The path is resolved from the application root; isExist reports only whether the
            // directory exists, not what it contains.
            string path = Server.MapPath(Request.ApplicationPath) + "//scripts//lib//myaccount//";
            model.isExist = System.IO.Directory.Exists(path);

            

            ViewBag.title = Resources.privebex.myaccount;
     
            return View(model);
        }

    }

}
