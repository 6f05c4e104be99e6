/*
 * Produces sitemap XML for category and tag landing pages in two forms: one gives each url a
 * weekly changefreq and the other gives none. Each public method loads items through CategoryBLL
 * or TagsBLL with the caller's query entity and turns every item into an absolute url. It then
 * passes the list to UrlSet, which writes the whole document in one StringBuilder.
 */
using System.Collections.Generic;
using System.Text;
using Cyronex.Entity;
using Cyronex.Utility;

namespace Cyronex.BLL
{
    // Sitemaps (sitemaps.org urlset) of the category and tag landing pages.
    public class XMLBLL
    {
        public static string Google_CategorySitemap(CategoryEntity entity)
        {
            return UrlSet(CategoryUrls(entity), "weekly");
        }

        public static string Bing_CategorySitemap(CategoryEntity entity)
        {
            return UrlSet(CategoryUrls(entity), null);
        }

        public static string Google_TagSitemap(TagEntity entity)
        {
            return UrlSet(TagUrls(entity), "weekly");
        }

        public static string Bing_TagSitemap(TagEntity entity)
        {
            return UrlSet(TagUrls(entity), null);
        }

        private static List<string> CategoryUrls(CategoryEntity entity)
        {
            var urls = new List<string>();
            foreach (var item in CategoryBLL.LoadItems(entity))
                urls.Add(CategoryUrlConfig.PrepareUrl(item.title, ""));
            return urls;
        }

        private static List<string> TagUrls(TagEntity entity)
        {
            var urls = new List<string>();
            foreach (var item in TagsBLL.LoadItems(entity))
                urls.Add(TagUrlConfig.PrepareUrl(item, ""));
            return urls;
        }

        private static string UrlSet(List<string> urls, string changefreq)
        {
            var str = new StringBuilder();
            // The declaration and urlset root are written before the loop, so an empty item list
            // still yields a valid urlset with no url entries.
            str.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<urlset xmlns=\"http://www.sitemaps.org/schemas/sitemap/0.9\">\n");
            foreach (var url in urls)
            {
                // SecurityElement.Escape turns &, <, >, " and ' into entities, so a url such as
                // a?x=1&y=2 is written as a?x=1&amp;y=2.
                str.Append("<url><loc>" + System.Security.SecurityElement.Escape(url) + "</loc>");
                // A null changefreq leaves the element out; the value is appended without
                // escaping.
                if (changefreq != null) str.Append("<changefreq>" + changefreq + "</changefreq>");
                str.Append("</url>\n");
            }
            str.Append("</urlset>");
            return str.ToString();
        }
    }
}
