/*
 * Exercises albums through their JSON API, their public pages, the category and tag landing pages,
 * the sitemaps and the search. Most calls go through an anonymous session. Create saves an album
 * through the proc action and returns its id. Upload sends a one-chunk PNG as a signed-in owner,
 * and PhotosDir finds the member's photo folder in the source tree so tests can check the files on
 * disk. Tests mix API calls, direct SQL updates that set up states such as view counts, adult
 * flags and linked media rows, and page GETs that check the HTML, redirects and sitemap XML.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DorvaLin.Tests
{
    // The album API, the album page, the category/tag landing pages, the sitemaps and the site search.
    public class AlbumPageTests
    {
        /// <summary>
        /// The anonymous session behind Api and Create; the album proc and load actions accept it.
        /// </summary>
        readonly Site site = new Site();

        /// <summary>
        /// Posts to /api/album/&lt;action&gt;, requires HTTP 200 and parses the reply.
        /// </summary>
        JToken Api(string action, string json)
        {
            site.PostJson("/api/album/" + action, json);
            Assert.Equal(HttpStatusCode.OK, site.Status);
            return JToken.Parse(site.Body);
        }

        // Creates a public photo album through the admin proc and returns its id.
        long Create(string user, string title, string tags, string cats, string pics)
        {
            // The proc body is an array holding one object. Pictures are passed as comma-separated
            // file names, and the description carries HTML.
            var r = Api("proc", "[{\"galleryid\":0,\"username\":\"" + user + "\",\"title\":\"" + title + "\",\"description\":\"<b>About</b> " + title +
                "\",\"tags\":\"" + tags + "\",\"categories\":\"" + cats + "\",\"type\":0,\"privacy\":0,\"picturename\":\"" + pics + "\"}]");
            Assert.Equal("success", (string)r["status"]);
            return (long)r["item"]["galleryid"];
        }

        /// <summary>
        /// Climbs from the test binaries' folder to the first ancestor containing src/DorvaLin,
        /// then builds contents/member/&lt;user&gt;/photos under it.
        /// </summary>
        static string PhotosDir(string user)
        {
            var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(d.FullName, "src", "DorvaLin"))) d = d.Parent;
            return Path.Combine(d.FullName, "src", "DorvaLin", "contents", "member", user, "photos");
        }

        /// <summary>
        /// Draws a blank 400×300 bitmap with System.Drawing and returns it PNG-encoded, to serve as
        /// an uploaded image.
        /// </summary>
        static byte[] Png()
        {
            using (var bmp = new System.Drawing.Bitmap(400, 300))
            using (var ms = new MemoryStream())
            {
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The form carries the file name, chunk 0 and the bytes, and the UName header names the
        /// member whose folder receives the file. The stored name is read from file_name in the
        /// reply, and later checks use that name rather than the one sent.
        /// </summary>
        string Upload(Site owner, string user, string name)
        {
            var form = new MultipartFormDataContent();
            form.Add(new StringContent(name), "name");
            form.Add(new StringContent("0"), "chunk");
            form.Add(new ByteArrayContent(Png()), "file", name);
            var req = new HttpRequestMessage(HttpMethod.Post, Site.Url + "/api/album/uploads") { Content = form };
            req.Headers.Add("UName", user);
            var r = JToken.Parse(owner.Send(req));
            Assert.Equal("OK", (string)r["msg"]);
            return (string)r["file_name"];
        }

        [Fact]
        public void ApiCreatesUploadsLoadsAuthorizesAndDeletes()
        {
            string user = Site.Unique("al"), title = Site.Unique("Trip ");
            string dir = PhotosDir(user);
            var owner = Site.SignedIn(user);
            // The thumbs and midthumbs folders are created before uploading. Each upload must then
            // leave a copy in the main folder and in both of these.
            Directory.CreateDirectory(Path.Combine(dir, "thumbs"));
            Directory.CreateDirectory(Path.Combine(dir, "midthumbs"));
            var files = new List<string>();
            for (int i = 0; i < 3; i++) files.Add(Upload(owner, user, "p" + i + ".png"));
            foreach (var f in files)
                foreach (var sub in new[] { "", "thumbs", "midthumbs" })
                    Assert.True(File.Exists(Path.Combine(dir, sub, f)), sub + "/" + f);

            string remove = "[{\"username\":\"" + user + "\",\"picturename\":\"" + files[2] + "\"}]";
            // A different member's removefile call is refused, and the file must still exist
            // afterwards.
            Assert.Contains("Permission denied", Site.SignedIn(Site.Unique("mem")).PostJson("/api/album/removefile", remove));
            Assert.True(File.Exists(Path.Combine(dir, files[2])));
            Assert.Equal("success", (string)JToken.Parse(owner.PostJson("/api/album/removefile", remove))["status"]);
            foreach (var sub in new[] { "", "thumbs", "midthumbs" })
                Assert.False(File.Exists(Path.Combine(dir, sub, files[2])));

            // Only the first two uploads are attached; the third was removed above.
            long id = Create(user, title, "sea,sun", "Nature,Travel", files[0] + "," + files[1]);
            // Filtering by this unique username gives count 1. The albums come back under the key
            // categories.
            var load = Api("load", "{\"type\":0,\"username\":\"" + user + "\",\"order\":\"galleryid\",\"direction\":\"desc\",\"pagenumber\":1,\"pagesize\":20,\"loadall\":false}");
            Assert.Equal(1, (int)load["count"]);
            Assert.Equal(title, (string)load["categories"][0]["title"]);
            var info = Api("getinfo", "{\"galleryid\":" + id + "}");
            Assert.Equal("Nature,Travel", (string)info["record"]["categories"]);
            Assert.Equal("sea,sun", (string)info["record"]["tags"]);
            Assert.Equal("success", (string)Api("get_sm_info", "{\"galleryid\":" + id + "}")["status"]);
            // authorize_author answers true only for the album's own username.
            Assert.True((bool)Api("authorize_author", "{\"galleryid\":" + id + ",\"username\":\"" + user + "\"}")["status"]);
            Assert.False((bool)Api("authorize_author", "{\"galleryid\":" + id + ",\"username\":\"someoneelse\"}")["status"]);

            Assert.Equal("success", (string)Api("action", "[{\"galleryid\":" + id + ",\"actionstatus\":\"delete\"}]")["status"]);
            Assert.Equal("No record found", (string)Api("getinfo", "{\"galleryid\":" + id + "}")["message"]);
        }

        [Fact]
        public void OwnerEditKeepsCountersAndBadInputIsRefused()
        {
            string user = Site.Unique("ow");
            // proc_macc takes a plain object, where proc takes an array.
            var r = Api("proc_macc", "{\"galleryid\":0,\"username\":\"" + user + "\",\"title\":\"First title\",\"description\":\"d\",\"tags\":\"a,b\",\"categories\":\"Nature\",\"type\":0,\"privacy\":0}");
            long id = (long)r["item"]["galleryid"];
            // Views are set by SQL, and the owner's edit must change the title while leaving this
            // counter at 7.
            Site.Sql("update galleries set views = 7 where galleryid = @p0", id);
            Api("proc_macc", "{\"galleryid\":" + id + ",\"title\":\"Second title\",\"description\":\"d\",\"tags\":\"a\",\"categories\":\"Travel\",\"privacy\":0}");
            Assert.Equal("Second title", (string)Site.Scalar("select title from galleries where galleryid = @p0", id));
            Assert.Equal(7, Convert.ToInt32(Site.Scalar("select views from galleries where galleryid = @p0", id)));

            string longword = new string('x', 40);
            // One 40-letter tag makes the whole tag list invalid, and a 40-letter title is refused
            // through proc.
            Assert.Equal("Invalid tags", (string)Api("proc_macc", "{\"galleryid\":0,\"username\":\"" + user + "\",\"title\":\"Fine\",\"tags\":\"ok," + longword + "\"}")["message"]);
            Assert.Equal("Invalid title", (string)Api("proc", "[{\"galleryid\":0,\"username\":\"" + user + "\",\"title\":\"" + longword + "\",\"tags\":\"\"}]")["message"]);
        }

        [Fact]
        public void AlbumPageShowsPhotosInEachModeAfterAdultGateAndApprovalNotice()
        {
            string user = Site.Unique("pg"), title = Site.Unique("Harbour ");
            long id = Create(user, title, "boats", "Nature", "a1.jpg,b2.jpg,c3.jpg");
            // The slug is the title lowercased with spaces turned into hyphens; for example,
            // "Harbour 5" becomes "harbour-5".
            string path = "/album/" + id + "/" + title.ToLower().Replace(' ', '-');

            string page = site.Get(path);
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.Contains("<title>" + title, page);
            // The default view links to midthumbs copies, org=1 links to the originals with no
            // midthumbs path, and slidshow=1 renders the slideshow markup.
            Assert.Contains("photos/midthumbs/b2.jpg", page);
            Assert.Contains("photos/c3.jpg", site.Get(path + "?org=1"));
            Assert.DoesNotContain("midthumbs/", site.Body);
            Assert.Contains("class=\"slideshow\"", site.Get(path + "?slidshow=1"));

            // The SQL update marks the album adult and unapproved. A new session then gets
            // redirected to validateadult, with the album path passed in surl.
            Site.Sql("update galleries set isadult = 1, isapproved = 0 where galleryid = @p0", id);
            var guest = new Site();
            guest.Get(path);
            Assert.Contains("home/validateadult?surl=", guest.Location);
            string gate = new Uri(guest.Location).PathAndQuery;
            guest.Get(gate);
            // the gate form's own token (the last on the page, after the layout's search box), as a first-time browser sends it
            var tokens = System.Text.RegularExpressions.Regex.Matches(guest.Body, "__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)");
            // Posting the gate form with submit=enter answers with a redirect. The session that
            // posted it can then see the photos, along with the notice that the album awaits
            // approval.
            guest.Post(gate, new Dictionary<string, string> { { "submit", "enter" }, { "__RequestVerificationToken", tokens[tokens.Count - 1].Groups[1].Value } });
            Assert.Equal(HttpStatusCode.Redirect, guest.Status);
            page = guest.Get(path);
            Assert.Contains("a1.jpg", page);
            Assert.Contains("awaiting approval", page);
        }

        [Fact]
        public void AudioAlbumPlaysItsItemAlsoWhenTheMediaIdIsInThePath()
        {
            var r = Api("proc", "[{\"galleryid\":0,\"username\":\"tuner\",\"title\":\"" + Site.Unique("Songs ") + "\",\"tags\":\"\",\"categories\":\"Nature\",\"type\":2,\"privacy\":0}]");
            long id = (long)r["item"]["galleryid"];
            // The album's item count and a media row with type 1 are written by SQL. The player's
            // src is built from the username and the videofilename.
            Site.Sql("update galleries set total_photos = 1 where galleryid = @p0", id);
            Site.Sql("insert into videos (galleryid, type, isenabled, isreviewed, ispublished, title, username, videofilename) values (@p0, 1, 1, 1, 1, 'song', 'tuner', 'song.mp3')", id);
            long vid = Convert.ToInt64(Site.Scalar("select max(videoid) from videos where galleryid = @p0", id));
            Assert.Contains("<audio controls src=\"" + Site.Url + "/contents/member/tuner/audio/song.mp3\"", site.Get("/album/" + id + "/songs"));
            // Putting the media id in the path, before the slug, renders the same player.
            Assert.Contains("<audio controls src=\"" + Site.Url + "/contents/member/tuner/audio/song.mp3\"", site.Get("/album/" + id + "/" + vid + "/song"));
        }

        [Fact]
        public void CategoryAndTagPagesListTheirAlbums()
        {
            string cat = Site.Unique("cat"), tag = Site.Unique("tag"), t1 = Site.Unique("One "), t2 = Site.Unique("Two ");
            // t1 carries the unique tag, and both albums share the unique category. The category
            // page must list both, while the tag page lists only t1.
            Create("lander", t1, tag, cat, "x.jpg");
            Create("lander", t2, "other", cat + ",Travel", "y.jpg");
            string page = site.Get("/category/" + cat);
            Assert.Contains(t1, page);
            Assert.Contains(t2, page);
            page = site.Get("/tag/" + tag);
            Assert.Contains(t1, page);
            Assert.DoesNotContain(t2, page);
        }

        [Fact]
        public void SitemapsListWhatWasCreated()
        {
            string title = Site.Unique("Map "), tag = Site.Unique("maptag"), cat = Site.Unique("mapcat");
            long id = Create("mapper", title, tag, "Nature", "m.jpg");
            // A type 5 category and a media row are added by SQL so that the category and video
            // sitemaps have entries to show.
            Site.Sql("insert into categories (title, parentid, created_at, type, priority, status, mode, term, picturename, description, records, level, icon) values (@p0, 0, now(), 5, 0, 1, 0, @p0, '', '', 0, '', '')", cat);
            Site.Sql("insert into videos (galleryid, type, isenabled, isreviewed, ispublished, title, username, videofilename) values (@p0, 0, 1, 1, 1, 'clip', 'mapper', 'clip.mp4')", id);
            long vid = Convert.ToInt64(Site.Scalar("select max(videoid) from videos where galleryid = @p0", id));
            var checks = new Dictionary<string, string> {
                { "/sitemaps/albums?type=0", "/album/" + id + "/" },
                { "/sitemaps/categories?type=5", "/category/" + cat },
                { "/sitemaps/tags?type=2", "/tag/" + tag },
                { "/sitemaps/videos?type=0", "/album/" + id + "/" + vid + "/" } };
            // Each sitemap is fetched with rt=0 and rt=1. Both must parse as XML with a urlset
            // root and contain the expected link fragment.
            foreach (var c in checks)
                foreach (var rt in new[] { "0", "1" })
                {
                    string xml = site.Get(c.Key + "&rt=" + rt);
                    Assert.Equal("urlset", XDocument.Parse(xml).Root.Name.LocalName);
                    Assert.Contains(c.Value, xml);
                }
        }

        [Fact]
        public void SearchShowsResultsStoresTermOnceAndHeaderBoxLandsThere()
        {
            string word = Site.Unique("srch");
            Create("seeker", "Found " + word, "", "Nature", "s.jpg");
            // Configuration row 60 is saved, set to '1' for the searches and restored in finally.
            // With it set, two identical searches store the term only once among the type 5 tags.
            string old = Convert.ToString(Site.Scalar("select value from configurations where id = 60"));
            Site.Sql("update configurations set value = '1' where id = 60");
            try
            {
                Assert.Contains("Found " + word, site.Get("/search/result/" + word));
                site.Get("/search/result/" + word);
                Assert.Equal(1L, Convert.ToInt64(Site.Scalar("select count(*) from tags where term = @p0 and type = 5", word)));
            }
            finally { Site.Sql("update configurations set value = @p0 where id = 60", old); }

            // The header search box posts Query and redirects to the result page for that word.
            site.Post("/search/query", new Dictionary<string, string> { { "Query", word } }, "/");
            Assert.EndsWith("/search/result/" + word, site.Location);
        }
    }
}
