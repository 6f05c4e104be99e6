/*
 * Registers members and signs them in, either through the site's own signup form or through an
 * external login provider handled by the OWIN cookie middleware. The form path runs from the Index
 * GET to the Index POST. That POST validates the input and creates the user record and member
 * content directory, then either sends an activation mail that `activate` later redeems, or signs
 * the new user in straight away. The external path starts at ExternalLogin, whose ChallengeResult
 * sends the browser to the provider, which returns to googleredirect. That action signs in a known
 * email or shows the ExternalRegistration form, which posts to extregistration. All paths share
 * the restricted-name, blocked-IP, username and email checks and build the same set of cookie
 * claims.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Security.Claims;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNet.Identity;
using Microsoft.AspNet.Identity.Owin;
using Microsoft.Owin.Security;
using DevOne.Security.Cryptography.BCrypt;
using DorvaLin.models.ViewModels.User;
using Cyronex.Utility;
using Resources;
using Cyronex.Settings;
using Cyronex.BLL;
using Cyronex.Entity;
using Cyronex.models;



namespace DorvaLin.Controllers
{
    public class signupController : Controller
    {
          /// <summary>
          /// Key under which ChallengeResult stores UserId in the authentication properties; it is
          /// only written when a UserId is supplied, which the two-argument constructor used by
          /// ExternalLogin never does.
          /// </summary>
          private const string XsrfKey = "XsrfId";

          /// <summary>
          /// The OWIN authentication manager of the current request, used both to sign users in and
          /// to read the external login info after the provider returns.
          /// </summary>
          private IAuthenticationManager AuthenticationManager
          {
              get
              {
                  return HttpContext.GetOwinContext().Authentication;
              }
          }

          public ActionResult Index()
          {
  
              ViewBag.title = privebex.register_page_title;
              UserSignupViewModel vm = new UserSignupViewModel();


              // A value of 0 blocks registration for visitors; the admin flag set below still lets
              // an administrator use the form.
              if (Site_Settings.Feature_MemberRegistration == 0)
                  vm.isBlocked = true;


              if (Request.IsAuthenticated)
              {

                  var identity = Request.GetOwinContext().Authentication.User;
                  // Administrators get the account type list and a default Type of "0" so they can
                  // create accounts of any type from this form.
                  if (Auth.isAdmin(identity))
                  {
                      vm.isAdmin = true;
                      vm.AccountTypes = GeneralTypes.AccountTypes(false);
                      vm.Type = "0"; // for normal member                   
                  }
              }
        
              return View(vm);
          }



        public ActionResult accountstatus()
        {
            ViewBag.title = privebex.account_activation_title;
            return View();
        }


        /// <summary>
        /// Both key and user must be present in Request.Params, which includes the query string and
        /// form values. A key accepted by Check_Key enables the account and redirects to login with
        /// status=activated; any other case redisplays the view with a message.
        /// </summary>
        public ActionResult activate()
        {

            ViewBag.title = "Create Account | " + Site_Settings.Page_Caption;
            ActivateAccountViewModel vm = new ActivateAccountViewModel();

         

                if (Request.Params["key"] != null && Request.Params["user"] != null)
                {
                    UserBLL _member = new UserBLL();
                    string username = Request.Params["user"].ToString();

                    if (_member.Check_Key(username, Request.Params["key"].ToString()))
                    {
                        _member.Update_IsEnabled(username, 1);
                        return Redirect("/login?status=activated");
                    }
                    else
                        vm.Message = privebex.registrationkeyvalidationfailed;
                                    
                }
                else
                {
                    vm.Message = privebex.noinformation;
                }
                return View(vm);
             

        }


        /// <summary>
        /// The posted isAdmin flag is reset unless the request comes from an authenticated admin.
        /// The admin-only behaviour therefore depends on that server-side check and not on the form
        /// value: skipping the name and IP checks, choosing Type, no validation key, and no email
        /// or sign-in.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Index(UserSignupViewModel model, string action)
        {
            ViewBag.title = privebex.register_page_title;
            if (model.isAdmin && !(Request.IsAuthenticated && Auth.isAdmin(Request.GetOwinContext().Authentication.User)))
                model.isAdmin = false;
            if (model.isAdmin)
            {
              model.AccountTypes = GeneralTypes.AccountTypes(false);
              model.Type = "0"; // for normal member     
            }
            // Used only when isAdmin is set, so errors redisplay the admin members create page
            // instead of the public signup view.
            var adminView = "~/Areas/admin/Views/members/create.cshtml";
            // Disabled registration blocks only non-admin requests; the model is returned with
            // isBlocked for the view to show.
            if (Site_Settings.Feature_MemberRegistration == 0 && !model.isAdmin)
            {
                model.isBlocked = true;
                return View(model);
            }

            if (ModelState.IsValid)
            {

                model.AlertType = AlertTypes.Error;
                // Read before the checks because the same address is used both for the blocked-IP
                // test and for the IP log written after auto sign-in.
                string REMOTE_ADDR = Request.ServerVariables["REMOTE_ADDR"].ToString();
               
                
                //---------------------check for restricted member names

                if (!model.isAdmin)
                {
                    // The restricted-name and blocked-IP checks run only for non-admin requests.
                    string RestrictedUsers = DictionaryBLL.Return_RestrictedUserNames();

                    // An empty restricted list skips name matching altogether.
                    if (RestrictedUsers != "")
                    {
                        if (DictionaryBLL.isMatch(model.UserName, RestrictedUsers))
                        {
                            model.Message = privebex.message_reg_03;
                            if (model.isAdmin)
                                return View(adminView, model);
                            else
                                return View(model);
                        }

                    }


                    //---------------------check IP address if blocked or not
                    if (BlockIPBLL.Validate_IP(REMOTE_ADDR))
                    {
                        // A true result from Validate_IP is treated here as a blocked address, and
                        // registration stops.
                        model.Message = privebex.ipblockedmsg;
                        if (model.isAdmin)
                            return View(adminView, model);
                        else
                            return View(model);
                    }

                }
                else
                {
                  // Refills the account types so the admin view still has its list if a later
                  // check redisplays it.
                  model.AccountTypes = GeneralTypes.AccountTypes(false);
                }

                UserBLL _member = new UserBLL();

                // Username is checked before email. A taken username reuses message_reg_03, the
                // same message as a restricted name, so the form shows the same text for both.
                if (_member.Check_UserName(model.UserName))
                {
                    model.Message = privebex.message_reg_03;
                    if (model.isAdmin)
                        return View(adminView, model);
                    else
                        return View(model);
                }

                else if (_member.Check_Email(model.Email))
                {

                    model.Message = privebex.message_reg_04;
                    if (model.isAdmin)
                        return View(adminView, model);
                    else
                        return View(model);
                }
                else
                {



                    string gender = "Male";
                    string validationkey = "none";

                    int enabled = 1;
                    // With validation on for a public signup, the key is the first 10 characters
                    // of a new GUID in its default hyphenated form (8 hex digits, a hyphen, 1 hex
                    // digit), and the account starts disabled. Otherwise the key stays "none" and
                    // the account is enabled at once.
                    if (Config.isRegistrationValidation() && !model.isAdmin)
                    {
                        validationkey = Guid.NewGuid().ToString().Substring(0, 10);
                        enabled = 0;
                    }

                    int type = 0;
                    if (model.isAdmin)
                    {
                        // Only admins set the type from the posted value; Convert.ToInt32 throws
                        // on non-numeric text, and Convert.ToByte below throws for values outside
                        // 0 to 255.
                        type = Convert.ToInt32(model.Type);
                    }

                    int credits = 0;
                    int roleid = 0;

                    // The password is stored as a BCrypt hash with a salt of work factor 6. Gender
                    // is always "Male" and birthdate is the current time.
                    var RecordInfo = new UserDataEntity
                    {
                        accounttype = 0,
                        username = model.UserName,
                        password = BCryptHelper.HashPassword(model.Password, BCryptHelper.GenerateSalt(6)), // BCrypt hash
                        email = model.Email,
                        countryname = "",
                        isenabled = Convert.ToByte(enabled),
                        gender = gender,
                        birthdate = DateTime.Now,
                        type = Convert.ToByte(type),
                        credits = credits,
                        roleid = roleid
                    };

                    // The id returned by Add becomes the NameIdentifier claim if the user is
                    // signed in below.
                    Int64 userid = UserBLL.Add(RecordInfo, validationkey);



                    // Create User's Default Content Files Directory

                    Directory_Process.CreateRequiredDirectories(Server.MapPath(Request.ApplicationPath) + "/contents/member/" + model.UserName.ToLower());


                    // Admin-created accounts go back to the admin member list with status=created,
                    // without an email or a sign-in.
                    if (model.isAdmin)
                    {
                        return Redirect(Config.GetUrl("admin/members/?status=created"));
                    }

                    // Send Email
                    MailTemplateProcess(model.Email, model.UserName, model.Password, validationkey);


                    // With validation on, the user is not signed in; the account stays disabled
                    // until the emailed key is redeemed by activate.
                    if (Config.isRegistrationValidation())
                    {
                        return Redirect("/signup/accountstatus?user=" + model.UserName);

                    }
                    else
                    {
                        //Auto Login & redirect
                        string UserRole = "Normal";

                        // Form signups always receive the Normal role; the cookie identity uses
                        // the "ApplicationCookie" authentication type.
                        var identity = new ClaimsIdentity("ApplicationCookie");
                        identity.AddClaim(new Claim(ClaimTypes.Name, model.UserName));
                        identity.AddClaim(new Claim(ClaimTypes.Role, UserRole));
                        identity.AddClaim(new Claim(ClaimTypes.NameIdentifier, userid.ToString()));
                        identity.AddClaim(new Claim(ClaimTypes.Email, model.Email));

                        // IsPersistent false issues a cookie that is not kept after the browser
                        // session ends.
                        AuthenticationManager.SignIn(new AuthenticationProperties { IsPersistent = false }, identity);

                        // save ip address
                        User_IPLogBLL.Process_Ipaddress_Log(model.UserName, REMOTE_ADDR);



                        // A setting of 1 sends the new member to the payment packages page; any
                        // other value sends them to the account page.
                        if (Config.GetMembershipAccountUpgradeRedirect() == 1)
                            return Redirect("account/payment/packages?status=success");
                        else
                            return Redirect("account/?status=success");
                    }
                }

            }
            else
            {

                // The combined model-state error text is shown on whichever view, admin or public,
                // matches the request.
                model.Message = ValidationError.HasErrors(ModelState);
                if (model.isAdmin)
                    return View(adminView, model);
                else
                    return View(model);
            }
        }





        /// <summary>
        /// Email template process
        /// </summary>
        /// <param name="emailaddress"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="key"></param>
        private void MailTemplateProcess(string emailaddress, string username, string password, string key)
        {
            // Nothing is sent unless email is enabled and a USRREG template exists; only the first
            // record is used. The [username], [password] and [key_url] tags are replaced by regex
            // patterns with escaped brackets. [key_url] becomes an HTML link to activate built
            // from the trimmed key and username, so a link is built even when the key is "none".
            if (Config.isEmailEnabled())
            {
                List<MailTemplateEntity> tempList = MailTemplateBLL.Get_Record("USRREG");
                if (tempList.Count > 0)
                {
                    string Subject = MailProcess.ReplaceTag(tempList[0].subject, @"\[username\]", username);
                    string Contents = MailProcess.ReplaceTag(tempList[0].contents, @"\[username\]", username);
                    Contents = MailProcess.ReplaceTag(Contents, @"\[password\]", password);
                    string key_url = Config.GetUrl("signup/activate?key=" + key.Trim() + "&user=" + username.Trim());
                    string key_url_html = "<a href=\"" + key_url + "\">" + key_url + "</a>";
                    Contents = MailProcess.ReplaceTag(Contents, @"\[key_url\]", key_url_html);
                    MailProcess.Send_Mail(emailaddress, Subject, Contents);
                }
            }
        }






        /// <summary>
        /// Returns a 401 result whose execution issues an OWIN challenge for the provider, with
        /// googleredirect, carrying returnUrl, as the address to come back to.
        /// </summary>
        [HttpPost]
        [AllowAnonymous]
        [ValidateAntiForgeryToken]
        public ActionResult ExternalLogin(string provider, string returnUrl)
        {
            // Request a redirect to the external login provider
            return new ChallengeResult(provider, Url.Action("googleredirect", "signup", new { returnUrl = returnUrl }));
        }




        [AllowAnonymous]
        public async Task<ActionResult> googleredirect(string returnUrl)
        {
            // Null when the external sign-in did not complete, and the user is sent back to Index
            // with an error message.
            var loginInfo = await AuthenticationManager.GetExternalLoginInfoAsync();
            if (loginInfo == null)
            {
                return RedirectToAction("Index", new { Error = "Unable to authenticate with external login." });
            }

            var externalIdentity = loginInfo.ExternalIdentity;

            ExternalAuthModelView model = new ExternalAuthModelView();
            // Issuer is overwritten on every claim, so the last claim's issuer is kept. The
            // "/nameidentifier" test must stay before "/name", because a nameidentifier claim type
            // also contains "/name".
            foreach (var claim in externalIdentity.Claims)
            {
                model.Issuer = claim.Issuer;

                if (claim.Type.Contains("/nameidentifier"))
                    model.NameIdentifier = claim.Value;
                else if (claim.Type.Contains("/givenname"))
                    model.GivenName = claim.Value;
                else if (claim.Type.Contains("/surname"))
                    model.SurName = claim.Value;
                else if (claim.Type.Contains("/name"))
                    model.Name = claim.Value;
                else if (claim.Type.Contains("/emailaddress"))
                    model.EmailAddress = claim.Value;
                else if (claim.Type.Contains("accesstoken"))
                    model.AccessToken = claim.Value;
                else if (claim.Type.Contains("pictureUrl"))
                    model.PictureUrl = claim.Value;
                else if (claim.Type.Contains("gender"))
                    model.Gender = claim.Value;
            }


            UserBLL _member = new UserBLL();


            if (_member.Check_Email(model.EmailAddress))
            {
                // Takes the first user whose email matches; Check_Email has just reported that one
                // exists.
                UserDataEntity Info = UserBLL.LoadItems(
                    new MemberEntity { email = model.EmailAddress }
               )[0];


                // A non-empty password with an empty issuer marks an account made through the
                // signup form, so the external login is not allowed to sign into it.
                if (Info.password != "" && Info.issuer == "")
                {
                    // already registered in SQL,
                    ViewBag.title = privebex.emailalreadyexist;
                    return View("InternalAccount", model);
                }

                // A disabled account, including one still waiting for activation, gets the
                // AccountBlocked view instead of a sign-in.
                if (Info.isenabled == 0)
                {
                    // account blocked
                    ViewBag.title = privebex.accountblocked;
                    return View("AccountBlocked", model);
                }

                // if already registered, directly sign in the user
                string UserRole = "Normal";
                // Unlike the signup paths, this sign-in gives users of type 1 the Admin role.
                if (Info.type == 1)
                    UserRole = "Admin";

                var identity = new ClaimsIdentity("ApplicationCookie");
                identity.AddClaim(new Claim(ClaimTypes.Name, Info.username));
                identity.AddClaim(new Claim(ClaimTypes.Role, UserRole));
                identity.AddClaim(new Claim(ClaimTypes.NameIdentifier, Info.userid.ToString()));
                identity.AddClaim(new Claim(ClaimTypes.Email, model.EmailAddress));

                AuthenticationManager.SignIn(new AuthenticationProperties { IsPersistent = false }, identity);


                // Returns only to a local returnUrl; anything else goes to the home page.
                return RedirectToLocal(returnUrl);



            }
            else
            {
                // ask for username, password, email address etc, before registration
                ViewBag.title = privebex.completeyourregistration;
                // An unknown email shows the ExternalRegistration form, prefilled with the claims
                // read above, so the user can choose a username.
                return View("ExternalRegistration", model);
            }

        }


        /// <summary>
        /// Issuer and EmailAddress are taken again from the external login info rather than from
        /// the posted form, and missing info sends the user back to Index. If no emailaddress claim
        /// is present, EmailAddress ends up null.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult extregistration(ExternalAuthModelView model, HttpPostedFileBase _file)
        {
            var loginInfo = AuthenticationManager.GetExternalLoginInfo();
            if (loginInfo == null || loginInfo.ExternalIdentity == null)
            {
                return RedirectToAction("Index", new { Error = "Unable to authenticate with external login." });
            }

            string externalIssuer = null;
            string externalEmail = null;
            foreach (var claim in loginInfo.ExternalIdentity.Claims)
            {
                externalIssuer = claim.Issuer;
                if (claim.Type.Contains("/emailaddress"))
                    externalEmail = claim.Value;
            }
            model.Issuer = externalIssuer;
            model.EmailAddress = externalEmail;
            // Runs after the claims are read but before any validation; disabled registration
            // simply returns to Index.
            if (Site_Settings.Feature_MemberRegistration == 0)
                return RedirectToAction("Index");

            if (ModelState.IsValid)
            {

                // The checks match the public Index POST, with no admin path, and every failure
                // redisplays ExternalRegistration.
                model.AlertType = AlertTypes.Error;

                //---------------------check for restricted member names
                string RestrictedUsers = DictionaryBLL.Return_RestrictedUserNames();

                if (RestrictedUsers != "")
                {
                    if (DictionaryBLL.isMatch(model.UserName, RestrictedUsers))
                    {
                        model.Message = privebex.message_reg_03;
                        return View("ExternalRegistration", model);
                    }

                }

                //---------------------check IP address if blocked or not
                string REMOTE_ADDR = Request.ServerVariables["REMOTE_ADDR"].ToString();
                if (BlockIPBLL.Validate_IP(REMOTE_ADDR))
                {
                    model.Message = privebex.ipblockedmsg;
                    return View("ExternalRegistration", model);
                }

                UserBLL _member = new UserBLL();

                if (_member.Check_UserName(model.UserName))
                {
                    model.Message = privebex.message_reg_03;
                    return View("ExternalRegistration", model);
                }

                else if (_member.Check_Email(model.EmailAddress))
                {

                    model.Message = privebex.message_reg_04;
                    return View("ExternalRegistration", model);
                }
                else
                {



                    string gender = "Male";
                    string validationkey = "none";


                    int enabled = 1;


                    int type = 0;
                    int credits = 0;
                    int roleid = 0;


                    // The record has an empty password and the provider's issuer; that pair is
                    // what lets googleredirect later sign this account in directly instead of
                    // showing InternalAccount.
                    var RecordInfo = new UserDataEntity
                    {
                        accounttype = 0,
                        username = model.UserName,
                        password = "",
                        email = model.EmailAddress,
                        firstname = model.GivenName,
                        lastname = model.SurName,
                        countryname = "",
                        isenabled = Convert.ToByte(enabled),
                        gender = gender,
                        birthdate = DateTime.Now,
                        type = Convert.ToByte(type),
                        credits = credits,
                        roleid = roleid,
                        issuer = model.Issuer
                    };

                    // The account is enabled immediately, so no activation key is generated and
                    // the user is signed in below.
                    Int64 userid = UserBLL.Add(RecordInfo, validationkey);



                    // Create User's Default Content Files Directory

                   Directory_Process.CreateRequiredDirectories(Server.MapPath(Request.ApplicationPath) + "/contents/member/" + model.UserName.ToLower());


                    // Send Email
                    MailTemplateProcess(model.EmailAddress, model.UserName, "", validationkey);

                    //Auto Login & redirect
                    string UserRole = "Normal";

                    // External registrations always get the Normal role, and the NameIdentifier
                    // claim holds the new local id rather than the provider's identifier.
                    var identity = new ClaimsIdentity("ApplicationCookie");
                    identity.AddClaim(new Claim(ClaimTypes.Name, model.UserName));
                    identity.AddClaim(new Claim(ClaimTypes.Role, UserRole));
                    identity.AddClaim(new Claim(ClaimTypes.NameIdentifier, userid.ToString()));
                    identity.AddClaim(new Claim(ClaimTypes.Email, model.EmailAddress));

                    AuthenticationManager.SignIn(new AuthenticationProperties { IsPersistent = false }, identity);

                    // save ip address
                    User_IPLogBLL.Process_Ipaddress_Log(model.UserName, REMOTE_ADDR);



                    // Same redirect choice as the form signup, here using paths from the site
                    // root.
                    if (Config.GetMembershipAccountUpgradeRedirect() == 1)
                        return Redirect("/account/payment/packages?status=success");
                    else
                        return Redirect("/account/?status=success");


                }

            }
            else
            {

                model.Message = ValidationError.HasErrors(ModelState);
                return View("ExternalRegistration", model);
            }
        }






          #region Helpers

          /// <summary>
          /// Copies each IdentityResult error into model state under the empty key, making it a
          /// model-level rather than a field error.
          /// </summary>
          private void AddErrors(IdentityResult result)
          {
              foreach (var error in result.Errors)
              {
                  ModelState.AddModelError("", error);
              }
          }



          /// <summary>
          /// Url.IsLocalUrl accepts only relative paths on this site; anything else goes to
          /// Home/Index.
          /// </summary>
          private ActionResult RedirectToLocal(string returnUrl)
          {
              if (Url.IsLocalUrl(returnUrl))
              {
                  return Redirect(returnUrl);
              }
              else
                  return RedirectToAction("Index", "Home");
          }
          

          /// <summary>
          /// Turns an unauthorized result into an OWIN challenge for the named provider; the
          /// provider middleware answers it with a redirect to the provider, and RedirectUri is
          /// where the browser comes back afterwards.
          /// </summary>
          internal class ChallengeResult : HttpUnauthorizedResult
          {
              public ChallengeResult(string provider, string redirectUri)
                  : this(provider, redirectUri, null)
              {
              }

              public ChallengeResult(string provider, string redirectUri, string userId)
              {
                  LoginProvider = provider;
                  RedirectUri = redirectUri;
                  UserId = userId;
              }

              public string LoginProvider { get; set; }
              public string RedirectUri { get; set; }
              public string UserId { get; set; }

              public override void ExecuteResult(ControllerContext context)
              {
                  var properties = new AuthenticationProperties { RedirectUri = RedirectUri };
                  // Only a non-null UserId is added to the properties dictionary under XsrfKey.
                  if (UserId != null)
                  {
                      properties.Dictionary[XsrfKey] = UserId;
                  }
                  context.HttpContext.GetOwinContext().Authentication.Challenge(properties, LoginProvider);
              }
          }
          #endregion



    }
}
