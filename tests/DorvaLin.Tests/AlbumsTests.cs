/*
 * Drives the album pages end to end. Each test writes gallery, category or tag rows straight into
 * the database through Site.Sql, fetches the rendered pages with a Site client and checks which
 * titles appear and in what order. Titles and category and tag names come from Site.Unique, so a
 * test can pick out its own rows among whatever else the shared database holds, and a unique
 * category or tag URL acts as a list holding only that test's rows. Gallery rows stay in the
 * database after a test; categories and tags are deleted at the end of their tests.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Xml.Linq;
using Xunit;

namespace DorvaLin.Tests
{
    // Album lists, searches and feeds (albumsController over GalleryBLLC).
    public class AlbumsTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test method, so each test gets its own
        /// Site client even though the field is shared by all methods.
        /// </summary>
        readonly Site site = new Site();

        // A gallery row; type 0 photos, 1 videos, 2 audio. Public unless privacy/approved/enabled say otherwise.
        static string Album(string title, int type = 0, string cats = "", string tags = "", double daysAgo = 0, int views = 0,
            float rating = 0, int featured = 0, int privacy = 0, int approved = 1, int enabled = 1, string description = "")
        {
            // The parameters fill @p0 to @p11 by position in the argument list, so reordering the
            // arguments moves values into other columns without any error. The added date is now
            // minus daysAgo, and fractional days are kept, which lets the archive test land a row
            // on a chosen past calendar day.
            Site.Sql("INSERT INTO galleries (title, description, categoryid, isdisabled, isapproved, isadult, views, comments, liked, disliked, tags, added_date, iscomments, total_photos, username, picturename, isfeatured, categories, iscloud, privacy, language, type, mode, authkey, favorites, customcover, total_rating, ratings, avg_rating, artistid) " +
                "VALUES (@p0, @p1, 0, @p2, @p3, 0, @p4, 0, 0, 0, @p5, @p6, 1, 0, 'h5user', 'none', @p7, @p8, 0, @p9, 'en', @p10, 0, '', 0, 0, 0, 0, @p11, 0)",
                title, description, enabled, approved, views, tags, DateTime.Now.AddDays(-daysAgo), featured, cats, privacy, type, rating);
            return title;
        }

        // Checks that each title appears in the page in the given order.
        static void InOrder(string body, params string[] titles)
        {
            // at holds the index of the previous match; starting at -1 lets the first title sit
            // anywhere, including index 0.
            int at = -1;
            foreach (var t in titles)
            {
                // Wrapping the title in > and < matches it only as the whole text of an element,
                // so a title inside an attribute or inside a longer title does not count. A
                // missing title gives -1, which cannot be greater than at, so the assertion fails.
                int i = body.IndexOf(">" + t + "<", StringComparison.Ordinal);
                Assert.True(i > at, t + " is not in place");
                at = i;
            }
        }

        [Fact]
        public void ListsShowOnlyPublicAlbumsOfTheirType()
        {
            string c = Site.Unique("cat");
            string photo = Album(Site.Unique("Photo"), 0, c), video = Album(Site.Unique("Video"), 1, c), audio = Album(Site.Unique("Audio"), 2, c);
            // These rows share the photo's type and category, so only privacy, approval or the
            // enabled flag can keep them out of the category list checked below.
            string priv = Album(Site.Unique("Private"), 0, c, privacy: 1), link = Album(Site.Unique("Link"), 0, c, privacy: 2);
            string unapproved = Album(Site.Unique("Unapproved"), 0, c, approved: 0), disabled = Album(Site.Unique("Disabled"), 0, c, enabled: 0);

            // The plain type lists also hold rows from other tests, so they are only checked for
            // presence; the exclusion checks run on the unique category.
            Assert.Contains(photo, site.Get("/albums"));
            Assert.Equal(HttpStatusCode.OK, site.Status);
            Assert.Contains(photo, site.Get("/albums/photos"));
            Assert.Contains(video, site.Get("/albums/videos"));
            Assert.Contains(audio, site.Get("/albums/audio"));

            // The category list is the one place where a missing title proves filtering: every row
            // in this test shares category c.
            var body = site.Get("/albums/photos/category/" + c);
            Assert.Contains(photo, body);
            foreach (var hidden in new[] { video, audio, priv, link, unapproved, disabled })
                Assert.DoesNotContain(hidden, body);
            Assert.Contains(video, site.Get("/albums/videos/category/" + c));
            // site.Body holds the last response, here the videos category page fetched on the line
            // above.
            Assert.DoesNotContain(photo, site.Body);
            // A category that no row uses gives the empty-list message rather than an error page.
            Assert.Contains("No record found", site.Get("/albums/photos/category/" + Site.Unique("none")));
            // the placeholder images that lists and album pages link
            Assert.Contains("src=\"" + Site.Url + "/assets/images/default.png\"", site.Get("/albums/photos"));
            // Each placeholder the pages link must be served with status 200.
            foreach (var image in new[] { "images/default.png", "images/video-thumbnail.jpg", "img/dmember.png", "img/default_profile.gif" })
            {
                site.Get("/assets/" + image);
                Assert.Equal(HttpStatusCode.OK, site.Status);
            }
        }

        [Fact]
        public void SortOrdersRankAlbums()
        {
            string c = Site.Unique("cat");
            // Worked order: ages 0, 1 and 2 days give recent, rated, viewed by date; views 1, 10
            // and 100 give viewed, rated, recent; ratings 0, 5 and 1 give rated, viewed, recent;
            // only rated is featured.
            string viewed = Album(Site.Unique("Viewed"), 0, c, daysAgo: 2, views: 100, rating: 1);
            string rated = Album(Site.Unique("Rated"), 0, c, daysAgo: 1, views: 10, rating: 5, featured: 1);
            string recent = Album(Site.Unique("Recent"), 0, c, views: 1);

            InOrder(site.Get("/albums/photos/category/" + c), recent, rated, viewed);
            InOrder(site.Get("/albums/photos/category/" + c + "/mostviewed"), viewed, rated, recent);
            InOrder(site.Get("/albums/photos/category/" + c + "/toprated"), rated, viewed, recent);
            var featured = site.Get("/albums/photos/category/" + c + "/featured");
            Assert.Contains(rated, featured);
            Assert.DoesNotContain(viewed, featured);

            // Without a category only the status is checked, since other tests' rows fill these
            // lists.
            foreach (var order in new[] { "mostviewed", "toprated", "featured", "recent" })
            {
                site.Get("/albums/photos/" + order);
                Assert.Equal(HttpStatusCode.OK, site.Status);
            }
            Assert.Contains(rated, site.Get("/albums/photos/featured"));
            // the sort links of a category list stay within the category
            Assert.Contains("/albums/photos/category/" + c + "/toprated\"", site.Get("/albums/photos/category/" + c));
        }

        [Fact]
        public void DateFiltersKeepRecentAlbums()
        {
            // Ages are 0, 3, 20 and 60 days, so each wider date filter takes in one more row and
            // no filter takes in old.
            string c = Site.Unique("cat");
            string today = Album(Site.Unique("Today"), 0, c);
            string week = Album(Site.Unique("Week"), 0, c, daysAgo: 3);
            string month = Album(Site.Unique("Month"), 0, c, daysAgo: 20);
            string old = Album(Site.Unique("Old"), 0, c, daysAgo: 60);

            var expect = new Dictionary<string, string[]>
            {
                { "today", new[] { today } }, { "thisweek", new[] { today, week } }, { "thismonth", new[] { today, week, month } }
            };
            foreach (var f in expect)
            {
                var body = site.Get("/albums/photos/category/filter/" + c + "/" + f.Key);
                foreach (var t in new[] { today, week, month, old })
                    Assert.True(body.Contains(t) == Array.IndexOf(f.Value, t) >= 0, f.Key + ": " + t);
            }
            // A date filter combined with a sort order still filters: the 20-day-old row stays out
            // of thisweek.
            var ordered = site.Get("/albums/photos/category/filter/" + c + "/thisweek/toprated");
            Assert.Contains(week, ordered);
            Assert.DoesNotContain(month, ordered);
            foreach (var f in expect.Keys)
                Assert.Contains(today, site.Get("/albums/photos/added/" + f));
        }

        [Fact]
        public void PagesSplitTheList()
        {
            // The test reads the configurations value with id 80 as the page size and adds size +
            // 1 rows aged 0 to size days, so exactly the oldest row falls past page 1. With a size
            // of 20, rows 0 to 19 fill page 1 and row 20 is alone on page 2.
            int size = Convert.ToInt32(Site.Scalar("SELECT value FROM configurations WHERE id = 80"));
            string c = Site.Unique("cat");
            var titles = new List<string>();
            for (int i = 0; i <= size; i++)
                titles.Add(Album(Site.Unique("Paged"), 0, c, daysAgo: i));

            var first = site.Get("/albums/photos/category/" + c);
            Assert.Contains(titles[0], first);
            Assert.DoesNotContain(titles[size], first);
            // The first page links page 2 with a trailing slash.
            Assert.Contains("/albums/photos/category/" + c + "/2/", first);
            var second = site.Get("/albums/photos/category/" + c + "/2");
            Assert.Contains(titles[size], second);
            Assert.DoesNotContain(titles[0], second);
            Assert.Contains("Page: 2", second);

            // Paging routes without a category only have to answer 200.
            site.Get("/albums/photos/page/2");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            site.Get("/albums/photos/mostviewed/2");
            Assert.Equal(HttpStatusCode.OK, site.Status);
        }

        [Fact]
        public void TagAndArchiveListings()
        {
            string tag = Site.Unique("tg");
            // The tag sits between spaces after the commas, so matching must ignore whitespace
            // around each tag.
            string tagged = Album(Site.Unique("Tagged"), 0, tags: "sea, " + tag + ", sky");
            // This row's tag only ends with the tag text, so the tag list must match whole tags,
            // not substrings.
            string other = Album(Site.Unique("Other"), 0, tags: "sea,acid" + tag);
            var body = site.Get("/albums/photos/tag/" + tag);
            Assert.Contains(tagged, body);
            Assert.DoesNotContain(other, body);
            Assert.Contains(tagged, site.Get("/albums/photos/tag/" + tag + "/toprated"));
            Assert.Contains(tagged, site.Get("/albums/photos/tag/filter/" + tag + "/today"));

            // daysAgo is the fractional number of days back to a fixed past day, so added_date
            // lands on that day at the current time of day.
            string archived = Album(Site.Unique("Archived"), 0, daysAgo: (DateTime.Now - new DateTime(2003, 3, 15)).TotalDays);
            Assert.Contains(archived, site.Get("/albums/photos/archive/march/2003"));
            Assert.DoesNotContain(archived, site.Get("/albums/photos/archive/april/2003"));
            // The same month shown for videos must leave out a photo album.
            Assert.DoesNotContain(archived, site.Get("/albums/videos/archive/march/2003"));

            // The invariant culture gives an English month name, which the archive links use in
            // lower case.
            var month = DateTime.Now.ToString("MMMM", System.Globalization.CultureInfo.InvariantCulture);
            Assert.Contains("/albums/videos/archive/" + month.ToLower() + "/" + DateTime.Now.Year, site.Get("/albums/videos/archivelist"));
        }

        [Fact]
        public void CategoryDirectoryListsCategoriesOfTheType()
        {
            // category types: 5 photo albums, 0 videos (CategoryBLL.Types)
            string name = Site.Unique("aaa"), video = Site.Unique("aaa");
            // Each object array is the parameter list of one insert; @p0 fills both title and
            // term.
            foreach (var c in new[] { new object[] { name, 5 }, new object[] { video, 0 } })
                Site.Sql("INSERT INTO categories (title, parentid, created_at, type, priority, status, mode, term, picturename, description, records, level, icon) VALUES (@p0, 0, NOW(), @p1, 0, 1, 0, @p0, '', '', 0, '', '')", c);
            var body = site.Get("/albums/photos/categories");
            Assert.Contains("/albums/photos/category/" + name + "\"", body);
            Assert.DoesNotContain(video, body);
            Assert.Contains("/albums/videos/category/" + video + "\"", site.Get("/albums/videos/categories"));
            // site.Body is now the videos directory, which must not list the photo-album category.
            Assert.DoesNotContain(name, site.Body);
            // Cleanup is the last statement, so it runs only when every assertion above has
            // passed.
            Site.Sql("DELETE FROM categories WHERE title IN (@p0, @p1)", name, video);
        }

        [Fact]
        public void TagCloudAndTagLookup()
        {
            // the cloud is sorted by name: the later "00" tag comes first
            string term = Site.Unique("01"), first = Site.Unique("00");
            foreach (var t in new[] { term, first })
                Site.Sql("INSERT INTO tags (tagname, type, records, term, status, tag_type) VALUES (@p0, 2, 1, @p0, 1, 0)", t);
            InOrder(site.Get("/albums/photos/taglist"), first, term);

            // The form post is answered with a redirect that is not followed; its target is read
            // from site.Location.
            site.Post("/albums/photos/taglist", new Dictionary<string, string> { { "AlbumTypePath", "photos" }, { "Query", term } }, "/albums/photos/taglist");
            Assert.Equal(HttpStatusCode.Redirect, site.Status);
            Assert.EndsWith("/albums/photos/taglist/search/" + term, site.Location);
            var body = site.Open("/albums/photos/taglist/search/" + term);
            Assert.Contains("/albums/photos/tag/" + term + "\"", body);
            // An unknown tag gives the empty-list message.
            Assert.Contains("No record found", site.Get("/albums/photos/taglist/search/" + Site.Unique("none")));
            Site.Sql("DELETE FROM tags WHERE term IN (@p0, @p1)", term, first);
        }

        [Fact]
        public void QuickSearchFindsAlbumsByTitleTagsAndDescription()
        {
            string word = Site.Unique("find");
            string byTitle = Album("Title " + word, 0);
            // This title lacks the word, so only a search of the description can find it.
            string byDescription = Album(Site.Unique("Desc"), 0, description: "about " + word);
            // The video shares the word but not the type, so a photo search must leave it out.
            string video = Album(Site.Unique("Vid") + " " + word, 1);

            // The posted Type picks the type segment of the redirect target.
            site.Post("/albums/queryresult", new Dictionary<string, string> { { "Type", "photos" }, { "Query", word } }, "/albums/photos");
            Assert.Equal(HttpStatusCode.Redirect, site.Status);
            Assert.EndsWith("/albums/photos/search/" + word, site.Location);
            var body = site.Open("/albums/photos/search/" + word);
            Assert.Contains(byTitle, body);
            Assert.Contains(byDescription, body);
            Assert.DoesNotContain(video, body);
            Assert.Contains(video, site.Get("/albums/videos/search/" + word));
            Assert.Contains("No record found", site.Get("/albums/photos/search/" + Site.Unique("none")));
        }

        [Fact]
        public void AdvancedSearchBuildsItsQuery()
        {
            string c = Site.Unique("cat"), word = Site.Unique("adv");
            // Both rows share the word and category, and their views (50 and 5) give top before
            // seen under order 1.
            string seen = Album("Seen " + word, 1, c, views: 5), top = Album("Top " + word, 1, c, views: 50);
            // Same word, other category: the category option must exclude it.
            string elsewhere = Album("Else " + word, 1, Site.Unique("cat"));

            var form = site.Get("/albums/videos/searchoptions");
            Assert.Equal(HttpStatusCode.OK, site.Status);
            // The videos form carries album type 1 in a field named AlbumType.
            Assert.Contains("name=\"AlbumType\" value=\"1\"", form);

            site.Post("/albums/videos/searchoptions", new Dictionary<string, string>
            {
                { "AlbumType", "1" }, { "term", word }, { "order", "1" }, { "date_added", "0" }, { "isFeatured", "3" }, { "categories", c }
            });
            Assert.Equal(HttpStatusCode.Redirect, site.Status);
            // Only o and cat appear up to the category value; date_added 0 and isFeatured 3 add no
            // parameters before it.
            Assert.Contains("/albums/videos/search/" + word + "/?o=1&cat=" + c, site.Location);
            // site.Location is absolute, so PathAndQuery turns it back into a site path for Open.
            var body = site.Open(new Uri(site.Location).PathAndQuery);
            InOrder(body, top, seen);
            Assert.DoesNotContain(elsewhere, body);
        }

        [Fact]
        public void FeedsAreValidXml()
        {
            string title = Album(Site.Unique("Feed"), 2);
            // XDocument.Parse throws on malformed XML, which fails the test before any assertion.
            var rss = XDocument.Parse(site.Get("/albums/audio/rss"));
            Assert.Equal("rss", rss.Root.Name.LocalName);
            Assert.Contains(title, rss.ToString());
            var atom = XDocument.Parse(site.Get("/albums/audio/atom"));
            Assert.Equal("feed", atom.Root.Name.LocalName);
            Assert.Contains(title, atom.ToString());
            // An audio album must not reach the photos feed.
            Assert.DoesNotContain(title, site.Get("/albums/photos/rss"));
        }
    }
}
