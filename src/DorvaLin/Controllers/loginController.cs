/*
 * Handles the account pages: sign-in, sign-out, requesting a password-reset email and setting a
 * new password from that emailed link. A sign-in post passes an IP block check, then checks the
 * password against the stored value, maps the user type to a role, logs the IP, stamps the last
 * login, makes sure the member folder exists and issues an OWIN application cookie with name,
 * role, id and email claims. A forgot-password post stores a random key in the user's val_key
 * field and mails a link carrying the user name and that key. Both updatepass actions check that
 * key again through Check_Key before showing the form or saving a BCrypt hash, and the save then
 * blanks the key.
 */
using Cyronex.BLL;
using Cyronex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Web;
using System.Web.Mvc;
using Microsoft.Owin.Security;
using Microsoft.AspNet.Identity.Owin;
using Microsoft.AspNet.Identity;
using Cyronex.models;
using Cyronex.Utility;
using System.IO;
using DevOne.Security.Cryptography.BCrypt;

namespace DorvaLin.Controllers
{
    public class loginController : Controller
    {
        /// <summary>
        /// Resolved on each access from the current request's OWIN context, so it is only usable
        /// while a request is being handled.
        /// </summary>
        private IAuthenticationManager AuthenticationManager
        {
            get { return HttpContext.GetOwinContext().Authentication; }
        }

        /// <summary>
        /// The message set here goes to a view model whose AlertType stays Error, including after a
        /// successful password change.
        /// </summary>
        public ActionResult Index()
        {
            ViewBag.title = Resources.LocalizedStrings.signin;
            UserLoginViewModel model = new UserLoginViewModel();
            model.AlertType = AlertTypes.Error;
            if (Request.Params["status"] != null)
            {
                switch (Request.Params["status"].ToString())
                {
                    case "pchanged":
                        model.Message = Resources.LocalizedStrings.passwordupdated;
                        break;
                    case "perror":
                        model.Message = Resources.LocalizedStrings.passwordpdatefailed;
                        break;
                }
            }
            // Checked after the status switch, so error=failed replaces any status message when
            // both are present.
            if (Request.Params["error"] == "failed")
            {
                model.Message = Resources.LocalizedStrings.message_06;
            }
            return View(model);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Index(UserLoginViewModel model, string action)
        {
            ViewBag.title = Resources.LocalizedStrings.signin + " | " + Cyronex.Settings.Site_Settings.Page_Caption;

            if (ModelState.IsValid)
            {
                // Only empty strings are caught here; a null name or password does not equal ""
                // and passes this check.
                if (model.UserName == "" || model.Password == "")
                {
                    model.Message = Resources.LocalizedStrings.enterusernamepassword;
                    return View(model);
                }

                // The same REMOTE_ADDR value is used for the block check and, later, for the IP
                // log.
                string oip = Request.ServerVariables["REMOTE_ADDR"].ToString();
                // ip Address Validation /////
                if (BlockIPBLL.Validate_IP(oip))
                {
                    model.Message = Resources.LocalizedStrings.ipblockedmsg;
                    return View(model);
                }

                int utype = 0;
                int readOnly = 0;
                // An empty list stops the login with the same generic message used for a wrong
                // password. When there are several rows, only the first one is used below.
                var users = UserBLL.Get_Hash_Password(model.UserName);
                if (users.Count == 0)
                {
                    model.Message = Resources.LocalizedStrings.message_06;
                    return View(model);
                }
                UserBLL ub = new UserBLL();
                // A stored value under 20 characters is not treated as a BCrypt hash and is
                // checked by Validate_Member instead; type and read-only flag then come from two
                // separate Return_Value lookups.
                if (users[0].password.Length < 20)
                {
                    // plain text password
                    if (!ub.Validate_Member(model.UserName, model.Password, false))
                    {
                        model.Message = Resources.LocalizedStrings.message_06;
                        return View(model);
                    }
                    // Convert.ToInt32 turns a null string into 0, which the role switch maps to
                    // User.
                    utype = Convert.ToInt32(UserBLL.Return_Value(model.UserName, "type"));
                    readOnly = Convert.ToInt32(UserBLL.Return_Value(model.UserName, "readonly"));
                }
                else
                {
                    // hashed password
                    bool ispasswordMatched = BCryptHelper.CheckPassword(model.Password, users[0].password);
                    if (!ispasswordMatched)
                    {
                        model.Message = Resources.LocalizedStrings.message_06;
                        return View(model);
                    }
                    // The enabled flag is read only after the hash has matched, so the blocked
                    // message appears only when the password is correct.
                    if (users[0].isenabled == 0)
                    {
                        model.Message = "Account has been blocked by site moderator";
                        return View(model);
                    }
                    utype = users[0].type;
                    readOnly = users[0].@readonly;
                }

                // Types other than 0, 1 and 2 keep the default User role. For example, type 1 with
                // readonly 1 becomes Admin in the switch and then ReadOnlyAdmin on the next line,
                // while type 2 with readonly 1 stays PaidUser.
                string role = "User";
                switch (utype)
                {
                    case 0:
                        role = "User";
                        break;
                    case 1:
                        role = "Admin";
                        break;
                    case 2:
                        role = "PaidUser";
                        break;
                }
                if (utype == 1) { if (readOnly == 1) role = "ReadOnlyAdmin"; }
                // write log file for this user ip address if turned on

                if (Cyronex.Settings.Site_Settings.Store_IPAddress)
                {
                    User_IPLogBLL.Process_Ipaddress_Log(model.UserName, oip);
                }

                // update last Date  
                UserBLL.Update_Field_V3(model.UserName, "last_login", DateTime.Now);

                // check wether user folder exists, if not then create it
                string userpath = Server.MapPath(Request.ApplicationPath) + "/contents/member/" + model.UserName.ToLower();
                // The folder path is the application root plus contents/member and the lower-cased
                // user name, so "Bob" and "bob" share one folder.
                if (!Directory.Exists(userpath))
                {
                    Directory_Process.CreateRequiredDirectories(userpath);
                }



                // The cookie carries name, role, numeric user id and email; role checks elsewhere
                // read the Role claim set from the mapping above.
                var identity = new ClaimsIdentity(DefaultAuthenticationTypes.ApplicationCookie);
                identity.AddClaim(new Claim(ClaimTypes.Name, model.UserName));
                identity.AddClaim(new Claim(ClaimTypes.Role, role));
                identity.AddClaim(new Claim(ClaimTypes.NameIdentifier, users[0].userid.ToString()));
                identity.AddClaim(new Claim(ClaimTypes.Email, users[0].email));
                // RememberMe sets IsPersistent, which makes the cookie outlive the browser
                // session.
                AuthenticationManager.SignIn(new AuthenticationProperties { IsPersistent = model.RememberMe }, identity);
                // ReturnUrl is followed only when Url.IsLocalUrl accepts it; otherwise, or when it
                // is absent, the user goes to the account page.
                if (Request.Params["ReturnUrl"] != null && Url.IsLocalUrl(Request.Params["ReturnUrl"].ToString())) return Redirect(Request.Params["ReturnUrl"].ToString()); else return Redirect(Cyronex.Utility.Config.GetUrl("account/"));
            }

            else
            {
                model.Message = ValidationError.HasErrors(ModelState);
                return View(model);
            }
        }


        public ActionResult logout()
        {
            // SignOut with no arguments is called first, then the application cookie scheme is
            // named explicitly through both Request and HttpContext.
            Request.GetOwinContext().Authentication.SignOut();
            Request.GetOwinContext().Authentication.SignOut(DefaultAuthenticationTypes.ApplicationCookie);
            HttpContext.GetOwinContext().Authentication.SignOut(DefaultAuthenticationTypes.ApplicationCookie);
            return Redirect(Cyronex.Utility.Config.GetUrl());
        }

        public ActionResult forgot()
        {
            ViewBag.title = Resources.LocalizedStrings.forgotpassword_title + " | " + Cyronex.Settings.Site_Settings.Page_Caption;
            ForgotViewModel model = new ForgotViewModel();
            model.AlertType = AlertTypes.Error;
            // Only "sent" switches the alert to Success; "invalid" and any unknown status keep
            // Error.
            if (Request.Params["status"] != null)
            {
                switch (Request.Params["status"].ToString())
                {
                    case "invalid":
                        model.Message = Resources.LocalizedStrings.invalidkey;
                        break;
                    case "sent":
                        model.Message = Resources.LocalizedStrings.forgotpassword_msg;
                        model.AlertType = AlertTypes.Success;
                        break;

                }
            }
            return View(model);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult forgot(ForgotViewModel model, string action)
        {

            ViewBag.title = Resources.LocalizedStrings.forgotpassword_title + " | " + Cyronex.Settings.Site_Settings.Page_Caption;
            if (ModelState.IsValid)
            {

                UserBLL obj = new UserBLL();
                // check if user exists
                if (!obj.Check_UserName(model.UserName))
                {
                    model.Message = Resources.LocalizedStrings.message_07;
                    return View(model);
                }

                // this is the email address to which password will be sent
                string email = "";
                // Input containing "@" is used directly as the mail address; otherwise the address
                // is read from the user's email field.
                if (model.UserName.Contains("@")) email = model.UserName; else email = UserBLL.Return_Value(model.UserName, "email");

                // security String
                string key = Guid.NewGuid().ToString().Substring(0, 10);
                // The key is the first ten characters of the GUID string, e.g. eight hex digits, a
                // hyphen and one more hex digit. Saving it replaces any earlier key, so only the
                // newest link passes Check_Key.
                UserBLL.Update_Field_V3(model.UserName, "val_key", key);


                // send a mail //
                string url = Config.GetUrl("/login/updatepass?u=" + Server.UrlEncode(model.UserName) + "&k=" + key);
                // The user name is URL-encoded in the link, and updatepass decodes the key on the
                // way back in.
                MailTemplateProcess(email, model.UserName, url);
                // The redirect to the success status happens even when mail is disabled or no
                // template exists, because MailTemplateProcess then sends nothing.
                return Redirect("/login/forgot?status=sent");

            }


            else
            {
                model.Message = ValidationError.HasErrors(ModelState);
                return View(model);
            }

        }

        // email template process on forgot password
        private void MailTemplateProcess(string emailaddress, string username, string url)
        {
            // Nothing is sent when email is disabled or no FORPASS template is found; when several
            // are found, only the first is used.
            if (Config.isEmailEnabled())
            {
                List<MailTemplateEntity> mails = MailTemplateBLL.Get_Record("FORPASS");
                if (mails.Count > 0)
                {
                    // The [username] tag is filled in both subject and body, while [url] is filled
                    // only in the body.
                    string subject = MailProcess.ReplaceTag(mails[0].subject, "\\[username\\]", username);

                    string bodytext = MailProcess.ReplaceTag(mails[0].contents, "\\[username\\]", username);
                    bodytext = MailProcess.ReplaceTag(bodytext, "\\[url\\]", url);
                    MailProcess.Send_Mail(emailaddress, subject, bodytext);

                }
            }
        }

        public ActionResult updatepass()
        {
            ViewBag.title = Resources.LocalizedStrings.updatepassword + " | " + Cyronex.Settings.Site_Settings.Page_Caption;
            UpdatePasswordModelView model = new UpdatePasswordModelView();
            model.AlertType = AlertTypes.Error;
            // Both u and k must be present, or the user is sent back to the forgot page without a
            // status.
            if (Request.Params["u"] != null && Request.Params["k"] != null)
            {
                UserBLL ub = new UserBLL();
                string user = Request.Params["u"].ToString();
                string kstring = Server.UrlDecode(Request.Params["k"].ToString());
                // The key is checked before the IP block, so a blocked address with a bad key is
                // redirected to the invalid status instead of seeing the block message.
                if (!ub.Check_Key(user, kstring))
                {
                    return Redirect(Config.GetUrl("/login/forgot?status=invalid"));
                }
                string oip = Request.ServerVariables["REMOTE_ADDR"].ToString();
                if (BlockIPBLL.Validate_IP(oip))
                {
                    model.Message = Resources.LocalizedStrings.ipblockedmsg;
                    return View(model);
                }
                // Setting UserName here fills the form, so the post can check the key against that
                // name.
                model.UserName = user;
            }
            else
            {
                return Redirect("/login/forgot");
            }

            return View(model);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult updatepass(UpdatePasswordModelView model, string action)
        {
            ViewBag.title = Resources.LocalizedStrings.updatepassword + " | " + Cyronex.Settings.Site_Settings.Page_Caption;
            if (ModelState.IsValid)
            {
                // Request.Params merges query string, form, cookies and server variables, so k may
                // come from the posted form or the page URL.
                if (Request.Params["k"] == null)
                {
                    return Redirect(Config.GetUrl("/login/forgot?status=invalid"));
                }
                UserBLL ub = new UserBLL();
                string kstring = Server.UrlDecode(Request.Params["k"].ToString());
                // The key is checked against the posted model.UserName, not the u value from the
                // link.
                if (!ub.Check_Key(model.UserName, kstring))
                {
                    return Redirect(Config.GetUrl("/login/forgot?status=invalid"));
                }

                // At least four characters are needed: "abcd" is hashed and saved, while "abc"
                // redirects with status=perror and keeps the key valid.
                if (model.Password.Length > 3)
                {
                    // Hash pasword
                    string salt = BCryptHelper.GenerateSalt(6);
                    string passwordHash = BCryptHelper.HashPassword(model.Password, salt);
                    // The hash is written before the key is cleared. From then on, sign-in takes
                    // the hash branch, because a BCrypt hash is far longer than 20 characters.
                    UserBLL.Update_Field_V3(model.UserName, "password", passwordHash);
                    UserBLL.Update_Field_V3(model.UserName, "val_key", ""); // the link works once
                    return Redirect(Config.GetUrl("/login?status=pchanged"));
                }
                else
                {
                    return Redirect(Config.GetUrl("/login?status=perror"));
                }



            }


            else
            {
                model.Message = ValidationError.HasErrors(ModelState);
                return View(model);
            }
        }
    }
}
