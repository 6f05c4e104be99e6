/*
 * Checks the public pages of the running site through a fresh `Site` browser per test. The
 * expected titles are built from configuration rows read straight from the database. The tests
 * cover language and theme switches that redirect back home, the static pages' titles, where the
 * adult-validation form sends a visitor, and the contact form's validation and the mail it drops
 * for the admin. A last check reaches Redis through the application's helper inside the test
 * process.
 */
using System.Collections.Generic;
using System.Net;
using Xunit;

namespace DorvaLin.Tests
{
    public class HomeTests
    {
        // configurations rows that Site_Settings reads (ids as in seed.sql)
        static string Caption { get { return (string)Site.Scalar("select value from configurations where id = 1"); } }
        static string AdminMail { get { return (string)Site.Scalar("select value from configurations where id = 2"); } }

        [Fact]
        public void HomeIsTitledAndSwitchesLanguageAndTheme()
        {
            var site = new Site();
            Assert.Contains("<title>" + Caption + "</title>", site.Get("/"));
            Assert.Equal(HttpStatusCode.OK, site.Status);

            // The switch answers with a redirect home, and the chosen culture sticks for later
            // requests from the same `Site`, which keeps its cookies.
            site.Get("/?lng=fr");
            Assert.Equal(HttpStatusCode.Redirect, site.Status);
            Assert.Equal(Site.Url + "/", site.Location);
            // The home page shows the region of the current culture, so the earlier switch to `fr`
            // shows up here.
            Assert.Contains("(France)", site.Get("/"));
            // a language that names no culture leaves the default one, and another switch still works
            site.Get("/?lng=fr_FR");
            Assert.Contains("(United States)", site.Get("/"));
            // Switching to `fr` and then to `en-US` proves the invalid value before did not stop
            // later switches from working.
            site.Get("/?lng=fr");
            site.Get("/?lng=en-US");
            Assert.Contains("(United States)", site.Get("/"));

            // A theme switch redirects home the same way a language switch does.
            site.Get("/?theme=dark");
            Assert.Equal(HttpStatusCode.Redirect, site.Status);
            Assert.Equal(Site.Url + "/", site.Location);
        }

        [Fact]
        public void PagesRenderWithTheirTitles()
        {
            var site = new Site();
            // Each key is the path segment under `/home` and each value is the page title; the
            // full title is value, " | ", then the caption, e.g. "About | " + Caption.
            var pages = new Dictionary<string, string> { { "about", "About" }, { "privacy", "Privacy Policy" }, { "terms", "Terms of Use" }, { "sitemap", "Sitemap" }, { "ipblocked", "IP Address Blocked" } };
            foreach (var page in pages)
            {
                Assert.Contains("<title>" + page.Value + " | " + Caption + "</title>", site.Get("/home/" + page.Key));
                Assert.Equal(HttpStatusCode.OK, site.Status);
            }
        }

        [Fact]
        public void ValidateAdultEntersOnlyToSiteUrlsAndCancelGoesHome()
        {
            var site = new Site();
            // `surl` carries the URL-encoded path to go to once the visitor chooses to enter.
            var page = site.Get("/home/validateadult?surl=%2Fhome%2Fabout");
            Assert.Contains("value=\"enter\"", page);
            Assert.Contains("value=\"cancel\"", page);

            // With no form page given, `Post` takes the anti-forgery token from the page fetched
            // just above.
            site.Post("/home/validateadult?surl=%2Fhome%2Fabout", new Dictionary<string, string> { { "submit", "enter" } });
            Assert.Equal("/home/about", site.Location);

            // An absolute address to another host is not followed; the visitor lands on the site
            // root instead.
            site.Post("/home/validateadult?surl=http%3A%2F%2Fexample.org%2Fx", new Dictionary<string, string> { { "submit", "enter" } }, "/home/validateadult");
            Assert.Equal(Site.Url + "/", site.Location);

            // Cancel goes home whatever `surl` names.
            site.Post("/home/validateadult?surl=%2Fhome%2Fabout", new Dictionary<string, string> { { "submit", "cancel" } }, "/home/validateadult");
            Assert.Equal(Site.Url + "/", site.Location);
        }

        [Fact]
        public void ContactValidatesAndMailsTheAdmin()
        {
            var site = new Site();
            var name = Site.Unique("sender");
            // `SenderName` starts empty to trigger the validation message; the unique name lets
            // `Site.Mail` and the checks pick out this test's mail among earlier ones.
            var fields = new Dictionary<string, string> { { "SenderName", "" }, { "PhoneNumber", "555-0100" }, { "EmailAddress", name + "@example.org" }, { "Body", "Hello from " + name } };
            Assert.Contains("Enter your name", site.Post("/home/contact", fields, "/home/contact"));
            Assert.DoesNotContain("Message Sent", site.Body);

            fields["SenderName"] = name;
            Assert.Contains("Message Sent", site.Post("/home/contact", fields, "/home/contact"));
            // Takes the newest pickup file addressed to the admin address configured in row 2.
            var mail = Site.Mail(AdminMail);
            Assert.NotNull(mail);
            Assert.Contains(name, mail);
            Assert.Contains("Hello from " + name, mail);
            Assert.Contains(name + "@example.org", mail);
            Assert.Contains("555-0100", mail);
        }

        [Fact]
        public void RedisAnswersPingThroughRedisHelper()
        {
            // Calls the application's Redis helper directly in this process, not over HTTP.
            Cyronex.Utility.RedisHelper.RedisConnection.GetDatabase().Ping();
            Assert.True(Cyronex.Utility.RedisHelper.RedisConnection.IsConnected);
        }
    }
}
