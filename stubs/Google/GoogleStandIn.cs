/*
 * Stand-in for Google's OAuth 2.0 token and profile services, which are outside this machine.
 * Given to GoogleOAuth2AuthenticationOptions.BackchannelHttpHandler (when the appSetting
 * Google_StandIn is "true"), it answers the middleware's token request and its profile request
 * locally. The user is made from the authorization code: code "ann" gives id "ann",
 * e-mail ann@example.com, name "ann Google", in the profile shape Microsoft.Owin.Security.Google
 * 3.0.1 and Cyronex.Auth.CustomGoogleProvider read (id, displayName, name, emails, image.url, gender).
 */
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json.Linq;

namespace GoogleStandIn
{
    public class GoogleBackchannelHandler : HttpMessageHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            JObject json;
            if (request.Method == HttpMethod.Post)
            {
                // token request: the access token carries the code
                string code = HttpUtility.ParseQueryString(await request.Content.ReadAsStringAsync())["code"];
                json = new JObject { ["access_token"] = "standin." + code, ["token_type"] = "Bearer", ["expires_in"] = 3600 };
            }
            else
            {
                string code = request.Headers.Authorization.Parameter.Substring("standin.".Length);
                json = new JObject
                {
                    ["id"] = code,
                    ["displayName"] = code + " Google",
                    ["name"] = new JObject { ["givenName"] = code, ["familyName"] = "Google" },
                    ["emails"] = new JArray(new JObject { ["value"] = code + "@example.com", ["type"] = "account" }),
                    ["image"] = new JObject { ["url"] = "http://127.0.0.1/" + code + ".jpg" },
                    ["gender"] = "male"
                };
            }
            return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(json.ToString(), Encoding.UTF8, "application/json") };
        }
    }
}
