/*
 * Drives the admin JSON endpoints end to end against the running site and compares their replies
 * with direct SQL queries on the same database. Every test shares the signed-in session in the
 * field: Post sends a body, requires HTTP 200 and parses the reply, and Id reads one scalar as a
 * long to compare with JSON numbers. Names come from Site.Unique so tests can share a database,
 * and most tests delete their own rows at the end. The settings test puts configuration row 1 back
 * in a finally block. Endpoints answer in several envelope shapes (items, lstInfo/totalrows,
 * total/length, model/data), and the assertions pin each endpoint to its own shape.
 */
using System;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DorvaLin.Tests
{
    // The admin front end's JSON api: each call posts a JSON body and reads JSON back.
    public class AdminApiTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own session. The
        /// second argument is what sets this session apart from the member in
        /// SettingsLoadSaveAndShowOnHome, who is signed in without it and gets Permission Denied.
        /// </summary>
        readonly Site site = Site.SignedIn(Site.Unique("adm"), 1);

        /// <summary>
        /// The status is checked before parsing, so an error page fails as a clear status mismatch
        /// rather than as a JSON parse exception.
        /// </summary>
        JToken Post(string path, string json)
        {
            site.PostJson(path, json);
            Assert.Equal(HttpStatusCode.OK, site.Status);
            return JToken.Parse(site.Body);
        }

        /// <summary>
        /// Converts whatever integer type the database returns into a long, so it matches the
        /// (long) casts of JSON fields in Assert.Equal.
        /// </summary>
        static long Id(string sql, params object[] args)
        {
            return Convert.ToInt64(Site.Scalar(sql, args));
        }

        [Fact]
        public void SettingsLoadSaveAndShowOnHome()
        {
            // Keeps the current value of row 1 so the finally block can restore it. The checks
            // below show that this value becomes the home page's title.
            string old = (string)Site.Scalar("select value from configurations where id = 1");
            string caption = Site.Unique("Caption ");
            try
            {
                // An empty body loads every configuration row, while load_settings returns only
                // the type 2 rows. Each reply's item count is checked against a SQL count.
                var all = Post("/api/configuration/load", "");
                Assert.Equal(Id("select count(*) from configurations"), all["items"].Count());
                var typed = Post("/api/configuration/load_settings", "");
                Assert.Equal(Id("select count(*) from configurations where type = 2"), typed["items"].Count());

                // proc takes an array of id/value pairs and reports success as status 200 inside
                // the JSON, on top of the HTTP 200 that Post checks.
                Assert.Equal(200, (int)Post("/api/configuration/proc", "[{\"id\":1,\"value\":\"" + caption + "\"}]")["status"]);
                Assert.Equal(caption, (string)Post("/api/configuration/load", "")["items"].First(i => (int)i["id"] == 1)["value"]);
                // The home page shows the new caption on the request right after the save.
                Assert.Contains("<title>" + caption + "</title>", site.Get("/"));
                // An empty body still returns HTTP 200, with the error carried in message.
                Assert.Equal("Invalid input sent", (string)Post("/api/configuration/proc", "")["message"]);

                // the admin area's pair saves too
                Assert.Equal(200, (int)Post("/admin/config/proc", "[{\"id\":1,\"value\":\"" + caption + "x\"}]")["code"]);
                // The admin-area pair does the same work but names its fields code, lstInfo and
                // msg instead of status, items and message.
                Assert.Equal(caption + "x", (string)Post("/admin/config/load", "")["lstInfo"].First(i => (int)i["id"] == 1)["value"]);
                Assert.Contains("<title>" + caption + "x</title>", site.Get("/"));
                Assert.Equal("Invalid input sent", (string)Post("/admin/config/proc", "")["msg"]);
                // not for a visitor or a member
                var visitor = new Site();
                var member = Site.SignedIn(Site.Unique("mem"));
                // Each path is tried twice: an anonymous visitor is redirected to the login page
                // with a ReturnUrl, and a signed-in member gets a Permission Denied body.
                foreach (var path in new[] { "/admin/config/load", "/api/configuration/load" })
                {
                    visitor.PostJson(path, "");
                    Assert.Contains("/login?ReturnUrl=", visitor.Location);
                    Assert.Contains("Permission Denied", member.PostJson(path, ""));
                }
            }
            finally
            {
                // The JSON is built with JArray/JObject so that any quotes in the old value are
                // escaped. PostJson is used instead of Post so that a failing restore cannot
                // replace the assertion that ended the test.
                site.PostJson("/api/configuration/proc", new JArray(new JObject { { "id", 1 }, { "value", old } }).ToString());
            }
        }

        [Fact]
        public void AdsAreSeededAddedEditedAndDeleted()
        {
            // load filters by type, sorts by the named column and direction, and returns one page
            // in lstInfo, with the count of all matches in totalrows.
            var list = Post("/api/ads/load", "{\"type\":1,\"order\":\"adid\",\"direction\":\"asc\",\"pagesize\":5}");
            // With at least 12 seeded rows, the 5-row page is shorter than the total, so the next
            // checks test paging rather than a full list.
            Assert.True(Id("select count(*) from advertisements where type = 1") >= 12);
            Assert.Equal(Id("select count(*) from advertisements where type = 1"), (long)list["totalrows"]);
            Assert.Equal(5, list["lstInfo"].Count());
            Assert.All(list["lstInfo"], a => Assert.Equal(1, (int)a["type"]));

            string name = Site.Unique("Slot ");
            Assert.Equal("success", (string)Post("/api/ads/proc", "{\"adid\":0,\"name\":\"" + name + "\",\"adscript\":\"s1\",\"type\":1}")["status"]);
            // The proc reply is not read for an id here, so the new row is found by its unique
            // name through the @p0 parameter.
            long adid = Id("select adid from advertisements where name = @p0", name);
            // This edit sends only adid and adscript. The getinfo check below shows that the name
            // is kept, so fields left out are not cleared.
            Post("/api/ads/proc", "{\"adid\":" + adid + ",\"adscript\":\"<b>ad</b>\"}");
            // getinfo takes an array holding one object with the key and returns the row under
            // model.
            var model = Post("/api/ads/getinfo", "[{\"adid\":" + adid + "}]")["model"];
            Assert.Equal(name, (string)model["name"]);
            Assert.Equal("<b>ad</b>", (string)model["adscript"]);

            // action takes an array of key/actionstatus pairs; "delete" removes the row.
            Post("/api/ads/action", "[{\"adid\":" + adid + ",\"actionstatus\":\"delete\"}]");
            Assert.Equal(0L, Id("select count(*) from advertisements where adid = @p0", adid));
            // An anonymous session posts the same create. The reply is not checked, only that no
            // row with the name appears.
            new Site().PostJson("/api/ads/proc", "{\"adid\":0,\"name\":\"" + name + "\",\"adscript\":\"s1\",\"type\":1}");
            Assert.Equal(0L, Id("select count(*) from advertisements where name = @p0", name));
        }

        [Fact]
        public void DictionaryRefusesDuplicateValues()
        {
            string word = Site.Unique("word");
            var added = Post("/api/dictionary/proc", "{\"id\":0,\"value\":\"" + word + "\",\"type\":1}");
            Assert.Equal("success", (string)added["status"]);
            int id = (int)added["item"]["id"];
            Assert.True(id > 0);
            // A second add with the same value and type is refused with msg. The type 2 add below
            // succeeds, so uniqueness is per value and type.
            var dup = Post("/api/dictionary/proc", "{\"id\":0,\"value\":\"" + word + "\",\"type\":1}");
            Assert.Equal("Value already exist", (string)dup["msg"]);
            // the same value under another type is fine
            var other = Post("/api/dictionary/proc", "{\"id\":0,\"value\":\"" + word + "\",\"type\":2}");
            Assert.Equal("success", (string)other["status"]);

            // Renames the row to word+"b" through its id.
            Post("/api/dictionary/proc", "{\"id\":" + id + ",\"value\":\"" + word + "b\",\"type\":1}");
            // saved again with its value unchanged
            Assert.Equal("success", (string)Post("/api/dictionary/proc", "{\"id\":" + id + ",\"value\":\"" + word + "b\",\"type\":1}")["status"]);
            Assert.Equal(word + "b", (string)Post("/api/dictionary/getinfo", "[{\"id\":" + id + "}]")["model"]["value"]);

            // One action call deletes several rows. The LIKE word% count then covers both word and
            // word+"b".
            Post("/api/dictionary/action", "[{\"id\":" + id + ",\"actionstatus\":\"delete\"},{\"id\":" + (int)other["item"]["id"] + ",\"actionstatus\":\"delete\"}]");
            Assert.Equal(0L, Id("select count(*) from dictionaries where value like @p0", word + "%"));
        }

        // filters, order and its direction, paging and the total count
        [Fact]
        public void ListsFilterOrderPageAndCount()
        {
            // Three type 3 values share a unique prefix p and are saved in the order b, c, a.
            // Filtering on value p picks out just these rows, and their ids rise in that saving
            // order.
            string p = Site.Unique("q");
            foreach (var v in new[] { "b", "c", "a" })
                Post("/api/dictionary/proc", "{\"value\":\"" + p + v + "\",\"type\":3}");
            Func<string, JToken> load = q => Post("/api/dictionary/load", "{\"type\":3,\"value\":\"" + p + "\"," + q + "}");
            // Strips the prefix so that each result reads as a short string such as "a,b,c".
            Func<JToken, string> values = r => string.Join(",", r["lstInfo"].Select(i => ((string)i["value"]).Substring(p.Length)));

            Assert.Equal("a,b,c", values(load("\"order\":\"value\",\"direction\":\"asc\"")));
            // With pagesize 2 in descending order the first page is c,b. totalrows stays 3,
            // because it counts every match, not just the page.
            var desc = load("\"order\":\"value\",\"direction\":\"desc\",\"pagesize\":2");
            Assert.Equal("c,b", values(desc));
            Assert.Equal(3, (int)desc["totalrows"]);
            // Page numbers start at 1, so page 2 of size 2 holds the single remaining row, a.
            Assert.Equal("a", values(load("\"order\":\"value\",\"direction\":\"desc\",\"pagesize\":2,\"pagenumber\":2")));
            // an order that names its direction keeps it
            Assert.Equal("b,c,a", values(load("\"order\":\"id asc\",\"direction\":\"desc\"")));
            // The same prefix under type 4 matches nothing, so the type filter applies together
            // with the value filter.
            Assert.Empty(Post("/api/dictionary/load", "{\"type\":4,\"value\":\"" + p + "\"}")["lstInfo"]);

            Site.Sql("delete from dictionaries where value like @p0", p + "%");
        }

        [Fact]
        public void BlockedIpsAreAddedEditedAndDeleted()
        {
            // A plain GET to the bare endpoint answers with JSON saying direct access is
            // forbidden.
            site.Get("/api/ip");
            Assert.Equal("Direct access forbidden", (string)JToken.Parse(site.Body)["status"]);

            string ip = "10." + new Random().Next(255) + "." + new Random().Next(255) + ".7";
            var item = Post("/api/ip/proc", "{\"id\":0,\"ipaddress\":\"" + ip + "\"}")["item"];
            int id = (int)item["id"];
            Assert.True(id > 0);
            Post("/api/ip/proc", "{\"id\":" + id + ",\"ipaddress\":\"" + ip + "0\"}");
            Assert.Equal(ip + "0", (string)Post("/api/ip/getinfo", "[{\"id\":" + id + "}]")["model"]["ipaddress"]);
            var list = Post("/api/ip/load", "{\"ipaddress\":\"" + ip + "0\",\"order\":\"id\",\"direction\":\"desc\"}");
            Assert.Equal(id, (int)list["lstInfo"][0]["id"]);
            Assert.Equal(1, (int)list["totalrows"]);

            Post("/api/ip/action", "[{\"id\":" + id + ",\"actionstatus\":\"delete\"}]");
            Assert.Equal(0L, Id("select count(*) from blockips where id = @p0", id));
        }

        [Fact]
        public void LanguagesAreAddedEditedAndDeleted()
        {
            string name = Site.Unique("xx-");
            // Languages are keyed by languageid, and proc returns the saved row under item.
            var item = Post("/api/languages/proc", "{\"languageid\":0,\"culturename\":\"" + name + "\",\"language1\":\"Test\",\"region\":\"R\",\"isdefault\":0,\"isselected\":1,\"icon\":\"i.png\",\"filename\":\"f\"}")["item"];
            int id = (int)item["languageid"];
            Assert.True(id > 0);
            // This edit omits isdefault, isselected, icon and filename; only language1 is checked
            // afterwards.
            Post("/api/languages/proc", "{\"languageid\":" + id + ",\"culturename\":\"" + name + "\",\"language1\":\"Test2\",\"region\":\"R\"}");
            var model = Post("/api/languages/getinfo", "[{\"languageid\":" + id + "}]")["model"];
            Assert.Equal("Test2", (string)model["language1"]);
            var list = Post("/api/languages/load", "{\"order\":\"languageid\",\"direction\":\"desc\"}");
            Assert.Equal(id, (int)list["lstInfo"][0]["languageid"]);
            // With no filter, totalrows matches the whole languages table.
            Assert.Equal(Id("select count(*) from languages"), (long)list["totalrows"]);

            Post("/api/languages/action", "[{\"languageid\":" + id + ",\"actionstatus\":\"delete\"}]");
            Assert.Equal(0L, Id("select count(*) from languages where languageid = @p0", id));
        }

        [Fact]
        public void TagsRefuseShortAndOverLongWords()
        {
            // A two-letter name and a 40-letter name are both refused, each with its own message.
            Assert.Equal("Title must be more than 3 chars", (string)Post("/api/tags/proc", "{\"tagname\":\"ab\",\"type\":2}")["message"]);
            Assert.StartsWith("Long or bad word", (string)Post("/api/tags/proc", "{\"tagname\":\"" + new string('x', 40) + "\",\"type\":2}")["message"]);

            string name = Site.Unique("tag");
            Assert.Equal("success", (string)Post("/api/tags/proc", "{\"tagid\":0,\"tagname\":\"" + name + "\",\"type\":2,\"records\":0,\"term\":\"" + name + "\"}")["status"]);
            int id = (int)Id("select tagid from tags where tagname = @p0", name);
            Post("/api/tags/proc", "{\"tagid\":" + id + ",\"tagname\":\"" + name + "b\",\"type\":2,\"records\":5,\"term\":\"" + name + "\"}");
            // Tags use data for getinfo and total/length for load, unlike the
            // model/lstInfo/totalrows shape above.
            var data = Post("/api/tags/getinfo", "[{\"tagid\":" + id + "}]")["data"];
            Assert.Equal(name + "b", (string)data["tagname"]);
            Assert.Equal(5, (int)data["records"]);
            var list = Post("/api/tags/load", "{\"type\":2,\"order\":\"tagid\",\"direction\":\"desc\"}");
            Assert.Equal(id, (int)list["total"][0]["tagid"]);
            Assert.Equal(Id("select count(*) from tags where type = 2"), (long)list["length"]);

            Post("/api/tags/action", "[{\"tagid\":" + id + ",\"actionstatus\":\"delete\"}]");
            Assert.Equal(0L, Id("select count(*) from tags where tagid = @p0", id));
        }

        [Fact]
        public void MailTemplatesRefuseAnExistingKey()
        {
            // A GET on the bare endpoint returns JSON with a total field.
            site.Get("/api/mailtemplates");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.NotNull(JToken.Parse(site.Body)["total"]);

            string key = Site.Unique("K");
            var added = Post("/api/mailtemplates/proc", "{\"id\":0,\"templatekey\":\"" + key + "\",\"subject\":\"S\",\"description\":\"D\",\"contents\":\"C\",\"tags\":\"[a]\",\"subjecttags\":\"\",\"type\":\"1\"}");
            int id = (int)added["data"]["id"];
            Assert.True(id > 0);
            // A second add with an existing key is refused, even though it carries no other
            // fields.
            Assert.Equal("Template Key Already Exist", (string)Post("/api/mailtemplates/proc", "{\"id\":0,\"templatekey\":\"" + key + "\"}")["message"]);

            // This edit leaves out templatekey, and getinfo below shows the key kept.
            Post("/api/mailtemplates/proc", "{\"id\":" + id + ",\"subject\":\"S2\",\"description\":\"D\",\"contents\":\"C2\",\"tags\":\"[a]\",\"subjecttags\":\"\"}");
            var data = Post("/api/mailtemplates/getinfo", "[{\"id\":" + id + "}]")["data"];
            Assert.Equal("S2", (string)data["subject"]);
            Assert.Equal(key, (string)data["templatekey"]);
            // The type is sent as a string, and the SQL count compares it with '1' to match.
            var list = Post("/api/mailtemplates/load", "{\"type\":\"1\",\"order\":\"id\",\"direction\":\"desc\",\"pagesize\":1}");
            Assert.Equal(id, (int)list["total"][0]["id"]);
            Assert.Equal(Id("select count(*) from mailtemplates where type = '1'"), (long)list["length"]);

            Post("/api/mailtemplates/action", "[{\"id\":" + id + ",\"actionstatus\":\"delete\"}]");
            // After the delete, getinfo answers with a message instead of data.
            Assert.Equal("No record found", (string)Post("/api/mailtemplates/getinfo", "[{\"id\":" + id + "}]")["message"]);
        }

        [Fact]
        public void RoleWithObjectsIsCreatedReadAndDeleted()
        {
            // Both role objects are created through proc, which returns the new row under data.
            var o1 = Post("/api/roleobject/proc", "{\"id\":0,\"objectname\":\"" + Site.Unique("o") + "\",\"description\":\"d\",\"uniqueid\":\"u1\"}")["data"];
            var o2 = Post("/api/roleobject/proc", "{\"id\":0,\"objectname\":\"" + Site.Unique("o") + "\",\"description\":\"d\",\"uniqueid\":\"u2\"}")["data"];
            int oid1 = (int)o1["id"], oid2 = (int)o2["id"];
            Post("/api/roleobject/proc", "{\"id\":" + oid2 + ",\"objectname\":\"renamed\",\"description\":\"d2\",\"uniqueid\":\"u2\"}");
            Assert.Equal("renamed", (string)Post("/api/roleobject/getinfo", "[{\"id\":" + oid2 + "}]")["data"]["objectname"]);
            var objects = Post("/api/roleobject/load", "");
            // With an empty body the first listed object is oid2, the one created later, so the
            // default order puts newer ids first.
            Assert.Equal(oid2, (int)objects["total"][0]["id"]);

            string rolename = Site.Unique("Role");
            // A role needs only a rolename; its id comes back under data.
            int roleid = (int)Post("/api/role/proc", "{\"rolename\":\"" + rolename + "\"}")["data"]["id"];
            Assert.True(roleid > 0);
            Assert.Equal(roleid, (int)Post("/api/role/load", "")["total"][0]["id"]);
            // One call links the role to both objects, oid1 first and oid2 second.
            Post("/api/rolepermission/proc", "[{\"roleid\":" + roleid + ",\"objectid\":" + oid1 + "},{\"roleid\":" + roleid + ",\"objectid\":" + oid2 + "}]");

            // Unlike most getinfo calls here, the role's getinfo takes a plain object. It returns
            // the permissions with each object nested under robject, listed oid2 first.
            var role = Post("/api/role/getinfo", "{\"id\":" + roleid + "}");
            Assert.Equal(rolename, (string)role["data"]["rolename"]);
            Assert.Equal(new[] { oid2, oid1 }, role["data"]["permissions"].Select(x => (int)x["robject"]["id"]).ToArray());
            // Ordered by id ascending, page 2 of size 1 is the second permission saved, the one
            // for oid2. length counts both permissions.
            var perms = Post("/api/rolepermission/load", "{\"roleid\":" + roleid + ",\"order\":\"id\",\"direction\":\"asc\",\"pagesize\":1,\"pagenumber\":2}");
            Assert.Equal(2, (int)perms["length"]);
            Assert.Equal(oid2, (int)perms["total"][0]["objectid"]);
            // no order given
            Assert.Equal(oid2, (int)Post("/api/rolepermission/load", "{\"roleid\":" + roleid + ",\"pagesize\":1,\"pagenumber\":2}")["total"][0]["objectid"]);

            // Deleting the role also removes its rows in privebex_rolepermissions, as the SQL
            // count checks.
            Post("/api/role/action", "[{\"id\":" + roleid + ",\"actionstatus\":\"delete\"}]");
            Assert.Equal("No Record Found", (string)Post("/api/role/getinfo", "{\"id\":" + roleid + "}")["message"]);
            Assert.Equal(0L, Id("select count(*) from privebex_rolepermissions where roleid = @p0", roleid));
            Post("/api/roleobject/action", "[{\"id\":" + oid1 + ",\"actionstatus\":\"delete\"},{\"id\":" + oid2 + ",\"actionstatus\":\"delete\"}]");
            Assert.Equal(0L, Id("select count(*) from privebex_roleobjects where id in (@p0, @p1)", oid1, oid2));
            Assert.Equal("No record found", (string)Post("/api/roleobject/getinfo", "[{\"id\":" + oid1 + "}]")["message"]);
        }

        [Fact]
        public void CategoriesAreFilteredByTypeAndOrdered()
        {
            string t = Site.Unique("cat");
            // The rows are inserted by SQL with type 9 and a level equal to their suffix, in the
            // order 2, 1, 3. A correct result therefore has to come from the level sort, not from
            // insertion order.
            foreach (var l in new[] { "2", "1", "3" })
                Site.Sql("insert into categories (title, parentid, type, priority, status, mode, term, picturename, description, icon, level, records, created_at) values (@p0, 0, 9, 0, 1, 0, @p0, '', '', '', @p1, 0, now())", t + l, l);
            try
            {
                // loadall returns the whole list under categories. Titles are filtered by the
                // unique prefix so that other type 9 rows do not disturb the comparison.
                Func<string, string> titles = dir => string.Join(",", Post("/api/category/load", "{\"type\":9,\"order\":\"level\",\"direction\":\"" + dir + "\",\"loadall\":true}")["categories"]
                    .Select(c => (string)c["title"]).Where(s => s.StartsWith(t)).Select(s => s.Substring(t.Length)));
                Assert.Equal("1,2,3", titles("asc"));
                Assert.Equal("3,2,1", titles("desc"));
                // Loading type 8 must not include any of these type 9 rows.
                Assert.DoesNotContain(t, site.PostJson("/api/category/load", "{\"type\":8,\"loadall\":true}"));
            }
            finally
            {
                Site.Sql("delete from categories where title like @p0", t + "%");
            }
        }

        [Fact]
        public void ErrorLogIsAddedReadAndDeleted()
        {
            string text = Site.Unique("failure ");
            Assert.Equal("success", (string)Post("/api/log/proc", "{\"id\":0,\"description\":\"" + text + "\",\"url\":\"/x\",\"stack_trace\":\"at y\"}")["status"]);
            // Sorted by id descending with pagesize 1, the single row returned is the entry just
            // added; totalrows still counts the whole error_log table.
            var list = Post("/api/log/load", "{\"order\":\"id\",\"direction\":\"desc\",\"pagesize\":1}");
            Assert.Equal(text, (string)list["lstInfo"][0]["description"]);
            Assert.Equal(Id("select count(*) from error_log"), (long)list["totalrows"]);
            int id = (int)list["lstInfo"][0]["id"];
            Assert.Equal("/x", (string)Post("/api/log/getinfo", "[{\"id\":" + id + "}]")["model"]["url"]);

            Post("/api/log/action", "[{\"id\":" + id + ",\"actionstatus\":\"delete\"}]");
            Assert.Equal(0L, Id("select count(*) from error_log where id = @p0", id));
        }
    }
}
