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

            DorvaLin.Areas.account.models.AccountViewModel ruleobj = new DorvaLin.Areas.account.models.AccountViewModel();
            ruleobj.AlertType = AlertTypes.Error;
            if (Request.Params["status"] != null)
            {
                switch (Request.Params["status"].ToString())
                {
                    case "success":
                        ruleobj.Message = Resources.privebex.message_myaccount_01;
                        ruleobj.AlertType = AlertTypes.Success;
                        break;

                    case "activated":
                        ruleobj.Message = Resources.privebex.message_myaccount_02;
                        break;
                }
            }

            var email = User.Identity.GetUserName();
            

          


            
            ruleobj.TopMenuIndex = 6;
            ruleobj.MainMenuIndex = 0;
            
                       
                       
            

            string path = Server.MapPath(Request.ApplicationPath) + "//scripts//lib//myaccount//";
            ruleobj.isExist = System.IO.Directory.Exists(path);

            

            ViewBag.title = Resources.privebex.myaccount;
     
            return View(ruleobj);
        }

    }

}
