/*
 * Builds the MVC route table as an ordered list that a request URL is tried against from the top,
 * and the first route whose literal words, segment count and regex constraints all fit wins. Its
 * defaults and captured segments become the controller, action and parameters. Fixed pages (album
 * items, category, tag, search results) come first, then the album, audio and channel list shapes,
 * and the catch-all Default pattern last. Most list routes differ only by a literal word or a
 * constraint, so a segment such as "recent" or "3" decides which route takes a URL.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace DorvaLin
{
    public class RouteConfig
    {
        /// <summary>
        /// Each MapRoute appends, so call order is match order; moving Default higher would let it
        /// swallow list URLs, for example "albums/photos" as controller albums, action photos.
        /// </summary>
        public static void RegisterRoutes(RouteCollection routes)
        {
            // Paths to .axd handler resources bypass MVC routing, whatever follows them.
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

            // "album/12/34" gives pid 12 and mediaid 34, while "album/12/sunset" fails the mediaid
            // constraint and falls to the next route with title "sunset".
            routes.MapRoute("album_media", "album/{pid}/{mediaid}/{title}",
                new { controller = "album", action = "Index", title = UrlParameter.Optional },
                new { pid = @"\d+", mediaid = @"\d+" }, new[] { "DorvaLin.Controllers" });
            routes.MapRoute("album", "album/{pid}/{title}",
                new { controller = "album", action = "Index", title = UrlParameter.Optional },
                new { pid = @"\d+" }, new[] { "DorvaLin.Controllers" });
            // Exactly two segments; with an empty path, CategoryUrlConfig.PrepareUrl builds links
            // of this shape.
            routes.MapRoute("category_page", "category/{title}",
                new { controller = "category", action = "Index" }, new[] { "DorvaLin.Controllers" });
            routes.MapRoute("tag_page", "tag/{title}",
                new { controller = "tag", action = "Index" }, new[] { "DorvaLin.Controllers" });
            routes.MapRoute("search_result", "search/result/{term}",
                new { controller = "search", action = "result" }, new[] { "DorvaLin.Controllers" });

            // album lists: specific shapes first; an optional page number is constrained with \d*
            string[] controllerNamespaces = new[] { "DorvaLin.Controllers" };
            // Constraints must match the whole segment, ignoring case, so "photos|videos|audio"
            // accepts exactly one of those words, "Photos" included.
            string albumType = "photos|videos|audio", albumOrder = "recent|mostviewed|toprated|featured", albumFilter = "today|thisweek|thismonth";
            // The action comes from the URL, limited to four names: "albums/audio/rss" runs the
            // albums controller's rss action with type "audio".
            routes.MapRoute("albums_feed", "albums/{type}/{action}", new { controller = "albums" },
                new { type = albumType, action = "rss|atom|searchoptions|archivelist" }, controllerNamespaces);
            // A missing page number reaches the constraint check as an empty string, which \d*
            // accepts and \d+ would reject, so "albums/photos/categories" and ".../categories/2"
            // both match.
            routes.MapRoute("albums_categories", "albums/{type}/categories/{pagenumber}", new { controller = "albums", action = "categories", pagenumber = UrlParameter.Optional },
                new { type = albumType, pagenumber = @"\d*" }, controllerNamespaces);
            // The year must be exactly four digits while month may be any text; any other year
            // segment skips this route.
            routes.MapRoute("albums_archive", "albums/{type}/archive/{month}/{year}/{pagenumber}", new { controller = "albums", action = "archive", pagenumber = UrlParameter.Optional },
                new { type = albumType, year = @"\d{4}", pagenumber = @"\d*" }, controllerNamespaces);
            routes.MapRoute("albums_taglist_search", "albums/{type}/taglist/search/{term}/{pagenumber}", new { controller = "albums", action = "taglist", pagenumber = UrlParameter.Optional },
                new { type = albumType, pagenumber = @"\d*" }, controllerNamespaces);
            routes.MapRoute("albums_taglist", "albums/{type}/taglist/{pagenumber}", new { controller = "albums", action = "taglist", pagenumber = UrlParameter.Optional },
                new { type = albumType, pagenumber = @"\d*" }, controllerNamespaces);
            routes.MapRoute("albums_search_filter", "albums/{type}/search/filter/{filter}/{term}/{pagenumber}", new { controller = "albums", action = "search", pagenumber = UrlParameter.Optional },
                new { type = albumType, filter = albumFilter, pagenumber = @"\d*" }, controllerNamespaces);
            routes.MapRoute("albums_search", "albums/{type}/search/{term}/{pagenumber}", new { controller = "albums", action = "search", pagenumber = UrlParameter.Optional },
                new { type = albumType, pagenumber = @"\d*" }, controllerNamespaces);
            // The same four shapes are registered for "category" and "tag", with the action named
            // after that word; the "albums_" + list prefix keeps route names distinct, since the
            // route collection rejects a name it already holds.
            foreach (string list in new[] { "category", "tag" })
            {
                // "albums/photos/category/filter/nature/today/2" fails here because "2" is not an
                // order, then matches the next route with title "nature", filter "today" and page
                // 2.
                routes.MapRoute("albums_" + list + "_filter_order", "albums/{type}/" + list + "/filter/{title}/{filter}/{order}/{pagenumber}", new { controller = "albums", action = list, pagenumber = UrlParameter.Optional },
                    new { type = albumType, filter = albumFilter, order = albumOrder, pagenumber = @"\d*" }, controllerNamespaces);
                routes.MapRoute("albums_" + list + "_filter", "albums/{type}/" + list + "/filter/{title}/{filter}/{pagenumber}", new { controller = "albums", action = list, pagenumber = UrlParameter.Optional },
                    new { type = albumType, filter = albumFilter, pagenumber = @"\d*" }, controllerNamespaces);
                // "albums/photos/category/nature/recent" matches here, while
                // "albums/photos/category/nature/3" fails the order constraint and reaches the
                // plain route below with page 3.
                routes.MapRoute("albums_" + list + "_order", "albums/{type}/" + list + "/{title}/{order}/{pagenumber}", new { controller = "albums", action = list, pagenumber = UrlParameter.Optional },
                    new { type = albumType, order = albumOrder, pagenumber = @"\d*" }, controllerNamespaces);
                routes.MapRoute("albums_" + list, "albums/{type}/" + list + "/{title}/{pagenumber}", new { controller = "albums", action = list, pagenumber = UrlParameter.Optional },
                    new { type = albumType, pagenumber = @"\d*" }, controllerNamespaces);
            }
            routes.MapRoute("albums_added", "albums/{type}/added/{filter}/{pagenumber}", new { controller = "albums", action = "Index", pagenumber = UrlParameter.Optional },
                new { type = albumType, filter = albumFilter, pagenumber = @"\d*" }, controllerNamespaces);
            // Here the page number is required, so "albums/photos/page" without a number does not
            // match this route.
            routes.MapRoute("albums_page", "albums/{type}/page/{pagenumber}", new { controller = "albums", action = "Index" },
                new { type = albumType, pagenumber = @"\d+" }, controllerNamespaces);
            // Tried only after every route with a fixed third word has failed;
            // "albums/videos/recent/2" lands here with order "recent" and page 2.
            routes.MapRoute("albums_order", "albums/{type}/{order}/{pagenumber}", new { controller = "albums", action = "Index", pagenumber = UrlParameter.Optional },
                new { type = albumType, order = albumOrder, pagenumber = @"\d*" }, controllerNamespaces);
            routes.MapRoute("albums_type", "albums/{type}", new { controller = "albums", action = "Index" },
                new { type = albumType }, controllerNamespaces);
            routes.MapRoute("albums", "albums", new { controller = "albums", action = "Index" }, controllerNamespaces);

            // audio and channel lists: specific shapes first
            string audioOrder = "recent|mostviewed|toprated|featured", dateFilter = "today|thisweek|thismonth";
            routes.MapRoute("audio_categories", "audio/categories/{pagenumber}", new { controller = "audio", action = "categories", pagenumber = UrlParameter.Optional },
                new { pagenumber = @"\d*" }, controllerNamespaces);
            // "audio/archive" has no month or year for the route below, so this sends it to the
            // archivelist action instead of letting Default read it as the archive action.
            routes.MapRoute("audio_archivelist", "audio/archive", new { controller = "audio", action = "archivelist" }, controllerNamespaces);
            routes.MapRoute("audio_archive", "audio/archive/{month}/{year}/{pagenumber}", new { controller = "audio", action = "archive", pagenumber = UrlParameter.Optional },
                new { year = @"\d{4}", pagenumber = @"\d*" }, controllerNamespaces);
            routes.MapRoute("audio_taglist_search", "audio/taglist/search/{term}/{pagenumber}", new { controller = "audio", action = "taglist", pagenumber = UrlParameter.Optional },
                new { pagenumber = @"\d*" }, controllerNamespaces);
            routes.MapRoute("audio_taglist", "audio/taglist/{pagenumber}", new { controller = "audio", action = "taglist", pagenumber = UrlParameter.Optional },
                new { pagenumber = @"\d*" }, controllerNamespaces);
            routes.MapRoute("audio_search_filter", "audio/search/filter/{filter}/{term}/{pagenumber}", new { controller = "audio", action = "search", pagenumber = UrlParameter.Optional },
                new { filter = dateFilter, pagenumber = @"\d*" }, controllerNamespaces);
            routes.MapRoute("audio_search", "audio/search/{term}/{pagenumber}", new { controller = "audio", action = "search", pagenumber = UrlParameter.Optional },
                new { pagenumber = @"\d*" }, controllerNamespaces);
            foreach (string list in new[] { "category", "tag" })
            {
                routes.MapRoute("audio_" + list + "_filter_order", "audio/" + list + "/filter/{title}/{filter}/{order}/{pagenumber}", new { controller = "audio", action = list, pagenumber = UrlParameter.Optional },
                    new { filter = dateFilter, order = audioOrder, pagenumber = @"\d*" }, controllerNamespaces);
                routes.MapRoute("audio_" + list + "_filter", "audio/" + list + "/filter/{title}/{filter}/{pagenumber}", new { controller = "audio", action = list, pagenumber = UrlParameter.Optional },
                    new { filter = dateFilter, pagenumber = @"\d*" }, controllerNamespaces);
                routes.MapRoute("audio_" + list + "_order", "audio/" + list + "/{title}/{order}/{pagenumber}", new { controller = "audio", action = list, pagenumber = UrlParameter.Optional },
                    new { order = audioOrder, pagenumber = @"\d*" }, controllerNamespaces);
                routes.MapRoute("audio_" + list, "audio/" + list + "/{title}/{pagenumber}", new { controller = "audio", action = list, pagenumber = UrlParameter.Optional },
                    new { pagenumber = @"\d*" }, controllerNamespaces);
            }
            routes.MapRoute("audio_added", "audio/added/{filter}/{pagenumber}", new { controller = "audio", action = "Index", pagenumber = UrlParameter.Optional },
                new { filter = dateFilter, pagenumber = @"\d*" }, controllerNamespaces);
            routes.MapRoute("audio_page", "audio/page/{pagenumber}", new { controller = "audio", action = "Index" }, new { pagenumber = @"\d+" }, controllerNamespaces);
            routes.MapRoute("audio_order", "audio/{order}/{pagenumber}", new { controller = "audio", action = "Index", pagenumber = UrlParameter.Optional },
                new { order = audioOrder, pagenumber = @"\d*" }, controllerNamespaces);
            routes.MapRoute("channels_search_filter", "channels/search/filter/{filter}/{term}/{pagenumber}", new { controller = "channels", action = "search", pagenumber = UrlParameter.Optional },
                new { filter = dateFilter, pagenumber = @"\d*" }, controllerNamespaces);
            routes.MapRoute("channels_search", "channels/search/{term}/{pagenumber}", new { controller = "channels", action = "search", pagenumber = UrlParameter.Optional },
                new { pagenumber = @"\d*" }, controllerNamespaces);
            routes.MapRoute("channels_added", "channels/added/{filter}/{pagenumber}", new { controller = "channels", action = "Index", pagenumber = UrlParameter.Optional },
                new { filter = dateFilter, pagenumber = @"\d*" }, controllerNamespaces);
            routes.MapRoute("channels_page", "channels/page/{pagenumber}", new { controller = "channels", action = "Index" }, new { pagenumber = @"\d+" }, controllerNamespaces);
            // Channels accept only two orders, so this route does not take "channels/toprated".
            routes.MapRoute("channels_order", "channels/{order}/{pagenumber}", new { controller = "channels", action = "Index", pagenumber = UrlParameter.Optional },
                new { order = "recent|mostviewed", pagenumber = @"\d*" }, controllerNamespaces);

            // Last resort for up to three segments: an empty path gives home Index, and "audio"
            // alone gives the audio controller's Index, since no audio route above fits a single
            // segment.
            routes.MapRoute(
                name: "Default",
                url: "{controller}/{action}/{id}",
                defaults: new { controller = "home", action = "Index", id = UrlParameter.Optional },
                namespaces: new[] { "DorvaLin.Controllers" }
            );
        }
    }
}
