/*
 * Covers the audio and channel listings. Tests write rows into the videos and users tables with
 * Site.Sql, read pages through a new Site client and match titles or user names in the HTML. Every
 * inserted row carries a name built from one Site.Unique value, and each web test deletes its rows
 * by that name at its end, so the deletes run only when the assertions before them pass. The last
 * test calls VideoBLL directly on an in-memory list to pin how an order string is parsed and how
 * date filter codes map to start dates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Xml;
using Cyronex.BLL;
using Cyronex.Entity;
using Xunit;

namespace DorvaLin.Tests
{
    public class AudioChannelsTests
    {
        // one public audio item (type 1) unless told otherwise
        static void Audio(string user, string title, int views = 0, int daysAgo = 0, int featured = 0, float rating = 0,
            string tags = "", string cats = "", int reviewed = 1, DateTime? date = null)
        {
            // Rows have galleryid 0, are enabled and have privacy 0, and the title also fills the
            // description. When date is given it overrides daysAgo, so a test can pin an exact
            // day; otherwise the date is now minus whole days.
            Site.Sql("insert into videos (galleryid, username, title, description, tags, categories, type, isenabled, isreviewed, isfeatured, privacy, date_added, views, avg_rating)"
                + " values (0, @p0, @p1, @p1, @p2, @p3, 1, 1, @p4, @p5, 0, @p6, @p7, @p8)",
                user, title, tags, cats, reviewed, featured, date ?? DateTime.Now.AddDays(-daysAgo), views, rating);
        }

        static void Member(string name, int views = 0, int daysAgo = 0, int enabled = 1)
        {
            // register_date is the date the channel date filters work on; the email is built from
            // the name, so each member gets a distinct one.
            Site.Sql("insert into users (username, email, password, isenabled, register_date, views, birthdate) values (@p0, @p1, '', @p2, @p3, @p4, now())",
                name, name + "@example.com", enabled, DateTime.Now.AddDays(-daysAgo), views);
        }

        static int Count(string page, string prefix)
        {
            // Counts list entries whose title text starts with prefix, and only entries rendered
            // with exactly class="title" right before that text.
            return Regex.Matches(page, "class=\"title\">" + prefix).Count;
        }

        [Fact]
        public void AudioListsSortAndFilterByDate()
        {
            string u = Site.Unique("au"), top = u + "top", hidden = u + "hidden", fresh = u + "fresh", rated = u + "rated";
            // Views one below the maximum put top first in mostviewed, and its age of 40 days
            // keeps it out of every date filter.
            Audio(u, top, views: int.MaxValue - 1, daysAgo: 40, tags: u);
            // hidden has the most views but is not reviewed, so the mostviewed check shows that
            // unreviewed items are dropped even when they would sort first.
            Audio(u, hidden, views: int.MaxValue, reviewed: 0, tags: u);
            Audio(u, fresh, featured: 1, tags: u);
            // The very large rating puts rated first in toprated; its age of 3 days places it
            // inside thisweek but outside today.
            Audio(u, rated, daysAgo: 3, rating: 1e7f, tags: u);
            var s = new Site();
            var page = s.Get("/audio");
            Assert.Contains(fresh, page);
            // The default page links its sort and filter routes with root-relative hrefs.
            Assert.Contains("href=\"/audio/mostviewed\"", page);
            Assert.Contains("href=\"/audio/added/thisweek\"", page);
            page = s.Get("/audio/mostviewed");
            Assert.Contains(top, page);
            Assert.DoesNotContain(hidden, page);
            Assert.Contains(rated, s.Get("/audio/toprated"));
            Assert.Contains(fresh, s.Get("/audio/recent/1"));
            page = s.Get("/audio/featured");
            Assert.Contains(fresh, page);
            Assert.DoesNotContain(top, page);
            foreach (var filter in new[] { "today", "thisweek", "thismonth" })
            {
                page = s.Get("/audio/added/" + filter);
                Assert.Contains(fresh, page);
                Assert.DoesNotContain(top, page);
            }
            // the same rules on one tag's items only
            page = s.Get("/audio/tag/filter/" + u + "/today");
            Assert.Contains(fresh, page);
            Assert.DoesNotContain(rated, page);
            page = s.Get("/audio/tag/filter/" + u + "/thisweek");
            Assert.Contains(rated, page);
            Assert.DoesNotContain(top, page);
            Assert.Contains(top, s.Get("/audio/tag/" + u));
            Site.Sql("delete from videos where username = @p0", u);
        }

        [Fact]
        public void TagListPagesAndCategoryListFiltersByName()
        {
            string u = Site.Unique("at"), cat = "0c" + u, other = u + "other";
            // 21 items aged 0 to 20 days; the counts below expect 20 on page 1 and 1 on page 2.
            for (int i = 0; i < 21; i++) Audio(u, u + "t" + i, daysAgo: i, tags: "music, " + u);
            Audio(u, u + "incat", cats: "jazz," + cat + ",rock");
            // The tag u + "fall" only starts with u, so the tag list must match whole tags; its
            // only category is jazz, so the category list must leave it out.
            Audio(u, other, cats: "jazz", tags: "music," + u + "fall");
            Site.Sql("insert into categories (title, parentid, type, status, priority, mode, records) values (@p0, 0, 7, 1, 0, 0, 1)", cat); // 7: audio
            var s = new Site();
            var page = s.Get("/audio/tag/" + u);
            // The prefix u + "t" counts only the 21 numbered items, not incat or other.
            Assert.Equal(20, Count(page, u + "t"));
            Assert.DoesNotContain(other, page);
            Assert.Contains("/audio/tag/" + u + "/2/", page);
            Assert.Equal(1, Count(s.Get("/audio/tag/" + u + "/2"), u + "t"));
            // A tag that extends u matches no item and gives the empty-list message.
            Assert.Contains("No record found.", s.Get("/audio/tag/" + u + "none"));
            page = s.Get("/audio/category/" + cat);
            Assert.Contains(u + "incat", page);
            Assert.DoesNotContain(other, page);
            // The category page links its date filters, and a filter combined with a sort order
            // still lists today's item.
            Assert.Contains("/audio/category/filter/" + cat + "/today", page);
            Assert.Contains(u + "incat", s.Get("/audio/category/filter/" + cat + "/today/mostviewed"));
            Assert.Contains("/audio/category/" + cat + "\"", s.Get("/audio/categories"));
            Site.Sql("delete from videos where username = @p0", u);
            Site.Sql("delete from categories where title = @p0", cat);
        }

        [Fact]
        public void ArchiveShowsOneMonthAndArchiveListLinksMonths()
        {
            string u = Site.Unique("ar");
            // One item in each of two consecutive months of a past year; the archive must split
            // them by month.
            Audio(u, u + "march", date: new DateTime(2001, 3, 15));
            Audio(u, u + "april", date: new DateTime(2001, 4, 15));
            var s = new Site();
            var page = s.Get("/audio/archive/march/2001");
            Assert.Contains(u + "march", page);
            Assert.DoesNotContain(u + "april", page);
            // An unrecognised month name with another year must not return the item.
            Assert.DoesNotContain(u + "march", s.Get("/audio/archive/smarch/2002"));
            // The invariant culture gives an English month name, lower-cased as in the archive
            // links.
            string month = DateTime.Now.ToString("MMMM", System.Globalization.CultureInfo.InvariantCulture).ToLower();
            Assert.Contains("/audio/archive/" + month + "/" + DateTime.Now.Year, s.Get("/audio/archive"));
            Assert.Contains("/audio/archive/" + month + "/" + DateTime.Now.Year, s.Get("/audio/archivelist"));
            Site.Sql("delete from videos where username = @p0", u);
        }

        [Fact]
        public void TagCloudAndItsLookupForm()
        {
            string t = "0" + Site.Unique("tg");
            Site.Sql("insert into tags (tagname, term, type, records) values (@p0, @p0, 4, 1)", t);
            var s = new Site();
            Assert.Contains("/audio/tag/" + t + "\"", s.Get("/audio/taglist"));
            // The query carries ?/ after the tag, and the redirect must end with the bare tag, so
            // those characters are dropped before the path is built.
            s.Post("/audio/taglist", new Dictionary<string, string> { { "Query", t + "?/" } });
            Assert.Equal(HttpStatusCode.Redirect, s.Status);
            Assert.EndsWith("/audio/taglist/search/" + t, s.Location);
            Assert.Contains("/audio/tag/" + t + "\"", s.Open("/audio/taglist/search/" + t));
            Site.Sql("delete from tags where tagname = @p0", t);
        }

        [Fact]
        public void QuickSearchFindsAudioByTerm()
        {
            string u = Site.Unique("qs");
            Audio(u, "song " + u);
            // Not reviewed, so search must skip it.
            Audio(u, "hidden " + u, reviewed: 0);
            var s = new Site();
            // The trailing ?! must also be dropped from the redirect path.
            s.Post("/audio/queryresult", new Dictionary<string, string> { { "Query", u + "?!" } }, "/audio");
            Assert.EndsWith("/audio/search/" + u, s.Location);
            var page = s.Open(new Uri(s.Location).PathAndQuery);
            Assert.Contains("song " + u, page);
            Assert.DoesNotContain("hidden " + u, page);
            Assert.Contains("href=\"/audio/added/today\"", page);
            Site.Sql("delete from videos where username = @p0", u);
        }

        [Fact]
        public void AdvancedSearchRedirectsToFilteredResultsAndReportsEmptyForm()
        {
            string u = Site.Unique("as"), cat = "0c" + u;
            Site.Sql("insert into categories (title, parentid, type, status, priority, mode, records) values (@p0, 0, 7, 1, 0, 0, 1)", cat); // 7: CategoryBLL.Types.Audio
            // The audio form posts categories by id, so the id is read back for the form check and
            // the post.
            string id = Site.Scalar("select id from categories where title = @p0", cat).ToString();
            Audio(u, u + "incat", cats: cat, views: 5);
            Audio(u, u + "outcat", cats: "jazz");
            // Same category, other user: the username option must exclude it.
            Audio("x" + u, u + "otheruser", cats: cat);
            var s = new Site();
            Assert.Contains("value=\"" + id + "\"", s.Get("/audio/searchoptions"));
            s.Post("/audio/searchoptions", new Dictionary<string, string> { { "term", u }, { "username", u }, { "order", "1" },
                { "categories", id }, { "isFeatured", "3" }, { "date_added", "1" } });
            // Worked query: term in the path, then o, usr, cat, isfr and dfilter in that order,
            // each carrying the posted value.
            Assert.EndsWith("/audio/search/" + u + "/?o=1&usr=" + u + "&cat=" + id + "&isfr=3&dfilter=1", s.Location);
            var page = s.Open(new Uri(s.Location).PathAndQuery);
            Assert.Contains(u + "incat", page);
            Assert.DoesNotContain(u + "outcat", page);
            Assert.DoesNotContain(u + "otheruser", page);
            // An empty form is not redirected: it comes back as 200 with an alert mentioning
            // required fields.
            page = s.Post("/audio/searchoptions", new Dictionary<string, string> { { "term", "" }, { "order", "" }, { "isFeatured", "" }, { "date_added", "" } }, "/audio/searchoptions");
            Assert.Equal(HttpStatusCode.OK, s.Status);
            Assert.Contains("class=\"alert\"", page);
            Assert.Contains("required", page);
            Site.Sql("delete from videos where username = @p0 or username = @p1", u, "x" + u);
            Site.Sql("delete from categories where title = @p0", cat);
        }

        [Fact]
        public void FeedsListNewestPublicAudioAsXml()
        {
            string u = Site.Unique("fd");
            Audio(u, u + "public");
            Audio(u, u + "hidden", reviewed: 0);
            var s = new Site();
            foreach (var feed in new[] { "/audio/rss", "/audio/atom" })
            {
                // XmlDocument.LoadXml throws on malformed XML; the declaration check on s.Body
                // then requires it to start the response exactly.
                var xml = new XmlDocument();
                xml.LoadXml(s.Get(feed));
                Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?>", s.Body);
                Assert.Contains(u + "public", xml.OuterXml);
                Assert.DoesNotContain(u + "hidden", xml.OuterXml);
            }
            Site.Sql("delete from videos where username = @p0", u);
        }

        [Fact]
        public void ChannelListsSortAndFilterByDate()
        {
            string u = Site.Unique("ch");
            // Views one below the maximum put top first in mostviewed, and its age of 40 days
            // keeps it out of every date filter.
            Member(u + "top", views: int.MaxValue - 1, daysAgo: 40);
            // off has the most views but is disabled, so mostviewed must leave it out.
            Member(u + "off", views: int.MaxValue, enabled: 0);
            Member(u + "fresh");
            Member(u + "week", daysAgo: 3);
            var s = new Site();
            var page = s.Get("/channels");
            Assert.Contains(u + "fresh", page);
            Assert.Contains("href=\"/channels/added/today\"", page);
            page = s.Get("/channels/mostviewed");
            Assert.Contains(u + "top", page);
            Assert.DoesNotContain(u + "off", page);
            page = s.Get("/channels/added/today");
            Assert.Contains(u + "fresh", page);
            // A member registered 3 days ago is outside today.
            Assert.DoesNotContain(u + "week", page);
            foreach (var filter in new[] { "thisweek", "thismonth" })
            {
                page = s.Get("/channels/added/" + filter);
                Assert.Contains(u + "fresh", page);
                Assert.DoesNotContain(u + "top", page);
            }
            // In this route the filter comes before the search term.
            page = s.Get("/channels/search/filter/thisweek/" + u);
            Assert.Contains(u + "week", page);
            Assert.DoesNotContain(u + "top", page);
            s.Get("/channels/page/2");
            Assert.Equal(HttpStatusCode.OK, s.Status);
            // Every member name here starts with u, so the LIKE pattern removes them all.
            Site.Sql("delete from users where username like @p0", u + "%");
        }

        [Fact]
        public void ChannelQuickSearchPagesResults()
        {
            string u = Site.Unique("cs");
            // 21 members whose names start with u; the counts below expect 20 on page 1 and 1 on
            // page 2.
            for (int i = 0; i < 21; i++) Member(u + "m" + i);
            var s = new Site();
            s.Post("/channels/queryresult", new Dictionary<string, string> { { "Query", u } }, "/channels");
            Assert.EndsWith("/channels/search/" + u, s.Location);
            var page = s.Open(new Uri(s.Location).PathAndQuery);
            Assert.Equal(20, Count(page, u));
            Assert.Contains("/channels/search/" + u + "/2/", page);
            Assert.Equal(1, Count(s.Get("/channels/search/" + u + "/2"), u));
            Site.Sql("delete from users where username like @p0", u + "%");
        }

        [Fact]
        public void ChannelAdvancedSearchFiltersByDateAndReportsEmptyForm()
        {
            string u = Site.Unique("ca");
            Member(u + "today");
            Member(u + "old", daysAgo: 3);
            var s = new Site();
            Assert.Contains("name=\"date_added\"", s.Get("/channels/searchoptions"));
            s.Post("/channels/searchoptions", new Dictionary<string, string> { { "term", u }, { "order", "1" }, { "date_added", "1" } });
            // With only term, order and date_added posted, the query holds just o and dfilter.
            Assert.EndsWith("/channels/search/" + u + "/?o=1&dfilter=1", s.Location);
            var page = s.Open(new Uri(s.Location).PathAndQuery);
            Assert.Contains(u + "today", page);
            Assert.DoesNotContain(u + "old", page);
            // An empty term returns the form with an alert instead of a redirect.
            page = s.Post("/channels/searchoptions", new Dictionary<string, string> { { "term", "" }, { "date_added", "" } }, "/channels/searchoptions");
            Assert.Contains("class=\"alert\"", page);
            Site.Sql("delete from users where username like @p0", u + "%");
        }

        [Fact]
        public void VideoBllOrdersByParsedColumnsAndDatesFromFilter()
        {
            // Items 1 and 3 tie on views, so liked decides between them.
            var items = new[] {
                new VideoDataEntity { videoid = 1, views = 5, liked = 1 },
                new VideoDataEntity { videoid = 2, views = 9, liked = 1 },
                new VideoDataEntity { videoid = 3, views = 5, liked = 7 } }.AsQueryable();
            // Worked: descending views then likes gives 2 (9 views), 3 (5 views, 7 likes), 1 (5
            // views, 1 like); the v. prefix is accepted.
            Assert.Equal(new long[] { 2, 3, 1 }, VideoBLL.OrderBy(items, "v.views desc, v.liked desc").Select(p => p.videoid).ToArray());
            // Without a direction both columns sort ascending: 1, 3, 2.
            Assert.Equal(new long[] { 1, 3, 2 }, VideoBLL.OrderBy(items, "views, liked").Select(p => p.videoid).ToArray());
            // The time part of now checks that DateFrom returns midnight values.
            var now = new DateTime(2020, 3, 31, 15, 0, 0);
            Assert.Equal(new DateTime(2020, 3, 31), VideoBLL.DateFrom(1, now));
            Assert.Equal(new DateTime(2020, 3, 24), VideoBLL.DateFrom(2, now));
            // Code 1 gives midnight of the same day, code 2 seven days earlier, and code 3 one
            // month back; from the last day of a 31-day month that lands on the last day of the
            // shorter February.
            Assert.Equal(new DateTime(2020, 2, 29), VideoBLL.DateFrom(3, now));
        }
    }
}
