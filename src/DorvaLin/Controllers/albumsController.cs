/*
 * Serves the public album listing pages and feeds, for photo, video and audio albums. Every list
 * action does the same three things. It resolves route values (type, order, filter, page) into a
 * query entity, page titles and canonical and pagination URLs. It counts matching rows through
 * GalleryBLLC or CategoryBLL and loads the page only when that count is positive. It hands an
 * AlbumListViewModel-style model to the view. The advanced search form posts to searchoptions,
 * which encodes its choices as a path plus query string that search then reads back, so the
 * numeric codes used by both must stay in step. The returnAlbumType and returnAlbumCategoryType
 * helpers turn the path word into the numbers the business layer expects.
 */
using DorvaLin.models.ViewModels.List;
using Cyronex.BLL;
using Cyronex.Entity;
using Cyronex.models;
using Cyronex.Scripts;
using Cyronex.Settings;
using Cyronex.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

namespace DorvaLin.Controllers
{
    /// <summary>
    /// MVC controller with no fields, so each action builds its state from route values,
    /// Request.Params and site settings alone. A missing or unknown type is treated as photos
    /// throughout, both by the explicit null defaults and by the helper switches at the end.
    /// </summary>
    public class albumsController : Controller
    {
        /// <summary>
        /// Generates and returns album atom file
        /// </summary>
        /// <returns></returns>
        public ActionResult atom(string type)
        {
            // Feed of the ten newest public albums of the type, ordered by galleryid descending
            // and always page 1. The atom variant also receives the absolute albums base URL,
            // which the rss call does not get.
            string data = GalleryBLLC.generateATOM(new AlbumEntity { type = returnAlbumType(type), pagenumber = 1, ispublic = true, order = "galleryid desc", pagesize = 10 }, Config.GetUrl("albums/"));
            return Content(data, "text/xml");
        }
        /// <summary>
        /// Generates and returns album rss file
        /// </summary>
        /// <returns></returns>
        public ActionResult rss(string type)
        {
            // Same query as the atom action, but rendered as RSS; the type word passes through
            // returnAlbumType, so an unknown word yields a photo feed.
            string data = GalleryBLLC.generateRSS(new AlbumEntity { type = returnAlbumType(type), pagenumber = 1, ispublic = true, order = "galleryid desc", pagesize = 10 });
            return Content(data, "text/xml");
        }
        /// <summary>
        /// Lists albums of a type with sort order and date filter
        /// </summary>
        /// <returns></returns>
        public ActionResult Index(string order, string filter, string type, int? pagenumber)
        {
            // Route values are optional; defaulting the page to 1 here lets pagenumber.Value be
            // read safely when the query entity is built below.
            if (!pagenumber.HasValue)
                pagenumber = 1;
            if (type == null)
                type = "photos";
            // Defaults describe the Recent, All Time view: newest first, no date filter (0), and
            // featured set to 3. The featured sort switches it to 1; 3 is also the value the
            // search form treats as its default and leaves out of the query string.
            string query_order = "g.added_date desc";
            int query_filter = 0;
            int featured = 3;
            // headtitle feeds the browser title and pagetitle the on-page heading; they start
            // equal, and only pagetitle later gets the page suffix.
            string headtitle = Resources.privebex.recentlyadded + " " + UtilityBLL.UppercaseFirst(type) + " " + Resources.privebex.albums;
            string pagetitle = headtitle;
            // paths
            string defaulturl = Config.GetUrl("albums/" + type);
            // The [p] token in a pagination URL is the slot for the page number. Note this base
            // list uses a /page/ segment, while the order and filter variants below put the number
            // straight after the last segment.
            string paginationurl = Config.GetUrl("albums/" + type + "/page/[p]/");
            string sort_order = "Recent";
            string sort_date = "All Time";

            // Any non-null order rewrites both URLs with the lowercased, trimmed value. The switch
            // then only recognises exact lowercase words, so an unknown order still changes the
            // URLs but keeps the Recent sort and titles.
            if (order != null)
            {
                defaulturl = Config.GetUrl("albums/" + type + "/" + order.ToLower().Trim());
                paginationurl = Config.GetUrl("albums/" + type + "/" + order.ToLower().Trim() + "/[p]/");
                // The order strings feed the SQL ORDER BY as g (gallery) and v (view-statistics)
                // columns; mostviewed breaks ties by newest, toprated by views.
                switch (order)
                {
                    case "mostviewed":
                        sort_order = "Most Viewed";
                        query_order = "v.views desc, g.added_date desc";
                        headtitle = Resources.privebex.mostviewed + " " + UtilityBLL.UppercaseFirst(type) + " " + Resources.privebex.albums;
                        pagetitle = headtitle;
                        break;
                    case "toprated":
                        sort_order = "Top Rated";
                        query_order = "v.avg_rating desc, v.views desc";
                        headtitle = Resources.privebex.toprated + " " + UtilityBLL.UppercaseFirst(type) + " " + Resources.privebex.albums;
                        pagetitle = headtitle;
                        break;
                    // Featured keeps the newest-first order and narrows the query by isfeatured =
                    // 1 instead of sorting on a featured column.
                    case "featured":
                        sort_order = "Featured";
                        query_order = "g.added_date desc";
                        featured = 1;                        
                        headtitle = Resources.privebex.featured + " " + UtilityBLL.UppercaseFirst(type) + " " + Resources.privebex.albums;
                        pagetitle = headtitle;
                        break;
                }
                pagetitle = headtitle;
            }
            // A date filter is applied on top of whatever order was chosen, appending its label to
            // headtitle, so a toprated plus thisweek request gets the top-rated title followed by
            // " | Added This Week".
            if (filter != null)
            {
                // The URL rewrite here drops the order segment: with order toprated and filter
                // today on videos, defaulturl becomes albums/videos/added/today, so pagination
                // links of a combined view lose the sort.
                if (filter == "today" || filter == "thisweek" || filter == "thismonth")
                {
                    defaulturl = Config.GetUrl("albums/" + type + "/added/" + filter.ToLower().Trim());
                    paginationurl = Config.GetUrl("albums/" + type + "/added/" + filter.ToLower().Trim() + "/[p]/");
                }
                // Date filter codes: 1 today, 2 this week, 3 this month, with 0 left for all time;
                // the same numbers appear in the search form's datelist and its dfilter parameter.
                switch (filter)
                {
                    case "today":
                        sort_date = "Today";
                        query_filter = 1;
                        headtitle += " | Added Today";
                        break;
                    case "thisweek":
                        sort_date = "This Week";
                        query_filter = 2;
                        headtitle += " | Added This Week";
                        break;
                    case "thismonth":
                        sort_date = "This Month";
                        query_filter = 3;
                        headtitle += " | Added This Month";
                        break;
                }
                pagetitle = headtitle;
            }
            // Only the heading gets the page number, e.g. page 3 gives "<title> - Page: 3"; the
            // browser title below uses headtitle and so stays the same on every page.
            if ( pagenumber > 1)
            {
                pagetitle += " - Page: " + pagenumber;
            }
            // The type word is stored twice, as the numeric AlbumType from returnAlbumType for
            // queries and as AlbumTypePath for building links in the view.
            AlbumListViewModel model = new AlbumListViewModel
            {
                AlbumType = returnAlbumType(type),
                AlbumTypePath = type,
                isListStatus = true,
                isListNav = true,
                Navigation = prepareFilterLinks("/albums/", sort_order, sort_date, type),
                QueryOptions = new Cyronex.Entity.AlbumEntity 
                {
                    type = returnAlbumType(type),
                    pagenumber = pagenumber.Value,
                    term = "",
                    iscache = true,
                    ispublic = true,
                    isfeatured = featured,
                    pagesize = Site_Settings.Galleries_Page_Size,
                    datefilter = query_filter,
                    order = query_order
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
                DefaultUrl = defaulturl,
                PaginationUrl = paginationurl,
                NoRecordFoundText = Resources.privebex.norecordfound,
                HeadingTitle = pagetitle
            };
            // Count runs first with the same QueryOptions; when it returns 0, LoadItems is skipped
            // and DataList is left unset, and the view is expected to show NoRecordFoundText.
            model.TotalRecords = GalleryBLLC.Count(model.QueryOptions);
            if (model.TotalRecords > 0)
            {
                model.DataList = GalleryBLLC.LoadItems(model.QueryOptions);
            }
            // Browser title is the unpaged headtitle followed by the site caption from
            // Site_Settings.
            ViewBag.title = headtitle + " | " + Site_Settings.Page_Caption;
            return View(model);
        }

        /// <summary>
        /// list albums by category
        /// </summary>
        /// <param name="title"></param>
        /// <param name="pagenumber"></param>
        /// <returns></returns>
        public ActionResult category(string title, string order, string filter, string type, int? pagenumber)
        {
            // Category listing: the same pipeline as Index, but scoped by categories_str and with
            // URLs nested under /category/<title>. The type default must run before the title
            // check because the redirect URL uses it.
            if (type == null)
                type = "photos";
            // A category page without a title has nothing to scope to, so the request is sent to
            // the plain list of the same type.
            if (title == null)
                return Redirect(Config.GetUrl("albums/" + type));

            if (!pagenumber.HasValue)
                pagenumber = 1;

            // The route title is converted for display and query use, while the raw title is kept
            // in every URL so links round-trip to the same route value.
            string category_title = UtilityBLL.ReplaceHyphinWithSpace(title);
            string category_name = UtilityBLL.UppercaseFirst(category_title);
            string query_order = "g.added_date desc";
            int query_filter = 0;
            int featured = 3;
            string headtitle = category_name + " " + UtilityBLL.UppercaseFirst(type) + " " + Resources.privebex.albums;
            string pagetitle = headtitle;
            // paths
            string defaulturl = Config.GetUrl("albums/" + type + "/category/" + title);
            string paginationurl = Config.GetUrl("albums/" + type + "/category/" + title + "/[p]/");
            string sort_order = "Recent";
            string sort_date = "All Time";

            if (order != null)
            {
                defaulturl = Config.GetUrl("albums/" + type + "/category/" + title + "/" + order.ToLower().Trim());
                paginationurl = Config.GetUrl("albums/" + type + "/category/" + title + "/" + order.ToLower().Trim() + "/[p]/");

                switch (order)
                {
                    case "mostviewed":
                        sort_order = "Most Viewed";
                        query_order = "v.views desc, g.added_date desc";
                        headtitle = category_name + " " + Resources.privebex.mostviewed + " " + UtilityBLL.UppercaseFirst(type) + " " + Resources.privebex.albums;
                        pagetitle = headtitle;
                        break;
                    case "toprated":
                        sort_order = "Top Rated";
                        query_order = "v.avg_rating desc, v.views desc";
                        headtitle = category_name + " " + Resources.privebex.toprated + " " + UtilityBLL.UppercaseFirst(type) + " " + Resources.privebex.albums;
                        pagetitle = headtitle;
                        break;
                    case "featured":
                        sort_order = "Featured";
                        query_order = "g.added_date desc";
                        featured = 1;
                        headtitle = category_name + " " + Resources.privebex.featured + " " + UtilityBLL.UppercaseFirst(type) + " " + Resources.privebex.albums;
                        pagetitle = headtitle;
                        break;
                }
                pagetitle = headtitle;
            }
            
            
            if (filter != null)
            {
                // Filtered category URLs move the title after a filter segment and keep the order
                // at the end. For example, nature-shots, thisweek and toprated give
                // albums/photos/category/filter/nature-shots/thisweek/toprated; here the order is
                // appended without lowercasing or trimming.
                if (filter == "today" || filter == "thisweek" || filter == "thismonth")
                {
                    if (order != null)
                    {
                        defaulturl = Config.GetUrl("albums/" + type + "/category/filter/" + title + "/" + filter.ToLower().Trim() + "/" + order);
                        paginationurl = Config.GetUrl("albums/" + type + "/category/filter/" + title + "/" + filter.ToLower().Trim() + "/" + order + "/[p]/");
                    }
                    else
                    {
                        defaulturl = Config.GetUrl("albums/" + type + "/category/filter/" + title + "/" + filter.ToLower().Trim());
                        paginationurl = Config.GetUrl("albums/" + type + "/category/filter/" + title + "/" + filter.ToLower().Trim() + "/[p]/");
                    }
                }
                switch (filter)
                {
                    case "today":
                        sort_date = "Today";
                        query_filter = 1;
                        headtitle += " | Added Today";
                        break;
                    case "thisweek":
                        sort_date = "This Week";
                        query_filter = 2;
                        headtitle += " | Added This Week";
                        break;
                    case "thismonth":
                        sort_date = "This Month";
                        query_filter = 3;
                        headtitle += " | Added This Month";
                        break;
                }
                pagetitle = headtitle;
            }
            // Page number goes onto the heading only, as in Index.
            if (pagenumber > 1)
            {
                pagetitle += " - Page: " + pagenumber;
            }

            AlbumListViewModel model = new AlbumListViewModel
            {
                AlbumType = returnAlbumType(type),
                AlbumTypePath = type,
                isListStatus = true,
                isListNav = true,
                Navigation = prepareCategoryFilterLinks("/albums/" + type + "/category/", title, sort_order, sort_date, type),
                QueryOptions = new Cyronex.Entity.AlbumEntity
                {
                    type = returnAlbumType(type),
                    pagenumber = pagenumber.Value,
                    categories_str = category_title,
                    term = "",
                    iscache = true,
                    ispublic = true,
                    isfeatured = featured,
                    pagesize = Site_Settings.Galleries_Page_Size,
                    datefilter = query_filter,
                    order = query_order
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
                HeadingTitle = pagetitle,
                DefaultUrl = defaulturl,
                PaginationUrl = paginationurl,
                NoRecordFoundText = Resources.privebex.norecordfound
            };
            // Count then conditional load, as in the other list actions.
            model.TotalRecords = GalleryBLLC.Count(model.QueryOptions);
            if (model.TotalRecords > 0)
            {
                model.DataList = GalleryBLLC.LoadItems(model.QueryOptions);
            }
            ViewBag.title = headtitle + " | " + Site_Settings.Page_Caption;
            return View(model);
        }
        /// <summary>
        /// list albums by tags
        /// </summary>
        /// <param name="title"></param>
        /// <param name="pagenumber"></param>
        /// <returns></returns>
        public ActionResult tag(string title, string order, string filter, string type, int? pagenumber)
        {
            // Tag listing mirrors category, but scopes the query by the tags field and nests URLs
            // under /tag/<title>.
            if (type == null)
                type = "photos";
            if (title == null)
                return Redirect(Config.GetUrl("albums/" + type));

            if (!pagenumber.HasValue)
                pagenumber = 1;

            string tag_title = UtilityBLL.ReplaceHyphinWithSpace(title);
            string tag_name = UtilityBLL.UppercaseFirst(tag_title);
            string query_order = "g.added_date desc";
            int query_filter = 0;
            int featured = 3;
            // The default heading reads "Filter <Type> Albums by label <tag>", while the order
            // cases replace it with the tag name followed by the order label.
            string headtitle = "Filter " + UtilityBLL.UppercaseFirst(type) + " Albums by label " + tag_name;
            string pagetitle = headtitle;
            // paths
            string defaulturl = Config.GetUrl("albums/" + type + "/tag/" + title);
            string paginationurl = Config.GetUrl("albums/" + type + "/tag/" + title + "/[p]/");
            string sort_order = "Recent";
            string sort_date = "All Time";

            if (order != null)
            {
                defaulturl = Config.GetUrl("albums/" + type + "/tag/" + title + "/" + order.ToLower().Trim());
                paginationurl = Config.GetUrl("albums/" + type + "/tag/" + title + "/" + order.ToLower().Trim() + "/[p]/");

                switch (order)
                {
                    case "mostviewed":
                        sort_order = "Most Viewed";
                        query_order = "v.views desc, g.added_date desc";
                        headtitle = tag_name + " " + Resources.privebex.mostviewed + " " + UtilityBLL.UppercaseFirst(type) + " " + Resources.privebex.albums;
                        pagetitle = headtitle;
                        break;
                    case "toprated":
                        sort_order = "Top Rated";
                        query_order = "v.avg_rating desc, v.views desc";
                        headtitle = tag_name + " " + Resources.privebex.toprated + " " + UtilityBLL.UppercaseFirst(type) + " " + Resources.privebex.albums;
                        pagetitle = headtitle;
                        break;
                    case "featured":
                        sort_order = "Featured";
                        query_order = "g.added_date desc";
                        featured = 1;
                        headtitle = tag_name + " " + Resources.privebex.featured + " " + UtilityBLL.UppercaseFirst(type) + " " + Resources.privebex.albums;
                        pagetitle = headtitle;
                        break;
                }
                pagetitle = headtitle;
            }


            if (filter != null)
            {
                // Filtered tag URLs follow the category shape with a filter segment, e.g.
                // albums/audio/tag/filter/live/today/mostviewed.
                if (filter == "today" || filter == "thisweek" || filter == "thismonth")
                {
                    if (order != null)
                    {
                        defaulturl = Config.GetUrl("albums/" + type + "/tag/filter/" + title + "/" + filter.ToLower().Trim() + "/" + order);
                        paginationurl = Config.GetUrl("albums/" + type + "/tag/filter/" + title + "/" + filter.ToLower().Trim() + "/" + order + "/[p]/");
                    }
                    else
                    {
                        defaulturl = Config.GetUrl("albums/" + type + "/tag/filter/" + title + "/" + filter.ToLower().Trim());
                        paginationurl = Config.GetUrl("albums/" + type + "/tag/filter/" + title + "/" + filter.ToLower().Trim() + "/[p]/");
                    }
                }
                switch (filter)
                {
                    case "today":
                        sort_date = "Today";
                        query_filter = 1;
                        headtitle += " | Added Today";
                        break;
                    case "thisweek":
                        sort_date = "This Week";
                        query_filter = 2;
                        headtitle += " | Added This Week";
                        break;
                    case "thismonth":
                        sort_date = "This Month";
                        query_filter = 3;
                        headtitle += " | Added This Month";
                        break;
                }
                pagetitle = headtitle;
            }

            // Unlike the other list actions, no page suffix is added to pagetitle here, so every
            // page of a tag listing shares the same heading.
            AlbumListViewModel model = new AlbumListViewModel
            {
                AlbumType = returnAlbumType(type),
                AlbumTypePath = type,
                isListStatus = true,
                isListNav = true,
                Navigation = prepareCategoryFilterLinks("/albums/" + type + "/tag/", title, sort_order, sort_date, type),
                QueryOptions = new Cyronex.Entity.AlbumEntity
                {
                    type = returnAlbumType(type),
                    pagenumber = pagenumber.Value,
                    tags = tag_title,
                    term = "",
                    iscache = true,
                    ispublic = true,
                    isfeatured = featured,
                    pagesize = Site_Settings.Galleries_Page_Size,
                    datefilter = query_filter,
                    order = query_order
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
                HeadingTitle = pagetitle,
                DefaultUrl = defaulturl,
                PaginationUrl = paginationurl,
                NoRecordFoundText = Resources.privebex.norecordfound
            };
            model.TotalRecords = GalleryBLLC.Count(model.QueryOptions);
            if (model.TotalRecords > 0)
            {
                model.DataList = GalleryBLLC.LoadItems(model.QueryOptions);
            }
            ViewBag.title = headtitle + " | " + Site_Settings.Page_Caption;
            return View(model);
        }
        /// <summary>
        /// list albums archived in a month
        /// </summary>
        /// <param name="month"></param>
        /// <param name="year"></param>
        /// <param name="pagenumber"></param>
        /// <returns></returns>
        public ActionResult archive(string type, string month, int year, string order, int? pagenumber)
        {
            // Archive listing for one month of one year: there is no sort or date-filter
            // navigation (isListNav false), and the query entity sets neither order nor
            // datefilter.
            if ( type == null)
                type="photos";
            if (!pagenumber.HasValue)
                pagenumber = 1;

            // The month text is shown as given in the title and URLs, and is converted to a number
            // only for the query through UtilityBLL.ReturnMonth.
            string pagetitle = UtilityBLL.UppercaseFirst(type) + " Albums Archived | " + month + " " + year;
            AlbumListViewModel model = new AlbumListViewModel
            {
                AlbumType = returnAlbumType(type),
                AlbumTypePath = type,
                isListStatus = true,
                isListNav = false,
                QueryOptions = new Cyronex.Entity.AlbumEntity
                {
                    type = returnAlbumType(type),
                    pagenumber = pagenumber.Value,
                    month = UtilityBLL.ReturnMonth(month),
                    year = year,
                    term = "",
                    iscache = true,
                    ispublic = true,
                    pagesize = Site_Settings.Galleries_Page_Size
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
                HeadingTitle = pagetitle,
                HeaderTextCss = "mb30",
                DefaultUrl = Config.GetUrl("albums/" + type + "/archive/" + month + "/" + year + "/"),
                PaginationUrl = Config.GetUrl("albums/" + type + "/archive/" + month + "/" + year + "/[p]/"),
                NoRecordFoundText = Resources.privebex.norecordfound
            };
            // Count then conditional load over the month and year query.
            model.TotalRecords = GalleryBLLC.Count(model.QueryOptions);
            if (model.TotalRecords > 0)
            {
                model.DataList = GalleryBLLC.LoadItems(model.QueryOptions);
            }
            // Because the model was built with the plain title, HeadingTitle stays without the
            // page number; the suffix reaches only the browser title here.
            if (pagenumber > 1)
            {
                pagetitle = pagetitle + " - Page: " + pagenumber;
            }
            ViewBag.title = pagetitle + " | " + Site_Settings.Page_Caption;
            return View(model);
        }
        /// <summary>
        /// Lists the album categories of a type, 30 per page in ascending name order and limited to
        /// status 1, using CategoryBLL instead of GalleryBLLC.
        /// </summary>
        public ActionResult categories(string type, int? pagenumber)
        {
            if (!pagenumber.HasValue)
                pagenumber = 1;
            if (type == null)
                type = "photos";

            string pagetitle = UtilityBLL.UppercaseFirst(type) + " Album Categories";
            if (pagenumber > 1)
                pagetitle = pagetitle + " - Page: " + pagenumber;
           // Categories use their own type numbering from returnAlbumCategoryType, while AlbumType
           // still carries the album number for the view.
           AlbumCategoryListViewModel model = new AlbumCategoryListViewModel
           {
               AlbumType = returnAlbumType(type),
               AlbumTypePath = type,
               isListStatus = true,
               isListNav = false,
               QueryOptions = new Cyronex.Entity.CategoryEntity
               {
                   type = returnAlbumCategoryType(type),
                   pagenumber = pagenumber.Value,
                   status = 1,
                   term = "",
                   iscache = true,
                   pagesize = 30,
                   order = "categoryname asc"
               },
               ListObject = new ListItems
               {
                   ListType = ListType.Grid,
                   ColWidth = "col-md-6 col-sm-12"
               },
               Path = "albums/",
               DefaultUrl = Config.GetUrl("albums/" + type + "/categories"),
               PaginationUrl = Config.GetUrl("albums/" + type + "/categories/[p]"),
               NoRecordFoundText = Resources.privebex.norecordfound,
               HeadingTitle = pagetitle
           };
            // Same count-then-load rule as the album lists, against the category store.
            model.TotalRecords = CategoryBLL.Count(model.QueryOptions);
            if (model.TotalRecords > 0)
            {
                model.DataList = CategoryBLL.LoadItems(model.QueryOptions);
            }
            ViewBag.title = pagetitle + " | " + Site_Settings.Page_Caption;
            return View(model);
        }

        /// <summary>
        /// Archive index page: no query runs here, the view receives only the type, path and
        /// heading, with isAll set.
        /// </summary>
        public ActionResult archivelist(string type)
        {
            if (type == null)
                type = "photos";

            string path = "photos/";
            string typename = "Photo";
            // Anything other than videos or audio keeps the photo path and name, including a null
            // type after the default above.
            switch (type)
            {
                case "videos":
                    path = "videos/";
                    typename = "Video";
                    break;
                case "audio":
                    path = "audio/";
                    typename = "Audio";
                    break;
            }
            AlbumArchiveListModelView model = new AlbumArchiveListModelView
            {
                AlbumType = returnAlbumType(type),
                AlbumTypePath = type,
                Path = path,
                HeadingTitle = typename + " Albums Archive List",
                isAll = true
            };

            ViewBag.title = model.HeadingTitle + " | " + Site_Settings.Page_Caption;
            return View(model);
        }

        /// <summary>
        /// Tag cloud page for a type, optionally narrowed by a search term taken from the route.
        /// </summary>
        public ActionResult taglist(string term, string type, int? pagenumber)
        {
            if ( type == null)
                type = "photos";

            if (!pagenumber.HasValue)
                pagenumber = 1;

            // classType is passed to the view as Type and differs per album type: photos 2, videos
            // 0, audio 4.
            int classType = 2;
            string path = "photos/";
            string typetitle = "Photos";
            switch (type)
            {
                case "videos":
                    classType = 0;
                    typetitle = "Videos";
                    path = "videos/";
                    break;
                case "audio":
                    classType = 4;
                    path = "audio/";
                    typetitle = "Audio";
                    break;
            }

            string pagetitle = typetitle + " Albums Tag Clouds";
            // TotalRecords is fixed at 100 instead of counted, so paging for the cloud is driven
            // by that constant; no data is loaded here, only paging and URL settings.
            AlbumTagListModelView model = new AlbumTagListModelView
            {
                AlbumType = returnAlbumType(type),
                AlbumTypePath = type,
                pagenumber = pagenumber.Value,
                TotalRecords = 100,
                Type = classType,
                Path = path,
                DefaultUrl = Config.GetUrl("albums/" + type + "/taglist"),
                PaginationUrl = Config.GetUrl("albums/" + type + "/taglist/[p]/"),
                NoRecordFoundText = Resources.privebex.norecordfound,
                Action = "/albums/" + type + "/taglist",
                HeadingTitle = pagetitle
            };

            // A non-empty term is URL-decoded, trimmed and cleaned for display and filtering, but
            // the raw route term is reused in the search URLs so links match the request.
            if (term != null && term.Length > 0)
            {
                model.Term = UtilityBLL.CleanSearchTerm(Server.UrlDecode(term).Trim());
                model.HeadingTitle = typetitle + " Tags | " + model.Term;

                // Search-scoped tag URLs, e.g. term rock gives albums/photos/taglist/search/rock
                // and .../rock/[p].
                model.DefaultUrl = Config.GetUrl("albums/" + type + "/taglist/search/" + term);
                model.PaginationUrl = Config.GetUrl("albums/" + type + "/taglist/search/" + term + "/[p]");

                pagetitle = model.HeadingTitle;
            }
            // Page suffix goes onto the browser title only, since HeadingTitle was already set on
            // the model.
            if (pagenumber > 1)
            {
                pagetitle = pagetitle + " - Page: " + pagenumber;
            }
            ViewBag.title = pagetitle + " | " + Site_Settings.Page_Caption;
            return View(model);
        }

        /// <summary>
        /// builds sort and date filter links for album listings
        /// </summary>
        /// <returns></returns>
        private AlbumListFilterViewModel prepareFilterLinks(string url, string selectedOrder, string selectedFilter, string type)
        {
            // Builds the sort and date links for type-level lists. With url /albums/ and type
            // videos, the links are /albums/videos/toprated, /albums/videos/recent,
            // /albums/videos/mostviewed and /albums/videos/featured, plus
            // /albums/videos/added/<date>. The selected labels are passed through so the view can
            // mark the active choice.
            return new AlbumListFilterViewModel
            {
                selectedFilter = selectedFilter,
                selectedOrder = selectedOrder,
                order_rating_url = url + type + "/toprated",
                order_recent_url = url + type + "/recent",
                order_view_url = url + type + "/mostviewed",
                order_featured_url = url + type + "/featured",
                filter_date_alltime_url = url + type,
                filter_date_thismonth_url = url + type + "/added/thismonth",
                filter_date_thisweek_url = url + type + "/added/thisweek",
                filter_date_today_url = url + type + "/added/today"
            };
        }
        /// <summary>
        /// Variant for lists nested under a path segment such as /albums/photos/category/. Order
        /// links append /&lt;order&gt; to the title; date links put filter/ before the title, e.g.
        /// /albums/photos/category/filter/nature-shots/today. Date links carry no order segment.
        /// </summary>
        private AlbumListFilterViewModel prepareCategoryFilterLinks(string url, string title, string selectedOrder, string selectedFilter, string type)
        {
            return new AlbumListFilterViewModel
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

        /// <summary>
        /// Tag search form post: the query is cleaned, URL-encoded and redirected to the GET
        /// taglist search route, so results are reachable by a plain URL.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult taglist(AlbumTagListModelView model)
        {
            return Redirect(Config.GetUrl("albums/" + model.AlbumTypePath + "/taglist/search/" + Server.UrlEncode(UtilityBLL.CleanSearchTerm(model.Query))));
        }

        #region Search Sections
        /// <summary>
        /// Album search. The path gives the term and an optional date filter, and Request.Params
        /// (o, usr, cat, isfr, dfilter) carries the advanced options written by the searchoptions
        /// post.
        /// </summary>
        public ActionResult search(string term, string filter, string type, int? pagenumber)
        {
            if (type == null)
                type = "photos";
            if (!pagenumber.HasValue)
                pagenumber = 1;
            // Without a term there is nothing to search, so the plain list for the type is shown
            // instead.
            if (term == null)
                return Redirect("/albums/" + type);

            // The untouched term is kept for rebuilding URLs, so pagination repeats exactly what
            // arrived, including the skip-search word.
            string query_term = term;

            // skip-search is the word the advanced form sends when no keyword was entered; it
            // becomes an empty term so only the other options narrow the results.
            if (term == "skip-search")
                term = "";
            else
                term = UtilityBLL.CleanSearchTerm(Server.UrlDecode(term).Trim());

            string searchurl = Config.GetUrl("albums/" + type + "/search/" + query_term);
            string paginationurl = Config.GetUrl("albums/" + type + "/search/" + query_term + "/[p]/");

            int query_filter = 0;
            string date_title = "All Time";
            int featured = 3;
            // The heading is built from the cleaned term, so a skip-search request gets a heading
            // with no term text before the albums label.
            string type_title = UtilityBLL.UppercaseFirst(term, true) + " " + Resources.privebex.albums;

            // Here any filter value is put into the URLs, not only the three known ones; an
            // unknown value leaves the date filter at 0.
            if (filter != null)
            {
                searchurl = Config.GetUrl("albums/" + type + "/search/filter/" + filter.ToLower().Trim() + "/" + query_term);
                paginationurl = Config.GetUrl("albums/" + type + "/search/filter/" + filter.ToLower().Trim() + "/" + query_term + "/[p]/");

                switch (filter)
                {
                    case "today":
                        date_title = "Today";
                        query_filter = 1;
                        type_title += " | Added Today";
                        break;
                    case "thisweek":
                        date_title = "This Week";
                        query_filter = 2;
                        type_title += " | Added This Week";
                        break;
                    case "thismonth":
                        date_title = "This Month";
                        query_filter = 3;
                        type_title += " | Added This Month";
                        break;
                }
            }

            string query_order = "g.added_date desc";
            string query_username = "";
            // The searchtype value 3 is passed to the business layer for all album searches from
            // this action.
            int query_search_type = 3;
            string query_categories = null;
            // cat arrives as the comma-joined category list produced by the advanced form and is
            // passed on as categories_str.
            if (Request.Params["cat"] != null)
            {
                query_categories = Request.Params["cat"].ToString();
            }

            bool IsQueriedString = false;
            string navSortOption = "Recent";

            // Sort codes match the form's orderlist: 0 recent, 1 most viewed, 2 featured, 3 top
            // rated. Any o value, even an unknown one, marks the request as coming from the
            // advanced form.
            if (Request.Params["o"] != null)
            {
                IsQueriedString = true;
                switch (Request.Params["o"])
                {
                    case "0":
                        query_order = "g.added_date desc";
                        break;
                    case "1":
                        navSortOption = "Most Viewed";
                        query_order = "v.views desc, g.added_date desc";
                        break;
                    case "3":
                        navSortOption = "Top Rated";
                        // Top rated in search sorts by likes first and then by average rating,
                        // unlike the rating-then-views order used by the list actions.
                        query_order = "v.liked desc, v.avg_rating desc";
                        break;
                    case "2":
                        navSortOption = "Featured";
                        query_order = "v.isfeatured desc, g.added_date desc";
                        break;
                }
            }
            // username
            if (Request.Params["usr"] != null)
                query_username = Request.Params["usr"].ToString();

            // isfeatured
            if (Request.Params["isfr"] != null)
                featured = Convert.ToInt32(Request.Params["isfr"]);

            // features
            if (Request.Params["dfilter"] != null)
                query_filter = Convert.ToInt32(Request.Params["dfilter"]);            

            // By this point isfr and dfilter, when present, have overridden the featured default
            // and the path filter. Both go through Convert.ToInt32, so a non-numeric value raises
            // a FormatException. The query is built with caching off.
            AlbumListViewModel model = new AlbumListViewModel
            {
                AlbumType = returnAlbumType(type),
                AlbumTypePath = type,
                isListStatus = true,
                isListNav = true,
                HeadingTitle = type_title,                
                Navigation = prepareFilterLinks("/albums/", navSortOption, date_title, type),
                QueryOptions = new Cyronex.Entity.AlbumEntity
                {
                    type = returnAlbumType(type),
                    pagenumber = pagenumber.Value,
                    searchtype = query_search_type,
                    categories_str = query_categories,
                    term = term,
                    username = query_username,
                    iscache = false,
                    ispublic = true,
                    isfeatured = featured,
                    pagesize = Site_Settings.Galleries_Page_Size,
                    datefilter = query_filter,
                    order = query_order
                },
                ListObject = new ListItems
                {
                    ColWidth = "col-md-4",
                    ListType = ListType.Grid,
                    ItemType = ItemType.Div,
                    showRating = true
                },
                DefaultUrl = searchurl,
                PaginationUrl = paginationurl,
                NoRecordFoundText = Resources.privebex.norecordfound
            };
            // Count then conditional load, as in the list actions.
            model.TotalRecords = GalleryBLLC.Count(model.QueryOptions);
            if (model.TotalRecords > 0)
            {
                model.DataList = GalleryBLLC.LoadItems(model.QueryOptions);
            }
            // When advanced options were used, they are appended again to both URLs so paging
            // keeps them. usr and cat are URL-encoded, while o, isfr and dfilter are copied as
            // received.
            if (IsQueriedString)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("?o=" + Request.Params["o"]);
                if (Request.Params["usr"] != null)
                    sb.Append("&usr=" + Server.UrlEncode(Request.Params["usr"]));
                if (Request.Params["cat"] != null)
                    sb.Append("&cat=" + Server.UrlEncode(Request.Params["cat"]));
                if (Request.Params["isfr"] != null)
                    sb.Append("&isfr=" + Request.Params["isfr"]);
                if (Request.Params["dfilter"] != null)
                    sb.Append("&dfilter=" + Request.Params["dfilter"]);

                model.DefaultUrl = searchurl + sb.ToString();
                model.PaginationUrl = paginationurl + sb.ToString();
            }
            // Page suffix is added to the browser title only, after HeadingTitle was set from
            // type_title.
            if (pagenumber > 1)
            {
                type_title = type_title + " - Page: " + pagenumber;
            }
            ViewBag.title = type_title + " | " + Site_Settings.Page_Caption;
            return View(model);
        }

        /// <summary>
        /// Quick search form post: a missing type falls back to photos and the cleaned, encoded
        /// query becomes the term segment of the GET search route.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult queryresult(SearchListModel model)
        {
            if (model.Type == null)
                model.Type = "photos";
            return Redirect(Config.GetUrl("albums/" + model.Type + "/search/" + Server.UrlEncode(UtilityBLL.CleanSearchTerm(model.Query))));
        }
        /// <summary>
        /// Shows the advanced search form, with the category choices, sort list and date list the
        /// post handler turns into search parameters.
        /// </summary>
        public ActionResult searchoptions(string type)
        {
            if (type == null)
                type = "photos";
            ViewBag.title = "Advance " + UtilityBLL.UppercaseFirst(type) + " Album Search | " + Site_Settings.Page_Caption;
            DorvaLin.models.ViewModels.Albums.AdvanceSearchModelView model = new DorvaLin.models.ViewModels.Albums.AdvanceSearchModelView();
            model.AlbumType = returnAlbumType(type);
            // Loads up to 1000 active categories of the matching category type to fill the form's
            // category choices.
            model.CategoryList = Cyronex.BLL.CategoryBLL.LoadItems(new Cyronex.Entity.CategoryEntity
            {
                iscache = true,
                type = returnAlbumCategoryType(type),
                status = 1,
                pagesize = 1000
            });
            // list        
            Dictionary<string, string> orderlist = new Dictionary<string, string>();
            // Values are the o codes the search action switches on; the display labels come from
            // resources and serve as dictionary keys, so two equal labels would make Add throw.
            orderlist.Add(Resources.privebex.recentlyadded, "0");
            orderlist.Add(Resources.privebex.mostviewed, "1");           
            orderlist.Add(Resources.privebex.toprated, "3");          
            orderlist.Add(Resources.privebex.featured, "2");
            model.orderlist = orderlist;
            Dictionary<string, string> datelist = new Dictionary<string, string>();
            // Values are the dfilter codes, the same 0–3 numbering as the date filter in the list
            // actions.
            datelist.Add(Resources.privebex.alltime, "0");
            datelist.Add(Resources.privebex.today, "1");
            datelist.Add(Resources.privebex.thisweek, "2");
            datelist.Add(Resources.privebex.thismonth, "3");
            model.datelist = datelist;
            // Form defaults: all time (0) and featured 3, which the post handler treats as "not
            // set" and leaves out of the query string.
            model.date_added = 0;
            model.isFeatured = 3;
            return View(model);
        }
        /// <summary>
        /// builds the search query string and redirects to the search results
        /// </summary>
        /// <param name="model"></param>
        /// <param name="action"></param>
        /// <returns></returns>
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult searchoptions(DorvaLin.models.ViewModels.Albums.AdvanceSearchModelView model, string action)
        {
            // Turns the form into a redirect to the search route; on validation failure the form
            // is shown again with the collected errors.
            if (ModelState.IsValid)
            {
                StringBuilder sb = new StringBuilder();
                if ( model.order == null )
                    model.order = "0";
                // The skip-search word keeps the term path segment filled when no keyword was
                // given; search turns it back into an empty term.
                string term = "skip-search";
                if (model.term != null && model.term != "")
                    term = Server.UrlEncode(UtilityBLL.CleanSearchTerm(UtilityBLL.processNull(model.term, 0)));

                // o is always written first, so every advanced search arrives with o set and
                // search then rebuilds the option string for paging.
                sb.Append("?o=" + model.order);

                if (model.username != "" && model.username != null)
                    sb.Append("&usr=" + Server.UrlEncode(UtilityBLL.CleanSearchTerm(UtilityBLL.processNull(model.username, 0))));

                // Selected categories are joined with commas, e.g. two chosen ids 4 and 9 give
                // &cat=4,9; an empty selection adds nothing.
                if (model.categories != null)
                {
                    if (model.categories.Length > 0)
                        sb.Append("&cat=" + string.Join(",", model.categories));
                }

                // isfr is sent only when it differs from the default 3, and dfilter only for a
                // positive date choice.
                if (model.isFeatured != 3)
                    sb.Append("&isfr=" + model.isFeatured);

                if (model.date_added > 0)
                    sb.Append("&dfilter=" + model.date_added);
                var tp = "photos";
                // Reverses returnAlbumType: 1 videos, 2 audio, and any other number photos.
                switch (model.AlbumType)
                {
                    case 1:
                        tp = "videos";
                        break;
                    case 2:
                        tp = "audio";
                        break;
                }

                // Result looks like albums/videos/search/skip-search/?o=1&dfilter=2, with the
                // options string after a trailing slash.
                return Redirect(Config.GetUrl("albums/" + tp + "/search/" + term + "/" + sb.ToString()));
            }
            else
            {
                // The model is returned to the same view with the errors built from ModelState.
                model.Message = Cyronex.models.ValidationError.HasErrors(ModelState);
                return View(model);
            }
        }

        #endregion
        #region Utilities       

        /// <summary>
        /// Maps the path word to the album type number: videos 1, audio 2, and photos, null or any
        /// other word 0.
        /// </summary>
        private int returnAlbumType(string type)
        {
            int result = 0;
            switch (type)
            {
                case "videos":
                    result = 1;
                    break;
                case "audio":
                    result = 2;
                    break;
            }
            return result;
        }
        /// <summary>
        /// Category type for the path word: videos and audio take their CategoryBLL.Types values,
        /// and every other word, including photos, returns 5.
        /// </summary>
        private int returnAlbumCategoryType(string type)
        {
            int result = 5;
            switch (type)
            {
                case "videos":
                    result = (int)CategoryBLL.Types.Videos;
                    break;
                case "audio":
                    result = (int)CategoryBLL.Types.Audio;
                    break;
            }
            return result;
        }
        #endregion
    }
}
