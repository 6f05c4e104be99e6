/*
 * Serves the site's public pages: the home page, static information pages, the contact form, the
 * adult-content gate and an email-change confirmation. The home page turns a lng or theme query
 * value into a cookie and redirects to the site root. Each information page only sets a title from
 * a localized resource plus the site caption. A valid contact form is merged into the CONTACTUS
 * mail template and sent to the admin address. The adult gate stores a session flag and redirects
 * to the surl parameter only when IsSiteUrl accepts it.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Security;
using System.Security.Cryptography;
using System.Web.Configuration;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Runtime.Serialization.Json;
using System.Threading;
using DevOne.Security.Cryptography.BCrypt;
using Cyronex.Utility;
using Cyronex.Entity;
using Cyronex.BLL;
using Cyronex.models;
using Cyronex.Settings;


namespace DorvaLin.Controllers
{
    public class HomeController : Controller
    {

        public ActionResult Index()
        {
            ViewBag.title = Site_Settings.Page_Caption;
            // lng is checked before theme, so a request carrying both only writes the culture
            // cookie. Each branch redirects instead of rendering, so the cookie written here is
            // sent back on the next request.
            if (Request.Params["lng"] != null)
            {
                string lng = Request.Params["lng"].ToString();
                UtilityBLL.WriteCookie("CultureInfo", lng);
                return Redirect(Config.GetUrl());
            }

            if (Request.Params["theme"] != null)
            {
                string theme = Request.Params["theme"].ToString();
                UtilityBLL.WriteCookie("PRIVEBEXTheme", theme);
                return Redirect(Config.GetUrl());
            }

            return View();
        }

        // Custom Pages

        public ActionResult contact()
        {
            ViewBag.title = Resources.privebex.contactus + " | " + Site_Settings.Page_Caption;
            ContactUsViewModel model = new ContactUsViewModel();
            model.Message = "";
            // A fresh form has an empty message and the Error alert type until a successful POST
            // sets Success.
            model.AlertType = AlertTypes.Error;
            return View(model);
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult contact(ContactUsViewModel model, string action)
        {
            ViewBag.title = Resources.privebex.contactus + " | " + Site_Settings.Page_Caption;
            if (ModelState.IsValid)
            {
                // The mail goes to Site_Settings.Admin_Mail, not to the sender's address. The same
                // model is rendered again rather than redirected.
                SendMessage(model, Site_Settings.Admin_Mail);
                model.Message = "Message Sent";
                model.AlertType = AlertTypes.Success;
                return View(model);
            }
            else
            {
                // HasErrors builds the message text from ModelState. AlertType keeps whatever
                // value the posted model bound.
                model.Message = ValidationError.HasErrors(ModelState);
                return View(model);
            }
        }

        /// <summary>
        /// Does nothing when email is disabled or no CONTACTUS template record exists, and only the
        /// first record is used. Tags are regex patterns with escaped brackets, so "[fullname]" is
        /// replaced literally. For example, subject "Message from [fullname]" with SenderName "Ann"
        /// becomes "Message from Ann". Only the fullname tag is replaced in the subject.
        /// </summary>
        public static void SendMessage(ContactUsViewModel entity, string email)
        {
            if (Config.isEmailEnabled())
            {
                List<MailTemplateEntity> temp = MailTemplateBLL.Get_Record("CONTACTUS");
                if (temp.Count > 0)
                {
                    string subject = MailProcess.ReplaceTag(temp[0].subject, @"\[fullname\]", entity.SenderName);
                    string prcessedbody = MailProcess.ReplaceTag(temp[0].contents, @"\[fullname\]", entity.SenderName);
                    prcessedbody = MailProcess.ReplaceTag(prcessedbody, @"\[phone\]", entity.PhoneNumber);
                    prcessedbody = MailProcess.ReplaceTag(prcessedbody, @"\[email\]", entity.EmailAddress);
                    prcessedbody = MailProcess.ReplaceTag(prcessedbody, @"\[message\]", entity.Body);
                    MailProcess.Send_Mail(email, subject, prcessedbody);
                }
            }
        }


        // custom pages
        public ActionResult ipblocked()
        {
            ViewBag.title = Resources.privebex.ipaddressblocked + " | " + Site_Settings.Page_Caption;
            return View();
        }

        public ActionResult privacy()
        {
            ViewBag.title = Resources.privebex.privacypolicy + " | " + Site_Settings.Page_Caption;
            return View();
        }

        public ActionResult terms()
        {
            ViewBag.title = Resources.privebex.termsofuse + " | " + Site_Settings.Page_Caption;
            return View();
        }
        
        public ActionResult sitemap()
        {
            ViewBag.title = Resources.privebex.sitemap + " | " + Site_Settings.Page_Caption;
            return View();
        }

        public ActionResult about()
        {
            ViewBag.title = Resources.privebex.about + " | " + Site_Settings.Page_Caption;
            return View();
        }

        public ActionResult validateadult()
        {
            ViewBag.title = Resources.privebex.adultwarning_title + " | " + Site_Settings.Page_Caption;
            return View();
        }

        private ActionResult validateemail()
        {
            // Key, user and eml must all be present. A missing one gives the same notvalidate
            // redirect as a failed key check.
            if (Request.Params["key"] != null && Request.Params["user"] != null && Request.Params["eml"] != null)
            {
                string key = Request.Params["key"].ToString();
                string username = Request.Params["user"].ToString();
                UserBLL userBll = new UserBLL();
                if (userBll.Check_Key(username, key))
                {
                    // The address is stored before the mail step, so the confirmation looks up and
                    // goes to the new address.
                    UserBLL.Update_Field_V3(username, "Email", Request.Params["eml"].ToString());
                    EmailValidate_MailTemplateProcess(username);
                    return Redirect(Config.GetUrl("account/emailoptions?status=activated"));
                }
                else
                {
                    return Redirect(Config.GetUrl("account/emailoptions?status=notvalidate"));
                }
            }
            else
            {
                return Redirect(Config.GetUrl("account/emailoptions?status=notvalidate"));
            }
        }

        /// <summary>
        /// Reads the user's stored email, fills [username] in the subject and body of the first
        /// USREMLCHNG record, and sends it. Nothing is sent when email is disabled or no template
        /// exists.
        /// </summary>
        private void EmailValidate_MailTemplateProcess(string username)
        {
            if (Config.isEmailEnabled())
            {
                string email = UserBLL.Return_Value(username, "email");
                List<MailTemplateEntity> temp = MailTemplateBLL.Get_Record("USREMLCHNG");
                if (temp.Count > 0)
                {
                    string subject = MailProcess.ReplaceTag(temp[0].subject, @"\[username\]", username);
                    string prcessedbody = MailProcess.ReplaceTag(temp[0].contents, @"\[username\]", username);
                    MailProcess.Send_Mail(email, subject, prcessedbody);
                }
            }
        }

        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult validateadult(string submit)
        {
            // submit carries the pressed button's value. Any other value, including null,
            // redisplays the view without setting a title.
            switch (submit)
            {
                case "enter":
                    return Enter();
                case "cancel":
                    return Cancel();
                default:
                    return View();
            }
        }

        private ActionResult Enter()
        {
            // The flag is set on every entry, whether or not surl is later accepted.
            Session["adultmember"] = Resources.privebex.adult;
            if (Request.Params["surl"] != null && IsSiteUrl(Request.Params["surl"].ToString()))
                return Redirect(Request.Params["surl"].ToString());
            else
                return Redirect(Config.GetUrl());
        }

        /// <summary>
        /// Accepts a URL that Url.IsLocalUrl treats as local, such as "/videos/1". It also accepts
        /// an absolute http or https URL whose host matches the current request's host or the host
        /// of Config.GetUrl(), compared case-insensitively. A "javascript:" or "ftp:" URL fails the
        /// scheme test and is rejected.
        /// </summary>
        private bool IsSiteUrl(string url)
        {
            if (Url.IsLocalUrl(url))
                return true;
            Uri target;
            if (!Uri.TryCreate(url, UriKind.Absolute, out target)
                || (target.Scheme != Uri.UriSchemeHttp && target.Scheme != Uri.UriSchemeHttps))
                return false;
            // The second check, against the configured site root's host, lets a URL on that host
            // pass even when the request arrived under another host name.
            if (Request.Url != null && string.Equals(target.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase))
                return true;
            Uri site;
            return Uri.TryCreate(Config.GetUrl(), UriKind.Absolute, out site)
                && string.Equals(target.Host, site.Host, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Sets no session flag and simply returns to the site root.
        /// </summary>
        private ActionResult Cancel()
        {
            return Redirect(Config.GetUrl());
        }

    }

}
