/*
 * Serves the audio section of the site as MVC actions: Atom and RSS feeds, listing pages filtered
 * by order, date window, category, tag or archive month, a search page, tag and category
 * directories, and the advanced search form. Most listing actions follow one path. They read route
 * values, pick an order-by clause, a date-filter code and a featured flag, and build matching page
 * and pagination URLs. They then fill a VideoListViewModel whose QueryOptions go to VideoBLL.Count
 * and, only when that count is above zero, to VideoBLL.LoadItems. The two search-form posts
 * redirect to the GET search action, which reads the extra options back from request parameters.
 */
using Cyronex.BLL;
using Cyronex.Entity;
using Cyronex.Scripts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Cyronex.Utility;
using Cyronex.Settings;
using Cyronex.models;
using DorvaLin.models.ViewModels.videos;
using DorvaLin.models.ViewModels.List;
namespace DorvaLin.Controllers
{
    /// <summary>
    /// Each action builds its own view model and URLs from its arguments. The only instance state
    /// is MediaType, which every video query here reads.
    /// </summary>
    public class audioController : Controller
    {
        /// <summary>
        /// Set as the type on every VideoEntity built in this controller, feeds included, so
        /// changing it changes what every listing, feed and search returns. searchoptions also
        /// reads it: the value 1 makes it load categories of CategoryBLL.Types.Audio instead of
        /// Videos.
        /// </summary>
        private int MediaType = 1;
        #region "Index Section"
        /// <summary>
        /// Returns an Atom feed of the first page of ten items of this media type that are enabled
        /// and reviewed, highest videoid first. Unlike rss, it also passes the audio base URL to
        /// the generator.
        /// </summary>
        public ActionResult atom()
        {

            string atom_Str = VideoBLL.generateATOM(new VideoEntity()
            {
                type = MediaType,
                pagenumber = 1,
                isenabled = 1,
                isreviewed = 1,
                order = "videoid desc", // for GUID
                pagesize = 10
            }, Config.GetUrl("audio/"));
            // The generated string is sent as it is with a text/xml content type, and no view is
            // rendered.
            return Content(atom_Str, "text/xml");



        }
        public ActionResult rss()
        {
            // Same query as atom (page 1, ten items, enabled and reviewed, descending videoid),
            // but generateRSS is given no base URL.
            string rss_Str = VideoBLL.generateRSS(new VideoEntity()
            {
                type = MediaType,
                pagenumber = 1,
                isenabled = 1,
                isreviewed = 1,
                order = "videoid desc", // for GUID
                pagesize = 10
            });

            return Content(rss_Str, "text/xml");
        }


        /// <summary>
        /// Lists audio items, with an optional order (mostviewed, toprated, featured) and an
        /// optional date filter (today, thisweek, thismonth) taken from the route. The URL is built
        /// from the lower-cased, trimmed order, while the switch matches the raw string. So order
        /// "MostViewed" gives the URL audio/mostviewed but keeps the Recent defaults.
        /// </summary>
        public ActionResult Index(string order, string filter, int? pagenumber)
        {

            // A missing page number means the first page; the later (int) cast relies on
            // pagenumber being non-null from here on.
            if (pagenumber == null) pagenumber = 1;
            string var_orderby = "v.date_added desc";
            // var_datefilter 0 means no date window; the filter switch sets 1, 2 or 3 for today,
            // this week and this month. var_featured starts at 3, and only the featured order
            // changes it, to 1.
            int var_datefilter = 0; int var_featured = 3;
            // var_titletext becomes the browser title; var_topictext becomes the on-page heading,
            // which alone gets the page suffix.
            string var_titletext = Resources.privebex.recentlyadded + " " + Resources.privebex.videos;
            string var_topictext = var_titletext;
            string var_defaultUrl = Config.GetUrl("audio/");
            // The [p] token is left in PaginationUrl as it is; this action never puts a page
            // number into it.
            string var_pagination_str = Config.GetUrl("audio/page/[p]/");
            string var_navSelectedOrder = "Recent"; string var_navSelectedFilter = "All Time";
            if (order != null)
            {
                // The URLs change for any non-null order, before the switch runs, even when no
                // case below matches.
                var_defaultUrl = Config.GetUrl("audio/" + order.ToLower().Trim());
                var_pagination_str = Config.GetUrl("audio/" + order.ToLower().Trim() + "/[p]/");
                switch (order)
                {
                    case "mostviewed":
                        var_navSelectedOrder = "Most Viewed";
                        // Items with equal view counts fall back to newest first.
                        var_orderby = "v.views desc, v.date_added desc";
                        var_titletext = Resources.privebex.mostviewed + " " + Resources.privebex.videos;
                        var_topictext = var_titletext;
                        break;

                    case "toprated":
                        var_navSelectedOrder = "Top Rated";
                        var_orderby = "v.avg_rating desc, v.views desc";
                        var_titletext = Resources.privebex.toprated + " " + Resources.privebex.videos;
                        var_topictext = var_titletext;
                        break;

                    case "featured":
                        var_navSelectedOrder = "Featured";
                        var_orderby = "v.date_added desc";
                        // Featured keeps the recent ordering and narrows the query through
                        // isfeatured = 1 instead.
                        var_featured = 1;
                        var_titletext = Resources.privebex.featured + " " + Resources.privebex.videos;
                        var_topictext = var_titletext;
                        break;

                }
                var_topictext = var_titletext;

            }
            if (filter != null)
            {
                // Only the three known filters rewrite the URLs, and they replace any URL set by
                // the order above. With order mostviewed and filter today, DefaultUrl becomes
                // audio/added/today and has no order segment, though the query still sorts by
                // views.
                if (filter == "today" || filter == "thisweek" || filter == "thismonth")
                {
                    var_defaultUrl = Config.GetUrl("audio/added/" + filter.ToLower().Trim());
                    var_pagination_str = Config.GetUrl("audio/added/" + filter.ToLower().Trim() + "/[p]/");
                }
                switch (filter)
                {
                    case "today":
                        var_navSelectedFilter = "Today";
                        var_datefilter = 1;
                        // The date suffix is appended to whatever title the order chose, e.g. the
                        // most-viewed title followed by " | Added Today".
                        var_titletext += " | Added Today";
                        break;

                    case "thisweek":
                        var_navSelectedFilter = "This Week";
                        var_datefilter = 2;
                        var_titletext += " | Added This Week";
                        break;

                    case "thismonth":
                        var_navSelectedFilter = "This Month";
                        var_datefilter = 3;
                        var_titletext += " | Added This Month";
                        break;


                }
                var_topictext = var_titletext;

            }
            // pagenumber is still int? here. The lifted comparison is false for page 1, so only
            // page 2 and later add " - Page: n" to the heading, e.g. page 3 ends with " - Page:
            // 3".
            if (pagenumber > 1)
            {
                var_topictext = var_topictext + " - Page: " + pagenumber;
            }


            // Navigation is built from the relative "/audio/" path rather than through
            // Config.GetUrl. This main list queries with iscache true, while the category, tag,
            // archive and search lists pass false.
            VideoListViewModel listviewmodel = new VideoListViewModel
            {
                isListStatus = true,
                isListNav = true,
                Navigation = prepareFilterLinks("/audio/", var_navSelectedOrder, var_navSelectedFilter),
                QueryOptions = new VideoEntity()
                {
                    type = MediaType,
                    pagenumber = (int)pagenumber,
                    term = "",
                    iscache = true,
                    ispublic = true,
                    isfeatured = var_featured,
                    pagesize = Site_Settings.Video_Page_Size,
                    datefilter = var_datefilter,
                    order = var_orderby
                },
                ListObject = new ListItems
                {
                    ColWidth = "col-md-4",
                    ListType = ListType.Grid,
                    ItemType = ItemType.Link,
                    showRating = true,
                    showViews = true,
                    showDate = true
                },
                HeaderTextCss = "mb30",
                DefaultUrl = var_defaultUrl,
                PaginationUrl = var_pagination_str,
                NoRecordFoundText = Resources.privebex.norecordfound,
                HeadingTitle = var_topictext
            };
            // Counting first lets an empty result skip LoadItems. In that case DataList is never
            // assigned here, and the view gets TotalRecords 0 along with NoRecordFoundText.
            listviewmodel.TotalRecords = VideoBLL.Count(listviewmodel.QueryOptions);
            if (listviewmodel.TotalRecords > 0)
            {
                listviewmodel.DataList = VideoBLL.LoadItems(listviewmodel.QueryOptions);
            }
            // The browser title uses var_titletext, which never carries the page suffix, joined to
            // the site caption.
            ViewBag.title = var_titletext + " | " + Site_Settings.Page_Caption;
            return View(listviewmodel);
        }


     
        /// <summary>
        /// CATEGORY SECTION
        /// </summary>

        public ActionResult category(string title, string order, string filter, int? pagenumber)
        {
            // Lists the items in one category named by the title route value; a missing title
            // redirects to the audio home. The raw title is kept for URLs and links. The form
            // returned by UtilityBLL.ReplaceHyphinWithSpace goes into the query as categories_str
            // and, with its first letter upper-cased, into the titles.
            if (title == null)
            {
                return Redirect(Config.GetUrl("audio/"));
            }
            else
            {
                if (pagenumber == null) pagenumber = 1;
                string title_decoded = UtilityBLL.ReplaceHyphinWithSpace(title);
                string var_categoryname = UtilityBLL.UppercaseFirst(title_decoded);
                string var_orderby = "date_added desc";
                int var_datefilter = 0; int var_featured = 3;
                // The {CN} token in the resource string is replaced with the display name of the
                // category.
                string var_titletext = Resources.privebex.videos_category_default_title.Replace("{CN}", var_categoryname);
                string var_topictext = var_titletext;
                string var_defaultUrl = Config.GetUrl("audio/category/" + title); string var_pagination_str = Config.GetUrl("audio/category/" + title + "/[p]/");
                string var_navSelectedOrder = "Recent"; string var_navSelectedFilter = "All Time";
                if (order != null)
                {
                    // As in Index, the URL takes the lower-cased, trimmed order while the switch
                    // below matches the raw value.
                    var_defaultUrl = Config.GetUrl("audio/category/" + title + "/" + order.ToLower().Trim());
                    var_pagination_str = Config.GetUrl("audio/category/" + title + "/" + order.ToLower().Trim() + "/[p]/");
                    switch (order)
                    {
                        case "mostviewed":
                            var_navSelectedOrder = "Most Viewed";
                            var_orderby = "v.views desc, v.date_added desc";
                            var_titletext = var_categoryname + " " + Resources.privebex.mostviewed + " " + Resources.privebex.videos;
                            var_topictext = var_titletext;
                            break;

                        case "toprated":
                            var_navSelectedOrder = "Top Rated";
                            var_orderby = "v.avg_rating desc, v.views desc";
                            var_titletext = var_categoryname + " " + Resources.privebex.toprated + " " + Resources.privebex.videos;
                            var_topictext = var_titletext;
                            break;

                        case "featured":
                            var_navSelectedOrder = "Featured";
                            var_orderby = "v.date_added desc";
                            var_featured = 1;
                            var_titletext = var_categoryname + " " + Resources.privebex.featured + " " + Resources.privebex.videos;
                            var_topictext = var_titletext;
                            break;
                    }
                    var_topictext = var_titletext;

                }
                if (filter != null)
                {
                    if (filter == "today" || filter == "thisweek" || filter == "thismonth")
                    {
                        // With a known filter, the URLs move under audio/category/filter/, and a
                        // present order is appended after the filter exactly as received, without
                        // lower-casing. For title jazz, filter thisweek and order toprated,
                        // DefaultUrl is built from audio/category/filter/jazz/thisweek/toprated.
                        if (order != null)
                        {
                            var_defaultUrl = Config.GetUrl("audio/category/filter/" + title + "/" + filter.ToLower().Trim() + "/" + order);
                            var_pagination_str = Config.GetUrl("audio/category/filter/" + title + "/" + filter.ToLower().Trim() + "/" + order + "/[p]/");
                        }
                        else
                        {
                            var_defaultUrl = Config.GetUrl("audio/category/filter/" + title + "/" + filter.ToLower().Trim());
                            var_pagination_str = Config.GetUrl("audio/category/filter/" + title + "/" + filter.ToLower().Trim() + "/[p]/");
                        }
                    }
                    switch (filter)
                    {
                        case "today":
                            var_navSelectedFilter = "Today";
                            var_datefilter = 1;
                            var_titletext += " | Added Today";
                            break;

                        case "thisweek":
                            var_navSelectedFilter = "This Week";
                            var_datefilter = 2;
                            var_titletext += " | Added This Week";
                            break;

                        case "thismonth":
                            var_navSelectedFilter = "This Month";
                            var_datefilter = 3;
                            var_titletext += " | Added This Month";
                            break;


                    }
                    var_topictext = var_titletext;
                }
                if (pagenumber > 1)
                {
                    var_topictext = var_topictext + " - Page: " + pagenumber;
                }
                // Navigation uses the category link set. Order links point under
                // /audio/category/{title}/, and date links point under
                // /audio/category/filter/{title}/.
                VideoListViewModel listviewmodel = new VideoListViewModel
                {
                    isListStatus = true,
                    isListNav = true,
                    Navigation = prepareCategoryFilterLinks("/audio/category/", title, var_navSelectedOrder, var_navSelectedFilter),
                    QueryOptions = new VideoEntity()
                    {
                        type = MediaType,
                        pagenumber = (int)pagenumber,
                        categories_str = title_decoded,
                        iscache = false,
                        term = "",
                        ispublic = true,
                        isfeatured = var_featured,
                        pagesize = Site_Settings.Video_Page_Size,
                        datefilter = var_datefilter,
                        order = var_orderby
                    },
                    ListObject = new ListItems
                    {
                        ColWidth = "col-md-4",
                        ListType = ListType.Grid,
                        ItemType = ItemType.Link,
                        showRating = true,
                        showViews = true,
                        showDate = true
                    },
                    HeadingTitle = var_topictext,
                    DefaultUrl = var_defaultUrl,
                    PaginationUrl = var_pagination_str,
                    NoRecordFoundText = Resources.privebex.norecordfound
                };
                // Same count-then-load step as Index, so an empty category never calls LoadItems.
                listviewmodel.TotalRecords = VideoBLL.Count(listviewmodel.QueryOptions);
                if (listviewmodel.TotalRecords > 0)
                {
                    listviewmodel.DataList = VideoBLL.LoadItems(listviewmodel.QueryOptions);
                }
                ViewBag.title = var_titletext + " | " + Site_Settings.Page_Caption;
                return View(listviewmodel);
            }
        }



      
        /// <summary>
        /// TAG SECTION
        /// </summary>

        public ActionResult tag(string title, string order, string filter, int? pagenumber)
        {
            // Mirrors category, but matches items through tags set to the decoded title and uses
            // the videos_tag_title resource with its {TG} token. URLs live under audio/tag/ and,
            // with a known date filter, under audio/tag/filter/.
            if (title == null)
            {
                return Redirect(Config.GetUrl("audio/"));
            }
            else
            {
                if (pagenumber == null) pagenumber = 1;
                string title_decoded = UtilityBLL.ReplaceHyphinWithSpace(title);
                string var_tagname = UtilityBLL.UppercaseFirst(title_decoded);
                string var_orderby = "v.date_added desc";
                int var_datefilter = 0; int var_featured = 3;
                string var_titletext = Resources.privebex.videos_tag_title.Replace("{TG}", var_tagname);
                string var_topictext = var_titletext;
                string var_defaultUrl = Config.GetUrl("audio/tag/" + title); string var_pagination_str = Config.GetUrl("audio/tag/" + title + "/[p]/");
                string var_navSelectedOrder = "Recent"; string var_navSelectedFilter = "All Time";
                if (order != null)
                {
                    var_defaultUrl = Config.GetUrl("audio/tag/" + title + "/" + order.ToLower().Trim());
                    var_pagination_str = Config.GetUrl("audio/tag/" + title + "/" + order.ToLower().Trim() + "/[p]/");
                    switch (order)
                    {
                        case "mostviewed":
                            var_navSelectedOrder = "Most Viewed";
                            var_orderby = "v.views desc, v.date_added desc";
                            var_titletext = var_tagname + " " + Resources.privebex.mostviewed + " " + Resources.privebex.videos;
                            var_topictext = var_titletext;
                            break;

                        case "toprated":
                            var_navSelectedOrder = "Top Rated";
                            var_orderby = "v.avg_rating desc, v.views desc";
                            var_titletext = var_tagname + " " + Resources.privebex.toprated + " " + Resources.privebex.videos;
                            var_topictext = var_titletext;
                            break;

                        case "featured":
                            var_navSelectedOrder = "Featured";
                            var_orderby = "v.date_added desc";
                            var_featured = 1;
                            var_titletext = var_tagname + " " + Resources.privebex.featured + " " + Resources.privebex.videos;
                            var_topictext = var_titletext;
                            break;


                    }
                    var_topictext = var_titletext;

                }
                if (filter != null)
                {
                    if (filter == "today" || filter == "thisweek" || filter == "thismonth")
                    {
                        if (order != null)
                        {
                            // The order is appended after the filter as received, so the filtered
                            // tag URL reads audio/tag/filter/{title}/{filter}/{order}.
                            var_defaultUrl = Config.GetUrl("audio/tag/filter/" + title + "/" + filter.ToLower().Trim() + "/" + order);
                            var_pagination_str = Config.GetUrl("audio/tag/filter/" + title + "/" + filter.ToLower().Trim() + "/" + order + "/[p]/");
                        }
                        else
                        {
                            var_defaultUrl = Config.GetUrl("audio/tag/filter/" + title + "/" + filter.ToLower().Trim());
                            var_pagination_str = Config.GetUrl("audio/tag/filter/" + title + "/" + filter.ToLower().Trim() + "/[p]/");
                        }
                    }
                    switch (filter)
                    {
                        case "today":
                            var_navSelectedFilter = "Today";
                            var_datefilter = 1;
                            var_titletext += " | Added Today";
                            break;

                        case "thisweek":
                            var_navSelectedFilter = "This Week";
                            var_datefilter = 2;
                            var_titletext += " | Added This Week";
                            break;

                        case "thismonth":
                            var_navSelectedFilter = "This Month";
                            var_datefilter = 3;
                            var_titletext += " | Added This Month";
                            break;


                    }
                    var_topictext = var_titletext;

                }
                if (pagenumber > 1)
                {
                    var_topictext = var_topictext + " - Page: " + pagenumber;
                }



                // prepareCategoryFilterLinks is reused with the tag prefix, giving links such as
                // /audio/tag/{title}/mostviewed and /audio/tag/filter/{title}/today.
                VideoListViewModel listviewmodel = new VideoListViewModel
                {
                    isListStatus = true,
                    isListNav = true,
                    Navigation = prepareCategoryFilterLinks("/audio/tag/", title, var_navSelectedOrder, var_navSelectedFilter),
                    QueryOptions = new VideoEntity()
                    {

                        type = MediaType,
                        pagenumber = (int)pagenumber,
                        tags = title_decoded,
                        iscache = false,
                        term = "",
                        ispublic = true,
                        isfeatured = var_featured,
                        pagesize = Site_Settings.Video_Page_Size,
                        datefilter = var_datefilter,
                        order = var_orderby
                    },
                    ListObject = new ListItems
                    {
                        ColWidth = "col-md-4",
                        ListType = ListType.Grid,
                        ItemType = ItemType.Link,
                        showRating = true,
                        showViews = true,
                        showDate = true
                    },
                    HeadingTitle = var_topictext,
                    DefaultUrl = var_defaultUrl,
                    PaginationUrl = var_pagination_str,
                    NoRecordFoundText = Resources.privebex.norecordfound
                };
                listviewmodel.TotalRecords = VideoBLL.Count(listviewmodel.QueryOptions);
                if (listviewmodel.TotalRecords > 0)
                {
                    listviewmodel.DataList = VideoBLL.LoadItems(listviewmodel.QueryOptions);
                }
                ViewBag.title = var_titletext + " | " + Site_Settings.Page_Caption;
                return View(listviewmodel);
            }
        }




   

        /// <summary>
        /// Lists items from one month of one year. The month route value is used raw in the title
        /// and URLs, while UtilityBLL.ReturnMonth converts it for the query. Only month, year and
        /// page shape the query, and isListNav is false, so no Navigation links are built.
        /// </summary>
        public ActionResult archive(string month, int year, string order, int? pagenumber)
        {
            if (pagenumber == null) pagenumber = 1;
            // The {MN} and {YR} tokens in the resource string are replaced with the month text and
            // the year.
            string var_titletext = Resources.privebex.videos_archive_default_title.Replace("{MN}", month).Replace("{YR}", year.ToString());
            string var_topictext = var_titletext;

            VideoListViewModel listviewmodel = new VideoListViewModel
            {
                isListStatus = true,
                isListNav = false,
                QueryOptions = new VideoEntity()
                {
                    type = MediaType,
                    pagenumber = (int)pagenumber,
                    term = "",
                    month = UtilityBLL.ReturnMonth(month),
                    year = year,
                    searchtype = 0,
                    iscache = false,
                    ispublic = true,
                    pagesize = Site_Settings.Video_Page_Size
                },
                ListObject = new ListItems
                {
                    ColWidth = "col-md-4",
                    ListType = ListType.Grid,
                    ItemType = ItemType.Link,
                    showRating = true,
                    showViews = true,
                    showDate = true
                },
                HeadingTitle = var_topictext,
                HeaderTextCss = "mb30",
                DefaultUrl = Config.GetUrl("audio/archive/" + month + "/" + year + "/"),
                PaginationUrl = Config.GetUrl("audio/archive/" + month + "/" + year + "/[p]/"),
                NoRecordFoundText = Resources.privebex.norecordfound
            };
            listviewmodel.TotalRecords = VideoBLL.Count(listviewmodel.QueryOptions);
            if (listviewmodel.TotalRecords > 0)
            {
                listviewmodel.DataList = VideoBLL.LoadItems(listviewmodel.QueryOptions);
            }
            // HeadingTitle was already taken from var_topictext, so here the page suffix reaches
            // only the browser title, not the on-page heading.
            if (pagenumber > 1)
            {
                var_titletext = var_titletext + " - Page: " + pagenumber;
            }
            ViewBag.title = var_titletext + " | " + Site_Settings.Page_Caption;
            return View(listviewmodel);
        }

        /// <summary>
        /// Lists audio categories through CategoryBLL rather than VideoBLL: status 1, 30 per page,
        /// sorted by name ascending, with caching on.
        /// </summary>
        public ActionResult categories(int? pagenumber)
        {
            if (pagenumber == null) pagenumber = 1;
            string var_titletext = "Audio Categories";
            // The suffix is added before the view model is built, so both the heading and the
            // browser title carry the page number.
            if (pagenumber > 1) var_titletext += " - Page: " + pagenumber;

            CategoryListViewModel_v2 listviewmodel = new CategoryListViewModel_v2
            {
                isListStatus = true,
                isListNav = false,
                QueryOptions = new CategoryEntity()
                {
                    type = (int)CategoryBLL.Types.Audio,
                    pagenumber = (int)pagenumber,
                    status = 1,
                    term = "",
                    iscache = true,
                    pagesize = 30,
                    order = "categoryname asc"
                },
                ListObject = new ListItems
                {
                    ListType = ListType.Grid,
                    ItemType = ItemType.Link,
                    showRating = true,
                    showViews = true,
                    showDate = true
                },
                Path = "audio/",
                DefaultUrl = Config.GetUrl("audio/categories"),
                PaginationUrl = Config.GetUrl("audio/categories/[p]"),
                NoRecordFoundText = Resources.privebex.norecordfound,
                HeadingTitle = var_titletext
            };
            listviewmodel.TotalRecords = CategoryBLL.Count(listviewmodel.QueryOptions);
            if (listviewmodel.TotalRecords > 0)
            {
                listviewmodel.DataList = CategoryBLL.LoadItems(listviewmodel.QueryOptions);
            }
            ViewBag.title = var_titletext + " | " + Site_Settings.Page_Caption;
            return View(listviewmodel);
        }

        /// <summary>
        /// Fills only a descriptor for the view (Type 0, the audio path, isAll true) and runs no
        /// query in this action.
        /// </summary>
        public ActionResult archivelist()
        {
            ArchiveListModelView viewmodel = new ArchiveListModelView
            {
                Type = 0,
                Path = "audio/",
                HeadingTitle = Resources.privebex.videos_archivelist_title,
                isAll = true,
            };
            ViewBag.title = Resources.privebex.videos_archivelist_title + " | " + Site_Settings.Page_Caption;
            return View(viewmodel);
        }

        /// <summary>
        /// Shows the audio tag directory; a non-empty term route value turns it into a tag search.
        /// TotalRecords is fixed at 100, and no count query runs in this action.
        /// </summary>
        public ActionResult taglist(string term, int? pagenumber)
        {
            if (pagenumber == null) pagenumber = 1;
            TagListModelView viewmodel = new TagListModelView
            {
                pagenumber = (int)pagenumber,
                TotalRecords = 100,
                Type = 4,
                Path = "audio/",
                DefaultUrl = Config.GetUrl("audio/taglist"),
                PaginationUrl = Config.GetUrl("audio/taglist/[p]/"),
                NoRecordFoundText = Resources.privebex.norecordfound,
                Action = "/audio/taglist",
                HeadingTitle = Resources.privebex.audio_tags_home
            };
            string titleString = Resources.privebex.audio_tags_home;
            if (term != null && term.Length > 0)
            {
                // The term is URL-decoded, trimmed and passed through CleanSearchTerm for display.
                // The URLs below reuse the term exactly as it arrived in the route.
                viewmodel.Term = UtilityBLL.CleanSearchTerm(Server.UrlDecode(term).Trim());
                viewmodel.HeadingTitle = "Audio Tags | " + viewmodel.Term;
                viewmodel.DefaultUrl = Config.GetUrl("audio/taglist/search/" + term);
                viewmodel.PaginationUrl = Config.GetUrl("audio/taglist/search/" + term + "/[p]");
                titleString = viewmodel.HeadingTitle;
            }
            if (pagenumber > 1)
            {
                titleString = titleString + " - Page: " + pagenumber;
            }
            ViewBag.title = titleString + " | " + Site_Settings.Page_Caption;
            return View(viewmodel);
        }
        #region "Private Funcions"

        /// <summary>
        /// Builds the order and date links for the main list from a base path. With url "/audio/"
        /// the order links are /audio/toprated, /audio/recent, /audio/mostviewed and
        /// /audio/featured. All Time is /audio/ itself, and the date links are /audio/added/today,
        /// /audio/added/thisweek and /audio/added/thismonth. No link combines an order with a date
        /// filter.
        /// </summary>
        private VideoListFilterViewModel prepareFilterLinks(string url, string selectedOrder, string selectedFilter)
        {
            return new VideoListFilterViewModel
            {
                selectedFilter =  selectedFilter,
                selectedOrder =  selectedOrder,            
                order_rating_url = url + "toprated",
                order_recent_url = url + "recent",
                order_view_url = url + "mostviewed",
                order_featured_url = url + "featured",
                filter_date_alltime_url = url,
                filter_date_thismonth_url = url + "added/thismonth",
                filter_date_thisweek_url = url + "added/thisweek",
                filter_date_today_url = url + "added/today"
            };
        }

        /// <summary>
        /// Builds the same link set for a named category or tag. Order links sit under url plus
        /// title, All Time is url plus title, and date links sit under url plus "filter/" plus
        /// title. With url "/audio/tag/" and title jazz, the today link is
        /// /audio/tag/filter/jazz/today.
        /// </summary>
        private VideoListFilterViewModel prepareCategoryFilterLinks(string url, string title, string selectedOrder, string selectedFilter)
        {
            return new VideoListFilterViewModel
            {
                selectedFilter = selectedFilter,
                selectedOrder = selectedOrder,         
                order_rating_url = url + title + "/toprated",
                order_recent_url = url + title + "/recent",
                order_view_url = url + title + "/mostviewed",
                order_featured_url = url + title + "/featured",
                filter_date_alltime_url = url + title,
                filter_date_thismonth_url = url + "filter/" + title + "/thismonth",
                filter_date_thisweek_url = url + "filter/" + title + "/thisweek",
                filter_date_today_url = url + "filter/" + title + "/today"
            };
        }



        #endregion
        /// <summary>
        /// Turns the posted tag query into a GET URL under audio/taglist/search/ after cleaning and
        /// URL-encoding it, so the GET taglist action renders the result. The anti-forgery
        /// attribute rejects posts without a valid form token.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult taglist(TagListModelView model)
        {
            return Redirect(Config.GetUrl("audio/taglist/search/" + Server.UrlEncode(UtilityBLL.CleanSearchTerm(model.Query))));
        }

        /// <summary>
        /// Searches audio items. The term comes from the route, and advanced options come from the
        /// request parameters o, usr, cat, isfr and dfilter, which the searchoptions post writes. A
        /// null term redirects to /audio/, and the value skip-search stands for an empty term.
        /// </summary>
        public ActionResult search(string term,  string filter, int? pagenumber)
        {
            if (pagenumber == null) pagenumber = 1;
            if (term == null) return Redirect("/audio/");
            else
            {
                // append original term for defaulturl and pagination
                string original_term = term;
                // Only the cleaned term reaches the query and the title; the URLs use
                // original_term, so page links reproduce the same route.
                if (term == "skip-search") term = "";
                else term = UtilityBLL.CleanSearchTerm(Server.UrlDecode(term).Trim());
                string defaultUrl = Config.GetUrl("audio/search/" + original_term);
                string pagination_str = Config.GetUrl("audio/search/" + original_term + "/[p]/");
                int var_datefilter = 0; string var_navSelectedFilter = "All Time"; int var_featured = 3;
                string pageTitle = UtilityBLL.UppercaseFirst(term, true) + " " + Resources.privebex.videos;
                // Any non-null filter rewrites the URLs, known or not. Only today, thisweek and
                // thismonth also set a date window and a title suffix.
                if (filter != null)
                {                    
                    defaultUrl = Config.GetUrl("audio/search/filter/" + filter.ToLower().Trim() + "/" + original_term);
                    pagination_str = Config.GetUrl("audio/search/filter/" + filter.ToLower().Trim() + "/" + original_term + "/[p]/");
                    switch (filter)
                    {
                        case "today":
                            var_navSelectedFilter = "Today";
                            var_datefilter = 1;
                            pageTitle += " | Added Today";
                            break;

                        case "thisweek":
                            var_navSelectedFilter = "This Week";
                            var_datefilter = 2;
                            pageTitle += " | Added This Week";
                            break;

                        case "thismonth":
                            var_navSelectedFilter = "This Month";
                            var_datefilter = 3;
                            pageTitle += " | Added This Month";
                            break;
                    }
                }
                string orderby = "v.date_added desc";
                string user = ""; int search_type = 3;
                string categoryid = null;
                // Request.Params merges the query string, form, cookies and server variables, so
                // these options can come from any of them. cat may hold several ids joined by
                // commas, as searchoptions writes it, and goes to categories_str unchanged.
                if (Request.Params["cat"] != null)
                {
                    categoryid = Request.Params["cat"].ToString();
                }
                bool add_QueryString = false;
                string var_navSelectedOrder = "Recent";
                if (Request.Params["o"] != null)
                {
                    add_QueryString = true;
                    // The codes match the values in the searchoptions order list: 0 recent, 1 most
                    // viewed, 3 top rated, 2 featured. Any other value keeps newest-first ordering
                    // but still sets add_QueryString. Top rated here sorts by likes before average
                    // rating.
                    switch (Request.Params["o"])
                    {
                        case "0":
                            orderby = "v.date_added desc";
                            break;
                        case "1":
                            var_navSelectedOrder = "Most Viewed";
                            orderby = "v.views desc, v.date_added desc";
                            break;
                        case "3":
                            var_navSelectedOrder = "Top Rated";
                            orderby = "v.liked desc, v.avg_rating desc";
                            break;
                        case "2":
                            var_navSelectedOrder = "Featured";
                            orderby = "v.isfeatured desc, v.date_added desc";

                            break;
                    }
                }
                if (Request.Params["usr"] != null) user = Request.Params["usr"].ToString();
                // These lines run after the route filter, so a dfilter parameter replaces the date
                // window the filter switch set, while the title suffix stays. Convert.ToInt32
                // throws a FormatException on non-numeric text.
                if (Request.Params["isfr"] != null) var_featured = Convert.ToInt32(Request.Params["isfr"]);
                if (Request.Params["dfilter"] != null) var_datefilter = Convert.ToInt32(Request.Params["dfilter"]);
                // Search uses a fixed page size of 20 and Div items that show only the rating,
                // instead of the site page size and link grid used by the other lists.
                VideoListViewModel videolistviewmodel = new VideoListViewModel
                {
                    isListStatus = true,
                    isListNav = true,
                    Navigation = prepareFilterLinks("/audio/", var_navSelectedOrder, var_navSelectedFilter),
                    QueryOptions = new VideoEntity()
                {                        
                        type = MediaType,
                        pagenumber = (int)pagenumber,
                        searchtype = search_type,
                        term = term,
                        datefilter = var_datefilter,
                        categories_str = categoryid,
                        username = user,                       
                        ispublic = true,
                        iscache = false,
                        isfeatured = var_featured,
                        pagesize = 20,
                        order = orderby
                    },
                    ListObject = new ListItems
                    {
                        ColWidth = "col-md-4",
                        ListType = ListType.Grid,
                        ItemType = ItemType.Div,
                        showRating = true,
                        
                    },                    
                    DefaultUrl = defaultUrl,
                    PaginationUrl = pagination_str,
                    NoRecordFoundText = Resources.privebex.norecordfound
                };
                videolistviewmodel.TotalRecords = VideoBLL.Count(videolistviewmodel.QueryOptions);
                if (videolistviewmodel.TotalRecords > 0)
                {
                    videolistviewmodel.DataList = VideoBLL.LoadItems(videolistviewmodel.QueryOptions);
                }
                // Only when o is present are the options re-attached to DefaultUrl and
                // PaginationUrl, so that paging keeps them. usr and cat are URL-encoded, while o,
                // isfr and dfilter are copied raw. For example, o=1 with usr=x gives a pagination
                // URL built from audio/search/{term}/[p]/?o=1&usr=x.
                if (add_QueryString)
                {
                    StringBuilder queryString = new StringBuilder();
                    queryString.Append("?o=" + Request.Params["o"]);
                    if (Request.Params["usr"] != null) queryString.Append("&usr=" + Server.UrlEncode(Request.Params["usr"]));
                    if (Request.Params["cat"] != null) queryString.Append("&cat=" + Server.UrlEncode(Request.Params["cat"]));
                    if (Request.Params["isfr"] != null) queryString.Append("&isfr=" + Request.Params["isfr"]);
                    if (Request.Params["dfilter"] != null) queryString.Append("&dfilter=" + Request.Params["dfilter"]);
                    videolistviewmodel.DefaultUrl = defaultUrl + queryString.ToString();
                    videolistviewmodel.PaginationUrl = pagination_str + queryString.ToString();
                }
                if (pagenumber > 1)
                {
                    pageTitle = pageTitle + " - Page: " + pagenumber;
                }                   
                ViewBag.title = pageTitle + " | " + Site_Settings.Page_Caption;
                return View(videolistviewmodel);
            }
        }
        /// <summary>
        /// Handles the simple search form. The posted query is cleaned, URL-encoded and placed in
        /// the path, redirecting to audio/search/{term} with no extra options.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult queryresult(SearchListModel model)
        {
            return Redirect(Config.GetUrl("audio/search/" + Server.UrlEncode(UtilityBLL.CleanSearchTerm(model.Query))));
        }

        /// <summary>
        /// Prepares the advanced search form: up to 1000 categories of the matching type with
        /// status 1, plus order and date choices whose values are the codes search reads from o and
        /// dfilter.
        /// </summary>
        public ActionResult searchoptions()
        {
            ViewBag.title = Resources.privebex.advancevideosearch+ " | " + Site_Settings.Page_Caption;
            AdvanceSearchModelView viewmodel = new AdvanceSearchModelView();
            CategoryBLL.Types var_type = CategoryBLL.Types.Videos;
            if (MediaType == 1) var_type = CategoryBLL.Types.Audio;
            viewmodel.CategoryList = CategoryBLL.LoadItems(new CategoryEntity { iscache = true, type = (int)var_type, status = 1, pagesize = 1000 });
            // Keys are localized labels and values are the codes; Dictionary.Add throws if two of
            // the resource labels are equal.
            var orderlist = new Dictionary<string, string>();
            orderlist.Add(Resources.privebex.recentlyadded, "0");
            orderlist.Add(Resources.privebex.mostviewed, "1");
            orderlist.Add(Resources.privebex.toprated,"3");
            orderlist.Add(Resources.privebex.featured,"2");
            viewmodel.orderlist = orderlist;
            var datelist = new Dictionary<string, string>();
            datelist.Add(Resources.privebex.alltime,"0");
            datelist.Add(Resources.privebex.today, "1");
            datelist.Add(Resources.privebex.thisweek, "2");
            datelist.Add(Resources.privebex.thismonth, "3");
            viewmodel.datelist = datelist;
            // Defaults are no date window (0) and featured flag 3. The post appends isfr for any
            // value other than 2, so submitting these defaults yields &isfr=3.
            viewmodel.date_added = 0;
            viewmodel.isFeatured = 3;
            return View(viewmodel);
        }

        /// <summary>
        /// Encodes the form into a search URL and redirects, so the results arrive as a GET page.
        /// The term goes in the path and the options in a query string that always starts with o.
        /// Example: term blues, no order, categories 4 and 7, isFeatured 3 and date_added 2
        /// redirect to audio/search/blues/?o=0&amp;cat=4,7&amp;isfr=3&amp;dfilter=2.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult searchoptions(AdvanceSearchModelView model, string action)
        {
            if (ModelState.IsValid)
            {
                StringBuilder paramList = new StringBuilder();
                // A missing order becomes 0, so o is always present and search always rebuilds its
                // paging query string for these requests.
                if (model.order == null) model.order = "0";
                string term = "skip-search"; // cant empty term and passing spaces to url
                if (model.term != null && model.term != "")
                    term = Server.UrlEncode(UtilityBLL.CleanSearchTerm(UtilityBLL.processNull(model.term, 0)));
                paramList.Append("?o=" + model.order);
                if (model.username != "" && model.username != null) paramList.Append("&usr=" + Server.UrlEncode(UtilityBLL.CleanSearchTerm(UtilityBLL.processNull(model.username, 0))));
                if (model.categories != null)
                {
                    // The selected categories travel as one comma-joined value, which search
                    // passes to the query unchanged.
                    if (model.categories.Length > 0) paramList.Append("&cat=" + string.Join(",", model.categories));
                }
                if (model.isFeatured != 2) paramList.Append("&isfr=" + model.isFeatured);
                if (model.date_added > 0) paramList.Append("&dfilter=" + model.date_added);                
                return Redirect(Config.GetUrl("audio/search/" + term + "/" + paramList.ToString()));
            }
            else
            {
                // On validation failure, the model's Message is set from the ModelState errors and
                // the same form is shown again without a redirect.
                model.Message = ValidationError.HasErrors(ModelState);
                return View(model);
            }
        }

        #endregion
    }
}
