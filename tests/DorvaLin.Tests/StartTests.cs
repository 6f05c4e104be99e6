/*
 * Smoke checks with a new anonymous `Site`: the API root and a category path answer with a
 * Forbidden JSON message, the admin and account areas redirect to login with a return URL, and an
 * unknown path gives 404.
 */
using System.Net;
using Xunit;

namespace DorvaLin.Tests
{
    public class StartTests
    {
        [Fact]
        public void ApiIndexAnswersForbidden()
        {
            var site = new Site();
            Assert.Contains("\"message\":\"Forbidden\"", site.Get("/api"));
            Assert.Contains("\"message\":\"Forbidden\"", site.Get("/api/category"));
        }

        [Fact]
        public void AdminAndAccountSendAnonymousToLogin()
        {
            var site = new Site();
            foreach (var path in new[] { "/admin", "/account" })
            {
                site.Get(path);
                Assert.Equal(HttpStatusCode.Redirect, site.Status);
                Assert.Contains("/login?ReturnUrl=", site.Location);
            }
        }

        [Fact]
        public void UnknownUrlIsNotFound()
        {
            var site = new Site();
            site.Get("/no-such-page/here");
            // Redirects are not followed, so this is the status of the first response.
            Assert.Equal(HttpStatusCode.NotFound, site.Status);
        }
    }
}
