/*
 * Drives the member flows end to end against the running site and checks its MySQL tables
 * directly, alongside pages and redirects. Helpers switch a configuration row for the length of
 * one action, build form dictionaries, and create or sign in accounts. `MailLink` pulls links out
 * of the mails the site drops in the pickup folder. Every test makes its own accounts with
 * `Site.Unique`, so rows from earlier runs cannot clash. Temporary settings, the restricted-name
 * entry and the IP block are restored or removed in `finally` blocks so a failed assertion does
 * not leave them behind.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace DorvaLin.Tests
{
    // Sign-up, activation, sign-in/out, password reset, Google sign-in and the account/admin pages.
    public class MemberTests
    {
        // configurations ids: 21 Feature_MemberRegistration, 22 Store_IPAddress, 23 registration validation
        static void WithSetting(int id, string value, Action act)
        {
            // The old value is saved first, and the `finally` puts it back even when `act` throws
            // an assertion failure.
            var old = Site.Scalar("SELECT value FROM configurations WHERE id=@p0", id);
            Site.Sql("UPDATE configurations SET value=@p1 WHERE id=@p0", id, value);
            try { act(); }
            finally { Site.Sql("UPDATE configurations SET value=@p1 WHERE id=@p0", id, old); }
        }

        static Dictionary<string, string> Form(params string[] kv)
        {
            var d = new Dictionary<string, string>();
            // Pairs are taken in order: `Form("a","1","b","2")` gives {a=1, b=2}; a repeated key
            // keeps its last value, and an odd count throws on `kv[i + 1]`.
            for (int i = 0; i < kv.Length; i += 2) d[kv[i]] = kv[i + 1];
            return d;
        }

        // A link to path from the newest mail to the address (quoted-printable undone).
        static string MailLink(string to, string path)
        {
            var mail = Site.Mail(to);
            Assert.NotNull(mail);
            // Undoes quoted-printable soft line breaks and the encoded `=`, so a query such as
            // `key=...` is whole again before matching; no other escapes are decoded.
            mail = mail.Replace("=\r\n", "").Replace("=\n", "").Replace("=3D", "=");
            return Regex.Match(mail, "http://[^/\"<\\s]+(" + Regex.Escape(path) + "[^\"<\\s]+)").Groups[1].Value.Replace("&amp;", "&");
        }

        // Signs up name (validation off) and leaves the browser signed in.
        static Site SignUp(string name, string password = "secret1")
        {
            var site = new Site();
            // Validation is off only for this post, so no activation mail is needed; `Post` first
            // fetches `/signup` for its token.
            WithSetting(23, "0", () => site.Post("/signup", Form("UserName", name, "Email", name + "@example.com", "Password", password), "/signup"));
            Assert.Equal(HttpStatusCode.Redirect, site.Status);
            return site;
        }

        static Site SignIn(string name, string password, bool ok = true)
        {
            var site = new Site();
            site.Post("/login", Form("UserName", name, "Password", password), "/login");
            // A failed sign-in re-renders the login page with 200 instead of redirecting, so `ok`
            // picks the status to expect.
            Assert.Equal(ok ? HttpStatusCode.Redirect : HttpStatusCode.OK, site.Status);
            return site;
        }

        [Fact]
        public void SignUpWithValidationMailsActivationLink()
        {
            string name = Site.Unique("val"), email = name + "@example.com";
            var site = new Site();
            // With validation on, the account is created disabled and the browser is sent to the
            // status page for that user.
            WithSetting(23, "1", () => site.Post("/signup", Form("UserName", name, "Email", email, "Password", "secret1"), "/signup"));
            Assert.Equal("/signup/accountstatus?user=" + name, site.Location);
            Assert.Equal(0, Convert.ToInt32(Site.Scalar("SELECT isenabled FROM users WHERE username=@p0", name)));
            // `Location` may be relative; resolving it against `Url` and taking `PathAndQuery`
            // gives a path that `Open` accepts either way.
            Assert.Contains("Open the activation link", site.Open(new Uri(new Uri(Site.Url), site.Location).PathAndQuery));

            string link = MailLink(email, "/signup/activate?key=");
            Assert.Contains("user=" + name, link);
            // Only the key is swapped for a wrong one; the page refuses it and the account stays
            // disabled.
            Assert.Contains("The activation key is not valid.", site.Get(Regex.Replace(link, "key=[^&]+", "key=wrong")));
            Assert.Equal(0, Convert.ToInt32(Site.Scalar("SELECT isenabled FROM users WHERE username=@p0", name)));
            // The real link enables the account and redirects to the login page with
            // `status=activated`.
            site.Get(link);
            Assert.Equal("/login?status=activated", site.Location);
            Assert.Equal(1, Convert.ToInt32(Site.Scalar("SELECT isenabled FROM users WHERE username=@p0", name)));
            SignIn(name, "secret1");
        }

        [Fact]
        public void SignUpWithoutValidationSignsIn()
        {
            string name = Site.Unique("nov");
            var site = SignUp(name);
            Assert.EndsWith("account/?status=success", site.Location);
            // Without validation, the account's key column holds `none`.
            Assert.Equal("none", Site.Scalar("SELECT val_key FROM users WHERE username=@p0", name));
            var page = site.Open("/account/?status=success");
            Assert.Contains(name, page);
            Assert.Contains("Your account has been updated.", page);
        }

        [Fact]
        public void SignUpRejectsTakenRestrictedAndIncompleteForms()
        {
            string name = Site.Unique("tkn"), restricted = Site.Unique("Rst");
            SignUp(name);
            var site = new Site();
            Assert.Contains("This user name is not available.", site.Post("/signup", Form("UserName", name, "Email", Site.Unique("o") + "@example.com", "Password", "x1234"), "/signup"));
            Assert.Contains("An account with this e-mail already exists.", site.Post("/signup", Form("UserName", Site.Unique("o"), "Email", name + "@example.com", "Password", "x1234"), "/signup"));
            // The restricted word is stored with a capital `R` and posted in lower case, so the
            // refusal shows that the name check ignores case.
            Site.Sql("INSERT INTO dictionaries (value, type) VALUES (@p0, 0)", restricted);
            try
            {
                Assert.Contains("This user name is not available.", site.Post("/signup", Form("UserName", restricted.ToLower(), "Email", Site.Unique("o") + "@example.com", "Password", "x1234"), "/signup"));
            }
            finally { Site.Sql("DELETE FROM dictionaries WHERE value=@p0", restricted); }
            // With `Email` left out, model validation rejects the form.
            Assert.Contains("The Email field is required.", site.Post("/signup", Form("UserName", Site.Unique("o"), "Password", "x1234"), "/signup"));
            // Confirms that the refused restricted name created no row.
            Assert.Equal(0, Convert.ToInt32(Site.Scalar("SELECT COUNT(*) FROM users WHERE username=@p0", restricted.ToLower())));
            WithSetting(21, "0", () =>
            {
                Assert.Contains("Registration is closed.", site.Get("/signup"));
                // the form posted directly is refused too
                string closed = Site.Unique("cls");
                // The token is read from the login page, and the posted form is still refused with
                // no user row created.
                Assert.Contains("Registration is closed.", site.Post("/signup", Form("UserName", closed, "Email", closed + "@example.com", "Password", "x1234"), "/login"));
                Assert.Equal(0, Convert.ToInt32(Site.Scalar("SELECT COUNT(*) FROM users WHERE username=@p0", closed)));
            });
        }

        [Fact]
        public void SignInWritesLastLoginAndIpAndSignsOut()
        {
            string name = Site.Unique("log");
            SignUp(name);
            // Back-dates `last_login`, so the year check below can pass only if signing in rewrote
            // it.
            Site.Sql("UPDATE users SET last_login='2000-01-01' WHERE username=@p0", name);
            Site site = null;
            // Storing IP addresses is turned on only while signing in; `site` is assigned inside
            // the lambda.
            WithSetting(22, "1", () => site = SignIn(name, "secret1"));
            Assert.EndsWith("/account/", site.Location);
            Assert.True(Convert.ToDateTime(Site.Scalar("SELECT last_login FROM users WHERE username=@p0", name)).Year > 2000);
            // Exactly one row, because the account is new and has signed in once with storing on.
            Assert.Equal(1, Convert.ToInt32(Site.Scalar("SELECT COUNT(*) FROM users_ipaddress WHERE username=@p0", name)));
            Assert.Contains(name, site.Open("/account"));
            // After logging out, the account page sends the browser back to login with a return
            // URL.
            site.Get("/login/logout");
            site.Get("/account");
            Assert.Contains("/login?ReturnUrl=", site.Location);
            // ReturnUrl is followed
            site.Post("/login?ReturnUrl=%2Fsignup", Form("UserName", name, "Password", "secret1"), "/login?ReturnUrl=%2Fsignup");
            Assert.Equal("/signup", site.Location);
            // a ReturnUrl to another site is not followed
            site.Post("/login?ReturnUrl=http%3A%2F%2Fexample.com%2F", Form("UserName", name, "Password", "secret1"), "/login?ReturnUrl=http%3A%2F%2Fexample.com%2F");
            // An absolute external `ReturnUrl` falls back to the account page.
            Assert.EndsWith("/account/", site.Location);
        }

        [Fact]
        public void SignInRefusesWrongPasswordUnknownUserBlockedIpAndDisabledAccount()
        {
            string name = Site.Unique("bad");
            SignUp(name);
            Assert.Contains("Invalid user name or password.", SignIn(name, "wrong", false).Body);
            Assert.Contains("Invalid user name or password.", SignIn(Site.Unique("nobody"), "secret1", false).Body);
            // Blocks the local address the browser connects from; the `finally` removes the block
            // so other tests can sign in.
            Site.Sql("INSERT INTO blockips (ipaddress, date_added) VALUES ('127.0.0.1', NOW())");
            try { Assert.Contains("Your IP address has been blocked.", SignIn(name, "secret1", false).Body); }
            finally { Site.Sql("DELETE FROM blockips WHERE ipaddress='127.0.0.1'"); }
            Site.Sql("UPDATE users SET isenabled=0 WHERE username=@p0", name);
            Assert.Contains("Account has been blocked by site moderator", SignIn(name, "secret1", false).Body);
            // a legacy plain-text password signs in, unless the account is disabled
            Site.Sql("UPDATE users SET password='plain1' WHERE username=@p0", name);
            // A disabled account with a plain-text password gets the generic refusal, not the
            // moderator message.
            Assert.Contains("Invalid user name or password.", SignIn(name, "plain1", false).Body);
            Site.Sql("UPDATE users SET isenabled=1 WHERE username=@p0", name);
            // Once re-enabled, the stored plain-text password is accepted.
            SignIn(name, "plain1");
        }

        [Fact]
        public void AccountAndAdminPagesFollowTheAccountType()
        {
            string member = Site.Unique("mem"), admin = Site.Unique("adm");
            SignUp(member);
            SignUp(admin);
            // Type 1 marks the account as admin; each `SignIn` call below uses a new browser.
            Site.Sql("UPDATE users SET type=1 WHERE username=@p0", admin);
            Assert.Contains("Your account has been activated.", SignIn(member, "secret1").Open("/account?status=activated"));
            Assert.Contains("Permission Denied", SignIn(member, "secret1").Open("/admin"));
            Assert.Contains("Admin Dashboard", SignIn(admin, "secret1").Open("/admin"));
        }

        [Fact]
        public void ForgotPasswordMailsResetLinkThatSetsNewPassword()
        {
            string name = Site.Unique("fgt");
            SignUp(name);
            var site = new Site();
            Assert.Contains("No account found", site.Post("/login/forgot", Form("UserName", Site.Unique("nobody")), "/login/forgot"));
            site.Post("/login/forgot", Form("UserName", name), "/login/forgot");
            Assert.Equal("/login/forgot?status=sent", site.Location);
            string link = MailLink(name + "@example.com", "/login/updatepass?u=");
            Assert.Contains("u=" + name + "&k=", link);

            // A wrong `k` redirects to the forgot page with `status=invalid`.
            site.Get(Regex.Replace(link, "k=[^&]+", "k=wrong"));
            Assert.EndsWith("/login/forgot?status=invalid", site.Location);
            Assert.Contains("The password reset link is invalid.", site.Open(new Uri(new Uri(Site.Url), site.Location).PathAndQuery));

            // A too-short password redirects with `perror`, and the link still works for the next
            // post.
            site.Post(link, Form("UserName", name, "Password", "abc"), link);
            Assert.EndsWith("/login?status=perror", site.Location);
            site.Post(link, Form("UserName", name, "Password", "newpass9"), link);
            Assert.EndsWith("/login?status=pchanged", site.Location);
            Assert.Contains("Your password has been updated.", site.Open(new Uri(new Uri(Site.Url), site.Location).PathAndQuery));
            SignIn(name, "newpass9");
            // The old password no longer signs in.
            SignIn(name, "secret1", false);
            // the used link does not reset again
            site.Post(link, Form("UserName", name, "Password", "again99"), "/login/forgot");
            Assert.EndsWith("/login/forgot?status=invalid", site.Location);

            // the same by e-mail
            site.Post("/login/forgot", Form("UserName", name + "@example.com"), "/login/forgot");
            Assert.Equal("/login/forgot?status=sent", site.Location);
            // When the reset is asked by e-mail, `u` holds the address with `@` encoded as `%40`.
            link = MailLink(name + "@example.com", "/login/updatepass?u=" + name + "%40");
            site.Post(link, Form("UserName", name + "@example.com", "Password", "mailpass9"), link);
            Assert.EndsWith("/login?status=pchanged", site.Location);
            SignIn(name, "mailpass9");
            SignIn(name, "newpass9", false);
        }

        // Challenge, then the callback as Google would call it (through the stand-in) with its query, "code=..." or
        // "error=..."; returns the page reached.
        static string GoogleSignIn(Site site, string query)
        {
            // The challenge redirects to Google's sign-in. The `state` in that redirect is
            // unescaped, then escaped again into the callback query so it reaches the site
            // unchanged. `Open` then follows the site's own redirects to the final page.
            site.Post("/signup/ExternalLogin", Form("provider", "Google"), "/login");
            Assert.Contains("accounts.google.com", site.Location);
            string state = Uri.UnescapeDataString(Regex.Match(site.Location, "[?&]state=([^&]+)").Groups[1].Value);
            site.Get("/signin-google?" + query + "&state=" + Uri.EscapeDataString(state));
            Assert.Contains("/signup/googleredirect", site.Location);
            return site.Open(new Uri(new Uri(Site.Url), site.Location).PathAndQuery);
        }

        [Fact]
        public void GoogleSignInRegistersThenSignsStraightIn()
        {
            string code = Site.Unique("g"), name = Site.Unique("gu");
            var site = new Site();
            Assert.Contains("Complete your registration", GoogleSignIn(site, "code=" + code));
            Assert.Contains(code + "@example.com", site.Body);
            // No form page is given, so the token comes from the registration page just opened.
            site.Post("/signup/extregistration", Form("UserName", name, "GivenName", code, "SurName", "Google"));
            Assert.Equal("/account/?status=success", site.Location);
            Assert.Equal(code + "@example.com", Site.Scalar("SELECT email FROM users WHERE username=@p0", name));
            Assert.Contains(name, site.Open("/account"));

            // A new browser with the same code finds the linked account and signs straight in,
            // with no registration step.
            var again = new Site();
            GoogleSignIn(again, "code=" + code);
            Assert.Contains(name, again.Open("/account"));
            // an e-mail registered with a password is told to sign in normally
            string local = Site.Unique("loc");
            SignUp(local);
            Site.Sql("UPDATE users SET email=@p1 WHERE username=@p0", local, local + "x@example.com");
            Assert.Contains("already exists", GoogleSignIn(new Site(), "code=" + local + "x"));
            // a refused sign-in goes back to the sign-up page
            Assert.Contains("<title>Sign up", GoogleSignIn(new Site(), "error=access_denied"));
        }
    }
}
