/*
 * Serves the videos table to list pages, feeds and sitemaps. Where turns a VideoEntity into
 * filters, BuildQuery adds ordering and paging, and LoadItems projects the rows into
 * VideoDataEntity lists. generateATOM, generateRSS and Sitemap turn those lists into XML whose
 * links all come from ItemUrl. Count uses the same Where, so totals match the filtered list before
 * paging. OrderBy turns SQL-style order text into Queryable calls built at run time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Xml;
using DorvaLin.Framework;
using Cyronex.Entity;
using Cyronex.EntityFramework;
using Cyronex.Utility;

namespace Cyronex.BLL
{
    // Audio (type 1) and video (type 0) items of the videos table: lists, counts and feeds.
    public class VideoBLL
    {
        public static int Count(VideoEntity entity)
        {
            using (mvcportalEntities pe = new mvcportalEntities())
            {
                // The context is passed to Where because a filter by category ids reads the
                // categories table.
                return Where(pe.videos, entity, pe).Count();
            }
        }

        public static List<VideoDataEntity> LoadItems(VideoEntity entity)
        {
            using (mvcportalEntities pe = new mvcportalEntities())
            {
                // Where runs before BuildQuery, so paging counts only matching rows. ToList runs
                // inside the using block, and nullable text columns come back as "".
                IQueryable<video> query = BuildQuery(Where(pe.videos, entity, pe), entity);
                return query.Select(p => new VideoDataEntity
                {
                    videoid = p.videoid,
                    galleryid = p.galleryid,
                    title = p.title ?? "",
                    description = p.description ?? "",
                    username = p.username,
                    created_at = p.date_added,
                    views = p.views,
                    liked = p.liked,
                    avg_rating = p.avg_rating,
                    thumb_url = p.thumb_url ?? "",
                    thumbfilename = p.thumbfilename ?? "",
                    isexternal = p.isexternal,
                    ispublished = p.ispublished,
                    errorcode = p.errorcode,
                    embed_script = p.embed_script ?? "",
                    flv_url = p.flv_url ?? "",
                    videofilename = p.videofilename ?? "",
                    originalvideofilename = p.originalvideofilename ?? "",
                    coverurl = p.coverurl ?? "",
                    youtubeid = p.youtubeid ?? ""
                }).ToList();
            }
        }

        private static IQueryable<video> BuildQuery(IQueryable<video> query, VideoEntity entity)
        {
            // "videoid desc" is always appended as the last tie-breaker. The comma is added only
            // for a non-blank order, so OrderBy never sees an empty clause. Example: "views desc"
            // becomes "views desc,videoid desc", and a null order becomes "videoid desc".
            query = OrderBy(query, (entity.order == null || entity.order.Trim() == "" ? "" : entity.order + ",") + "videoid desc");
            if (entity.loadall)
                return query;
            // pagenumber starts at 1: page 3 with pagesize 24 skips 48 rows and takes 24.
            return query.Skip((entity.pagenumber - 1) * entity.pagesize).Take(entity.pagesize);
        }

        private static IQueryable<video> Where(IQueryable<video> query, VideoEntity entity, mvcportalEntities pe)
        {
            // A positive videoid returns that single item at once and ignores every other filter,
            // ispublic included.
            if (entity.videoid > 0)
                return query.Where(p => p.videoid == entity.videoid);
            // An album id replaces the type filter, so an album's list holds both its audio and
            // its video items.
            if (entity.galleryid > 0)
                query = query.Where(p => p.galleryid == entity.galleryid);
            else
                query = query.Where(p => p.type == entity.type);
            if (entity.ispublic)
                query = query.Where(p => p.isenabled == 1 && p.isreviewed == 1 && p.privacy == 0);
            // isenabled, isreviewed and isfeatured filter only when they are 0 or 1; any other
            // value, such as -1, leaves that column unfiltered.
            if (entity.isenabled == 0 || entity.isenabled == 1)
                query = query.Where(p => p.isenabled == entity.isenabled);
            if (entity.isreviewed == 0 || entity.isreviewed == 1)
                query = query.Where(p => p.isreviewed == entity.isreviewed);
            if (entity.isfeatured == 0 || entity.isfeatured == 1)
                query = query.Where(p => p.isfeatured == entity.isfeatured);
            if (entity.username != null && entity.username != "")
                query = query.Where(p => p.username == entity.username);
            if (entity.tags != null && entity.tags != "")
                query = PredicateBuilder.Like(query, new[] { "tags" }, new[] { entity.tags, " " + entity.tags }, ",");
            if (entity.categories_str != null && entity.categories_str != "")
            {
                // comma-joined ids from the advanced search, else a category name; each name matched
                // as a whole item of the comma-joined videos.categories
                List<string> names = entity.categories_str.Split(',').Select(c => c.Trim()).ToList();
                short id;
                // When every part parses as a short, the parts are taken as category ids and
                // replaced by those categories' titles before matching. "3, 7" becomes the titles
                // of categories 3 and 7, while "Music" or "3,Music" are matched as names.
                if (names.All(c => short.TryParse(c, out id)))
                {
                    List<short> ids = names.Select(c => short.Parse(c)).ToList();
                    names = pe.categories.Where(c => ids.Contains(c.id)).Select(c => c.title).ToList();
                }
                query = PredicateBuilder.Like(query, new[] { "categories" }, names, ",");
            }
            // The free-text term applies only when searchtype is 3, and it is matched against
            // title, description and tags.
            if (entity.searchtype == 3 && entity.term != null && entity.term != "")
                query = PredicateBuilder.Like(query, new[] { "title", "description", "tags" }, new[] { entity.term });
            if (entity.month > 0)
                query = query.Where(p => p.date_added.Month == entity.month);
            if (entity.year > 0)
                query = query.Where(p => p.date_added.Year == entity.year);
            if (entity.datefilter > 0)
            {
                // DateFrom is evaluated before the query is built, so the provider receives a
                // plain DateTime value.
                DateTime from = DateFrom(entity.datefilter, DateTime.Now);
                query = query.Where(p => p.date_added >= from);
            }
            return query;
        }

        // start of the date filter: 1 today, 2 the last seven days, 3 the last month
        public static DateTime DateFrom(int datefilter, DateTime now)
        {
            // now.Date is midnight of the given day. 1 keeps today's items, 2 goes back seven days
            // from that midnight, and every other value, 3 included, goes back one calendar month
            // from it.
            switch (datefilter)
            {
                case 1: return now.Date;
                case 2: return now.Date.AddDays(-7);
                default: return now.Date.AddMonths(-1);
            }
        }

        // "v.views desc, v.date_added desc" into OrderBy / ThenBy calls on the named columns
        public static IQueryable<T> OrderBy<T>(IQueryable<T> query, string order)
        {
            bool first = true;
            // Each comma-separated clause reads "column [desc]". Text up to the first '.' is
            // dropped, so "v.views" gives views and a name without a dot is kept whole. Only a
            // second word equal to desc, in any case, sorts descending. The first clause uses
            // OrderBy and later clauses use ThenBy.
            foreach (string clause in order.Split(','))
            {
                string[] words = clause.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                string column = words[0].Substring(words[0].IndexOf('.') + 1);
                bool desc = words.Length > 1 && words[1].ToLower() == "desc";
                ParameterExpression p = Expression.Parameter(typeof(T), "p");
                // The column must be a property or field of T, or Expression.PropertyOrField
                // throws. The key's return type comes from that member.
                LambdaExpression key = Expression.Lambda(Expression.PropertyOrField(p, column), p);
                string method = (first ? "OrderBy" : "ThenBy") + (desc ? "Descending" : "");
                // Calling Queryable's method through the provider keeps the sort inside the
                // expression tree, so Entity Framework translates it to SQL instead of sorting in
                // memory.
                query = query.Provider.CreateQuery<T>(Expression.Call(typeof(Queryable), method,
                    new[] { typeof(T), key.ReturnType }, query.Expression, Expression.Quote(key)));
                first = false;
            }
            return query;
        }

        public static string generateATOM(VideoEntity entity, string url)
        {
            var str = new System.IO.MemoryStream();
            // UTF8Encoding(false) writes no byte-order mark, so the returned string does not start
            // with one.
            using (XmlWriter writer = XmlWriter.Create(str, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("feed", "http://www.w3.org/2005/Atom");
                writer.WriteElementString("title", Cyronex.Settings.Site_Settings.Page_Caption);
                writer.WriteStartElement("link");
                writer.WriteAttributeString("href", url);
                writer.WriteEndElement();
                writer.WriteElementString("id", url);
                writer.WriteElementString("updated", XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local));
                // The entries follow the entity's filters and paging, so a feed holds a single
                // page unless loadall is set.
                foreach (VideoDataEntity item in LoadItems(entity))
                {
                    writer.WriteStartElement("entry");
                    writer.WriteElementString("title", item.title);
                    writer.WriteStartElement("link");
                    writer.WriteAttributeString("href", ItemUrl(item));
                    writer.WriteEndElement();
                    writer.WriteElementString("id", ItemUrl(item));
                    writer.WriteElementString("updated", XmlConvert.ToString(item.created_at.Value, XmlDateTimeSerializationMode.Local));
                    writer.WriteStartElement("author");
                    writer.WriteElementString("name", item.username);
                    writer.WriteEndElement();
                    writer.WriteElementString("summary", item.description);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            // The stream is read after the using block because disposing the writer flushes its
            // buffered output into the stream.
            return Encoding.UTF8.GetString(str.ToArray());
        }

        public static string generateRSS(VideoEntity entity)
        {
            string url = Config.GetUrl(entity.type == 1 ? "audio/" : "videos/");
            var str = new System.IO.MemoryStream();
            using (XmlWriter writer = XmlWriter.Create(str, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("rss");
                writer.WriteAttributeString("version", "2.0");
                writer.WriteStartElement("channel");
                writer.WriteElementString("title", Cyronex.Settings.Site_Settings.Page_Caption);
                writer.WriteElementString("link", url);
                writer.WriteElementString("description", Cyronex.Settings.Site_Settings.Page_Caption);
                foreach (VideoDataEntity item in LoadItems(entity))
                {
                    writer.WriteStartElement("item");
                    writer.WriteElementString("title", item.title);
                    writer.WriteElementString("link", ItemUrl(item));
                    writer.WriteElementString("guid", ItemUrl(item));
                    writer.WriteElementString("description", item.description);
                    // The "r" format prints RFC 1123 text labelled GMT without converting the
                    // time, so the local time is turned into UTC first.
                    writer.WriteElementString("pubDate", item.created_at.Value.ToUniversalTime().ToString("r"));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return Encoding.UTF8.GetString(str.ToArray());
        }

        // "1": serve mp4 files through /stream/stream.ashx
        public static bool EnableHttpStreaming
        {
            get { return ConfigurationBLL.Return_Value(67) == "1"; }
        }

        // query-string tail with the streaming throttle setting
        public static string GenerateBandwidthParam()
        {
            // The setting is appended as stored after "&bw=", and the result carries no "?" of its
            // own.
            return "&bw=" + ConfigurationBLL.Return_Value(68);
        }

        // id of the first media item (type 0 video, 1 audio) of an album, 0 when none
        public static long Get_Album_Media(long galleryid, int type)
        {
            using (var m = new mvcportalEntities())
            {
                // Ordering by videoid makes "first" mean the lowest id. FirstOrDefault on a long
                // gives 0 when the album has no item of that type.
                return m.videos.Where(p => p.galleryid == galleryid && p.type == type).OrderBy(p => p.videoid).Select(p => p.videoid).FirstOrDefault();
            }
        }

        public static string generateGoogleSitemap(VideoEntity entity)
        {
            // Google's sitemap gets a weekly changefreq on every url, while Bing's omits that
            // element.
            return Sitemap(entity, "weekly");
        }

        public static string GenerateBingSitemap(VideoEntity entity)
        {
            return Sitemap(entity, null);
        }

        // urlset of the album pages that play the public media of one type
        private static string Sitemap(VideoEntity entity, string changefreq)
        {
            // This sets ispublic on the caller's entity, so only enabled, reviewed items with
            // privacy 0 are listed, and the entity stays public afterwards. Paging still follows
            // the entity, as in LoadItems.
            entity.ispublic = true;
            var str = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<urlset xmlns=\"http://www.sitemaps.org/schemas/sitemap/0.9\">\n");
            foreach (var item in LoadItems(entity))
            {
                // Escape turns &, <, > and quotes in the url into entities, so the hand-built XML
                // stays well formed.
                str.Append("<url><loc>" + System.Security.SecurityElement.Escape(ItemUrl(item)) + "</loc>");
                if (changefreq != null) str.Append("<changefreq>" + changefreq + "</changefreq>");
                str.Append("</url>\n");
            }
            return str.Append("</urlset>").ToString();
        }

        // the album page that plays the item
        public static string ItemUrl(VideoDataEntity item)
        {
            // Feeds and sitemaps all link through here, so one item maps to one url. Gallery 12
            // and item 345 give album/12/345/ followed by the lower-cased title after
            // ReplaceSpaceWithHyphin_v2. LoadItems turns a null title into "", so ToLower has a
            // string to work on.
            return Config.GetUrl("album/" + item.galleryid + "/" + item.videoid + "/" + UtilityBLL.ReplaceSpaceWithHyphin_v2(item.title.ToLower()));
        }
    }
}
