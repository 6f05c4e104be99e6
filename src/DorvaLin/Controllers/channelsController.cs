/*
 * Serves the channel listing pages. Index lists public channels under an order and date filter
 * taken from route values, while search adds a term, a user name and query-string options. Both
 * build a MemberEntity of query options, ask UserBLL.Count for the total and call
 * UserBLL.LoadItems only when that total is positive. The POST actions turn form input into a
 * channels/search URL and redirect to it. The GET searchoptions form offers order and date codes
 * that match the o and dfilter values search reads back.
 */
using Cyronex.BLL;
using Cyronex.Scripts;
using Cyronex.Settings;
using Cyronex.Utility;
using Cyronex.Entity;
using Cyronex.models;
using DorvaLin.models.ViewModels.List;
using DorvaLin.models.ViewModels.Channels;
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Mvc;

namespace DorvaLin.Controllers
{
    public class channelsController : Controller
    {
        //
        // GET: /channels/

        public ActionResult Index(string order, string filter, int? pagenumber)
        {
            // A missing page number defaults to the first page, so pagenumber.Value below is
            // always set.
            if (!pagenumber.HasValue) pagenumber = 1;
            
            // Defaults describe the unfiltered list: newest first, date option 0, and the labels
            // Recent and All Time that mark the selected navigation links.
            string orderby = "register_date desc";
            int date_filter_option = 0;
            string heading = Resources.privebex.recentlyadded + " "  + Resources.privebex.channels;
            string browser_title = heading;
            string link = Config.GetUrl("channels/");
            string paging_link = Config.GetUrl("channels/page/[p]/");
            string orders = "Recent";
            string dates = "All Time";
            if (order != null)
            {
                // Any non-null order rewrites the links, even one the switch does not handle; for
                // example order "recent" yields channels/recent but keeps the default newest-first
                // sort.
                link = Config.GetUrl("channels/" + order.ToLower().Trim());
                paging_link = Config.GetUrl("channels/" + order.ToLower().Trim() + "/[p]/");

                switch (order)
                {
                    case "mostviewed":
                        orders = "Most Viewed";

                        // Register date as the second key orders channels with equal view counts
                        // newest first.
                        orderby = "views desc, register_date desc";
                        heading = Resources.privebex.mostviewed + " " + Resources.privebex.channels;
                        browser_title = heading;
                        break;
                }
                browser_title = heading;
            }
            // set date
            if (filter != null)
            {

                // Links gain the added/ segment only for the three known filters; any other value
                // leaves the links and the date option unchanged.
                if (filter == "today" || filter == "thisweek" || filter == "thismonth")
                {
                    link = Config.GetUrl("channels/added/" + filter.ToLower().Trim());
                    paging_link = Config.GetUrl("channels/added/" + filter.ToLower().Trim() + "/[p]/");
                }
                // The codes 1, 2 and 3 go to the query as datefilter; 0, the default, goes with
                // the All Time label.
                switch (filter)
                {
                    case "today":
                        dates = "Today";
                        date_filter_option = 1;
                        heading = heading + " | Added Today";
                        break;

                    case "thisweek":
                        dates = "This Week";
                        date_filter_option = 2;
                        heading = heading + " | Added This Week";
                        break;
                    case "thismonth":
                        dates = "This Month";
                        date_filter_option = 3;
                        heading = heading + " | Added This Month";
                        break;
                }
                browser_title = heading;
            }

            // The page suffix goes only into browser_title, which becomes HeadingTitle; the
            // ViewBag title below is built from heading and carries no page number. For page 3,
            // HeadingTitle is the heading plus " - Page: 3".
            if (pagenumber > 1)
            {
                browser_title += " - Page: " + pagenumber; 
            }
              
            // Index always uses a page size of 18 and iscache true, unlike search.
            ChannelListViewModel model = new ChannelListViewModel()
            {
                isListStatus = true,
                isListNav = true,
                Navigation = prepareFilterLinks("/channels/", orders, dates),
                QueryOptions = new MemberEntity
                {
                    pagenumber = pagenumber.Value,
                    term = "",
                    iscache = true,
                    ispublic = true,
                    pagesize = 18,
                    datefilter = date_filter_option,
                    order = orderby

                },
                ListObject = new ListItems
                {
                    ColWidth = "col-md-4",
                    ListType = ListType.Grid,
                    showViews = true,
                    showDate = true
                },
                DefaultUrl = link,
                PaginationUrl = paging_link,
                NoRecordFoundText = Resources.privebex.norecordfound,
                HeadingTitle = browser_title
            };

            // Counting first lets an empty result skip LoadItems, which leaves DataList
            // unassigned.
            model.TotalRecords = UserBLL.Count(model.QueryOptions);
            if (model.TotalRecords > 0)
            {
                model.DataList = UserBLL.LoadItems(model.QueryOptions);
            }
            
            
            ViewBag.title = heading + " | " + Site_Settings.Page_Caption;
            return View(model);

        }
        //
        // GET: /channels/search/{term}
        //
        public ActionResult search(string term, string filter, int? pagenumber)
        {
            if (!pagenumber.HasValue) pagenumber = 1;
            // Without a term there is nothing to search, so the request returns to the plain
            // channel list.
            if (term == null) return Redirect("/channels/");

            // term_frmt keeps the raw route segment so the rebuilt links match the incoming URL.
            // The skip-search value, which the searchoptions POST writes when no term is entered,
            // becomes an empty term; any other value is URL-decoded, trimmed and cleaned.
            string term_frmt = term; // term must be as in search url
            // Convert url spaces to normal term
            if(term == "skip-search") term = "";
            else term = Cyronex.Utility.UtilityBLL.CleanSearchTerm(Server.UrlDecode(term).Trim());
          
            string link = Config.GetUrl("channels/search/" + term_frmt);
            string paging_link = Config.GetUrl("channels/search/" + term_frmt + "/[p]/");

            int date_filter_option = 0;
            string heading = Cyronex.Utility.UtilityBLL.UppercaseFirst(term, true) + " " + Resources.privebex.channels;
            if (filter != null)
            {
                // Unlike Index, any non-null filter puts a filter/ segment into the links; only
                // today, thisweek and thismonth set a date option and a heading suffix.
                link = Config.GetUrl("channels/search/filter/" + filter.ToLower().Trim() + "/" + term_frmt);
                paging_link = Config.GetUrl("channels/search/filter/" + filter.ToLower().Trim() + "/" + term_frmt + "/[p]/");

                switch (filter)
                {
                    case "today":
                        date_filter_option = 1;
                        heading = heading + " | Added Today";
                        break;

                    case "thisweek":
                        date_filter_option = 2;
                        heading = heading + " | Added This Week";
                        break;
                    case "thismonth":
                        date_filter_option = 3;
                        heading = heading + " | Added This Month";
                        break;
                }
            }

            string orderby = "register_date desc";
            
            string author = ""; // user name as search criteria
            int select_search_option = 3;
            // advanced search, search criteria
            string categories = null;
            if (Request.Params["cat"] != null)
            {
                categories = Request.Params["cat"].ToString();
            }
            bool doFilter = false;
            // The presence of o marks an advanced search: o=0 sorts newest first, o=1 by views,
            // and any other value keeps the default sort but still sets doFilter.
            if (Request.Params["o"] != null)
            {
                doFilter = true;
                switch (Request.Params["o"])
                {
                    case "0":
                        orderby = "register_date desc";
                        break;
                    case "1":
                        orderby = "views desc, register_date desc";
                        break;
                    
                }
            }
            if (Request.Params["usr"] != null) author = Request.Params["usr"].ToString();
            // dfilter overrides the date option from the route filter but not its heading suffix,
            // so filter today with dfilter=3 queries option 3. A non-numeric value makes
            // Convert.ToInt32 throw a FormatException.
            if (Request.Params["dfilter"] != null) date_filter_option = Convert.ToInt32(Request.Params["dfilter"]);
              
            // Search results are not cached, use the site-wide QA_Page_Size, hide list navigation
            // and set no HeadingTitle.
            ChannelListViewModel model = new ChannelListViewModel()
            {
                isListStatus = true,
                isListNav = false,
                QueryOptions = new MemberEntity
                {
                    pagenumber = pagenumber.Value,
                    searchtype = select_search_option,
                    term = term,
                    username = author,
                    iscache = false,
                    ispublic = true,
                    datefilter = date_filter_option,
                    pagesize = Site_Settings.QA_Page_Size,
                    order = orderby
                },
                ListObject = new ListItems
                {
                    ColWidth = "col-md-4",
                    ListType = ListType.Grid,
                    showViews = true,
                    showDate = true
                },
                DefaultUrl = link,
                PaginationUrl = paging_link,
                NoRecordFoundText = Resources.privebex.norecordfound
            };
            model.TotalRecords = UserBLL.Count(model.QueryOptions);
            if (model.TotalRecords > 0)
            {
                model.DataList = UserBLL.LoadItems(model.QueryOptions);
            }


            // prepare advance links
            if (doFilter)
            {
                // The advanced parameters are re-appended only when o was given, so usr, cat and
                // dfilter without o are dropped from the page links. For example, o=1, usr=abc and
                // dfilter=2 give ?o=1&usr=abc&dfilter=2 on both links; usr and cat are
                // URL-encoded, while o and dfilter are copied as received.
                StringBuilder filterstr = new StringBuilder();
                filterstr.Append("?o=" + Request.Params["o"]);
                if (Request.Params["usr"] != null) filterstr.Append("&usr=" + Server.UrlEncode(Request.Params["usr"]));
                if (Request.Params["cat"] != null) filterstr.Append("&cat=" + Server.UrlEncode(Request.Params["cat"]));
                if (Request.Params["dfilter"] != null) filterstr.Append("&dfilter=" + Request.Params["dfilter"]);
                model.DefaultUrl = link + filterstr.ToString();
                model.PaginationUrl = paging_link + filterstr.ToString();
            }
            // Here the page suffix goes into the ViewBag title, the reverse of Index.
            if (pagenumber > 1)
            {
                heading += " - Page: " + pagenumber; 
            }
            ViewBag.title = heading + " | " + Site_Settings.Page_Caption;
            return View(model);
        }

        #region Post Methods
         
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult queryresult(SearchListModel model)
        {
            // The posted query is cleaned and URL-encoded into the route segment that search
            // decodes again.
            return Redirect(Config.GetUrl("channels/search/" + Server.UrlEncode(UtilityBLL.CleanSearchTerm(model.Query))));
        }

        //
        // GET: /channels/searchoptions
        public ActionResult searchoptions()
        {
            ViewBag.title = "Channel Search | " + Site_Settings.Page_Caption;
            AdvanceSearchModelView model = new AdvanceSearchModelView();
            // select list items
            Dictionary<string, string> orderlist = new Dictionary<string, string>();
            // Labels are the dictionary keys and codes its values, so two labels with equal text
            // would make Add throw. Codes 0 and 1 are the o values search understands.
            orderlist.Add(Resources.privebex.recentlyadded, "0");
            orderlist.Add("Most Viewed", "1");

            model.orderlist = orderlist;

            // Select option
            Dictionary<string, string> datelist = new Dictionary<string, string>();
            // Codes 0 to 3 match the dfilter values search reads and the date options Index uses;
            // date_added 0 preselects all time.
            datelist.Add(Resources.privebex.alltime, "0"); 
            datelist.Add(Resources.privebex.today, "1");
            datelist.Add(Resources.privebex.thisweek, "2");
            datelist.Add(Resources.privebex.thismonth, "3");
            model.datelist = datelist;
            model.date_added = 0;

            return View(model);

        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult searchoptions(AdvanceSearchModelView model, string action)
        {
            if (ModelState.IsValid)
            {
                // redirect to search results controller
                 
                StringBuilder filterstr = new StringBuilder();
                // Defaulting order to 0 guarantees an o parameter, which search needs to set
                // doFilter and carry the other options into its links.
                if (model.order == null) model.order = "0";
               
                // skip-search keeps the route segment non-empty when no term is given, and search
                // maps it back to an empty term.
                string term = "skip-search";
                if(model.term != null && model.term != "")
                    term = Server.UrlEncode(UtilityBLL.CleanSearchTerm(UtilityBLL.processNull(model.term, 0)));

                filterstr.Append("?o=" + model.order);
                if (model.username != "" && model.username != null) filterstr.Append("&usr=" + Server.UrlEncode(UtilityBLL.CleanSearchTerm(UtilityBLL.processNull(model.username, 0))));
                if (model.categories != null)
                {
                    // Selected categories travel as one comma-separated cat value, joined here
                    // without URL-encoding.
                    if (model.categories.Length > 0) filterstr.Append("&cat=" + string.Join(",", model.categories));
                }

                // Zero means all time and is left out of the query string.
                if (model.date_added > 0) filterstr.Append("&dfilter=" + model.date_added);
                 
                // For example, no term, order 1 and date 2 redirect to
                // channels/search/skip-search/?o=1&dfilter=2.
                return Redirect(Config.GetUrl("channels/search/" + term + "/" + filterstr.ToString()) );

            }
            else
            {
                // Invalid input re-renders the form with the collected validation errors instead
                // of redirecting.
                model.Message = ValidationError.HasErrors(this.ModelState);
                return View(model);
            }


        }


        #endregion
         


        #region Search Helper methods

        /// <summary>
        /// Builds the order and date navigation links from a base URL. The all-time link is the
        /// base itself, and the recent link routes to an order value that Index leaves at the
        /// default sort. The selected labels come from Index: Recent or Most Viewed, and All Time,
        /// Today, This Week or This Month.
        /// </summary>
        private ChannelListFilterViewModel prepareFilterLinks(string url, string selectedOrder, string selectedFilter)
        {
            return new ChannelListFilterViewModel()
            {
                selectedFilter = selectedFilter,
                selectedOrder = selectedOrder,
                order_recent_url = url + "recent",
                order_view_url = url + "mostviewed",
                filter_date_alltime_url = url,
                filter_date_thismonth_url = url + "added/thismonth",
                filter_date_thisweek_url = url + "added/thisweek",
                filter_date_today_url = url + "added/today"

            };
        }



        #endregion


    }
}
