/*
 * Acts as a test browser for the running site: each instance has its own `HttpClient` and cookie
 * container and does not follow redirects. After every request, the status, `Location` header and
 * body are copied into public fields, and each new request overwrites them, so a test reads them
 * before its next call. `Post` reads the anti-forgery token from the current `Body`, which a
 * `formPage` fetch refreshes first. Static helpers run parameterized SQL against the test
 * database, read the newest mail from the pickup folder and make unique names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace DorvaLin.Tests
{
    // A browser of the started site: keeps cookies, posts forms with their anti-forgery token.
    public class Site
    {
        /// <summary>
        /// The environment variable overrides the default local address.
        /// </summary>
        public static readonly string Url = Environment.GetEnvironmentVariable("DORVALIN_URL") ?? "http://127.0.0.1:8080";
        public const string Db = "server=127.0.0.1;port=3306;database=mvcportal;uid=mvcportal;pwd=mvcportal;Character Set=utf8mb4";
        /// <summary>
        /// The folder the site writes its `.eml` files to, which `Mail` reads.
        /// </summary>
        public const string MailFolder = "/tmp/dorvalin-mail";

        readonly HttpClient client;
        /// <summary>
        /// These three fields hold the last response and are overwritten by every `Send`.
        /// </summary>
        public HttpStatusCode Status;
        public string Body;
        public string Location;

        public Site()
        {
            // Auto-redirect is off so tests can see the 302 and its `Location`; a separate cookie
            // container per instance makes each `Site` its own session.
            client = new HttpClient(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false, UseCookies = true });
            client.Timeout = TimeSpan.FromMinutes(5);
        }

        public string Get(string path)
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, Url + path));
        }

        // Follows redirects within the site, as a browser does.
        public string Open(string path)
        {
            Get(path);
            // Follows at most five hops and stops when a response has no `Location`. An absolute
            // location is cut down to its path and query, so the request always goes to `Url`.
            for (int i = 0; i < 5 && Location != null; i++)
                Get(Location.StartsWith("http") ? new Uri(Location).PathAndQuery : Location);
            return Body;
        }

        // Posts a form; the anti-forgery token is read from the page at formPage (or the last page).
        public string Post(string path, Dictionary<string, string> fields, string formPage = null)
        {
            // Fetching `formPage` first puts a fresh token in `Body`; otherwise the token comes
            // from whatever page was fetched last.
            if (formPage != null) Get(formPage);
            var values = new Dictionary<string, string>(fields);
            // The pattern needs the attributes in exactly the order name, type, value; any other
            // order finds no token and the form goes without one.
            var m = Regex.Match(Body ?? "", "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"");
            // A token the caller put in `fields` is left as it is.
            if (m.Success && !values.ContainsKey("__RequestVerificationToken")) values["__RequestVerificationToken"] = m.Groups[1].Value;
            var req = new HttpRequestMessage(HttpMethod.Post, Url + path) { Content = new FormUrlEncodedContent(values) };
            return Send(req);
        }

        public string PostJson(string path, string json, Dictionary<string, string> headers = null)
        {
            var req = new HttpRequestMessage(HttpMethod.Post, Url + path) { Content = new StringContent(json ?? "", Encoding.UTF8, "application/json") };
            // Extra headers go on the request itself, not on the JSON content.
            if (headers != null) foreach (var h in headers) req.Headers.Add(h.Key, h.Value);
            return Send(req);
        }

        public string Send(HttpRequestMessage req)
        {
            // Blocks on `.Result` so the tests stay synchronous.
            var res = client.SendAsync(req).Result;
            Status = res.StatusCode;
            // `OriginalString` keeps a relative `Location` as the server sent it, which tests
            // compare to paths such as `/home/about`.
            Location = res.Headers.Location == null ? null : res.Headers.Location.OriginalString;
            Body = res.Content.ReadAsStringAsync().Result;
            return Body;
        }

        public static int Sql(string sql, params object[] args)
        {
            using (var con = new MySqlConnection(Db))
            {
                con.Open();
                var cmd = new MySqlCommand(sql, con);
                // Arguments map by position: `Sql("... value=@p1 WHERE id=@p0", id, value)` binds
                // `id` to `@p0` and `value` to `@p1`.
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                // Returns the number of affected rows; a new connection is opened and disposed for
                // each call.
                return cmd.ExecuteNonQuery();
            }
        }

        public static object Scalar(string sql, params object[] args)
        {
            using (var con = new MySqlConnection(Db))
            {
                con.Open();
                var cmd = new MySqlCommand(sql, con);
                for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("@p" + i, args[i]);
                // Gives the first column of the first row, or null when there are no rows.
                return cmd.ExecuteScalar();
            }
        }

        // The newest mail in the pickup folder sent to the address, or null.
        public static string Mail(string to)
        {
            if (!Directory.Exists(MailFolder)) return null;
            // Files are sorted newest first by write time, and the first one whose text contains
            // "To: " followed by the address is returned; no match gives null.
            return new DirectoryInfo(MailFolder).GetFiles("*.eml").OrderByDescending(f => f.LastWriteTimeUtc)
                .Select(f => File.ReadAllText(f.FullName)).FirstOrDefault(t => t.Contains("To: " + to));
        }

        // A browser signed in as a new account (type 1: admin) with a plain-text password.
        public static Site SignedIn(string name, int type = 0)
        {
            // The password is stored as plain text and the account is enabled, so signing in works
            // without sign-up or activation.
            Sql("INSERT INTO users (username, email, password, type, isenabled) VALUES (@p0, @p1, 'pass12', @p2, 1)", name, name + "@example.com", type);
            var site = new Site();
            site.Post("/login", new Dictionary<string, string> { { "UserName", name }, { "Password", "pass12" } }, "/login");
            return site;
        }

        public static string Unique(string prefix)
        {
            // Appends the first 8 hex digits of a new GUID, e.g. `Unique("val")` gives "val" plus
            // 8 characters.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }
    }
}
