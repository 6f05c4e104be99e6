/*
 * Reads and writes albums in the galleries table and turns album lists into Atom, RSS and sitemap
 * XML. Writes go through DataBLL.SaveChanges on a fresh context for each call. LoadItems runs
 * Where, then OrderBy with its Sort helper, then Skip and Limit, and projects the rows to
 * AlbumDataEntity. Count runs Where only, so it matches the same rows without paging and without
 * touching the caller's entity. The feed builders all start from LoadItems, so the caller's
 * filters, order and paging decide which albums appear.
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
    // Albums (galleries table): lists, counts, writes and feeds.
    public class GalleryBLLC
    {

        // add album
        public static AlbumDataEntity Add(AlbumDataEntity entity, bool isreturn)
        {
            using (var m = new mvcportalEntities())
            {
                // Null strings are stored as empty text and a null language as "en", so those
                // columns never receive nulls from here; a null artistid falls back to 0.
                var item = new gallery
                {
                    title = entity.title ?? "",
                    description = entity.description ?? "",
                    tags = entity.tags ?? "",
                    categories = entity.categories ?? "",
                    username = entity.username ?? "",
                    picturename = entity.picturename ?? "",
                    authkey = entity.authkey ?? "",
                    language = entity.language ?? "en",
                    isdisabled = entity.isdisabled,
                    isapproved = entity.isapproved,
                    isadult = entity.isadult,
                    iscomments = entity.iscomments,
                    isfeatured = entity.isfeatured,
                    privacy = entity.privacy,
                    type = entity.type,
                    mode = entity.mode,
                    artistid = entity.artistid ?? 0,
                    added_date = DateTime.Now
                };
                // Marking the entity Added queues its INSERT on this context.
                m.Entry(item).State = System.Data.Entity.EntityState.Added;
                DataBLL.SaveChanges(m);
                // Saving fills in the generated galleryid and the stored added_date, and both are
                // copied onto the returned entity.
                entity.galleryid = item.galleryid;
                entity.created_at = item.added_date;
            }
            return entity;
        }

        // update album: strings that are given (not null) and the owner's privacy; the admin's flags and
        // counters only when the record carries them (the owner's edit leaves them all at zero)
        public static void Update(AlbumDataEntity entity, bool isreturn)
        {
            using (var m = new mvcportalEntities())
            {
                var item = m.galleries.Where(p => p.galleryid == entity.galleryid).FirstOrDefault();
                // A galleryid with no row returns without saving.
                if (item == null) return;
                if (entity.title != null) item.title = entity.title;
                if (entity.description != null) item.description = entity.description;
                if (entity.tags != null) item.tags = entity.tags;
                if (entity.categories != null) item.categories = entity.categories;
                if (entity.picturename != null) item.picturename = entity.picturename;
                // Privacy is copied on every update, including an owner's edit that sets nothing
                // else.
                item.privacy = entity.privacy;
                // If any of the nine values is non-zero, all nine are written, counters included.
                // An admin edit that only sets isapproved to 1 must therefore carry the album's
                // current views, liked, disliked and favorites, or those counters take whatever
                // values the record holds.
                if (entity.isdisabled + entity.isapproved + entity.isfeatured + entity.isadult + entity.iscomments
                    + entity.views + entity.liked + entity.disliked + entity.favorites > 0)
                {
                    item.isdisabled = entity.isdisabled;
                    item.isapproved = entity.isapproved;
                    item.isfeatured = entity.isfeatured;
                    item.isadult = entity.isadult;
                    item.iscomments = entity.iscomments;
                    item.views = entity.views;
                    item.liked = entity.liked;
                    item.disliked = entity.disliked;
                    item.favorites = entity.favorites;
                }
                DataBLL.SaveChanges(m);
            }
        }

        // true when the album belongs to the user
        public static bool Check(long galleryid, string username)
        {
            using (var m = new mvcportalEntities())
            {
                // The id and the username must both match the same row.
                return m.galleries.Where(p => p.galleryid == galleryid && p.username == username).Any();
            }
        }

        // delete album
        public static void Delete(long galleryid)
        {
            using (var m = new mvcportalEntities())
            {
                // The matching rows are loaded and then removed, so an unknown id deletes nothing
                // and raises no error.
                m.galleries.RemoveRange(m.galleries.Where(p => p.galleryid == galleryid));
                DataBLL.SaveChanges(m);
            }
        }

        // proccess action
        public static string ProcessAction(List<AlbumEntity> list)
        {
            foreach (var item in list)
            {
                // Only positive galleryids marked "delete" are removed, each in its own context
                // and save. The message is the same whatever happened.
                if (item.galleryid > 0)
                {
                    switch (item.actionstatus)
                    {
                        case "delete":
                            Delete(item.galleryid);
                            break;
                        default:
                            break;
                    }
                }
            }
            return "Operation performed successfully";
        }

        // get list of albums
        public static List<AlbumDataEntity> LoadItems(AlbumEntity entity)
        {
            using (var m = new mvcportalEntities())
            {
                return LoadCompleteList(BuildQuery(m.galleries, entity));
            }
        }

        // get count of albums
        public static int Count(AlbumEntity entity)
        {
            using (var m = new mvcportalEntities())
            {
                // Count sees the same filters as LoadItems but no ordering or paging.
                return Where(m.galleries, entity).Count();
            }
        }

        // build query
        private static IQueryable<gallery> BuildQuery(IQueryable<gallery> query, AlbumEntity entity)
        {
            // Every load is ordered and paged, even a lookup by galleryid, where a pagenumber
            // above 1 without loadall skips past the one match.
            query = Where(query, entity);
            query = OrderBy(query, entity);
            query = Skip(query, entity);
            query = Limit(query, entity);
            return query;
        }

        // Load Complete list
        private static List<AlbumDataEntity> LoadCompleteList(IQueryable<gallery> query)
        {
            // The rows are projected in the database and read with ToList before the context
            // closes; added_date is exposed as created_at.
            return query.Select(p => new AlbumDataEntity
            {
                galleryid = p.galleryid,
                title = p.title,
                description = p.description,
                categoryid = p.categoryid,
                isdisabled = p.isdisabled,
                isapproved = p.isapproved,
                isadult = p.isadult,
                views = p.views,
                comments = p.comments,
                liked = p.liked,
                disliked = p.disliked,
                tags = p.tags,
                created_at = p.added_date,
                iscomments = p.iscomments,
                total_photos = p.total_photos,
                username = p.username,
                picturename = p.picturename,
                isfeatured = p.isfeatured,
                categories = p.categories,
                iscloud = p.iscloud,
                privacy = p.privacy,
                language = p.language,
                type = p.type,
                mode = p.mode,
                authkey = p.authkey,
                favorites = p.favorites,
                customcover = p.customcover,
                total_rating = p.total_rating,
                ratings = p.ratings,
                avg_rating = p.avg_rating,
                artistid = p.artistid
            }).ToList();
        }

        // where
        private static IQueryable<gallery> Where(IQueryable<gallery> query, AlbumEntity entity)
        {
            // A positive galleryid picks one album and replaces the type filter; otherwise the
            // album type must match.
            if (entity.galleryid > 0)
                query = query.Where(p => p.galleryid == entity.galleryid);
            else
                query = query.Where(p => p.type == entity.type);

            // nofilter skips the whole visibility block. When it is off, ispublic requires
            // isdisabled 1, isapproved 1 and privacy 0 together. Without ispublic, isdisabled and
            // isapproved filter only when below 2, and privacy filters only when it is not 3, so
            // those other values mean any.
            if (!entity.nofilter)
            {
                if (entity.ispublic)
                    query = query.Where(p => p.isdisabled == 1 && p.isapproved == 1 && p.privacy == 0);
                else
                {
                    if (entity.isdisabled < 2)
                        query = query.Where(p => p.isdisabled == entity.isdisabled);
                    if (entity.isapproved < 2)
                        query = query.Where(p => p.isapproved == entity.isapproved);
                    if (entity.privacy != 3)
                        query = query.Where(p => p.privacy == entity.privacy);
                }
            }

            // An isfeatured of 3 means any, while isadult and iscloud filter only when below 2.
            if (entity.isfeatured != 3)
                query = query.Where(p => p.isfeatured == entity.isfeatured);
            if (entity.isadult < 2)
                query = query.Where(p => p.isadult == entity.isadult);
            if (entity.iscloud < 2)
                query = query.Where(p => p.iscloud == entity.iscloud);

            // The username must match exactly.
            if (!string.IsNullOrEmpty(entity.username))
                query = query.Where(p => p.username == entity.username);

            // Items are trimmed and empty ones dropped, so "news, sports," gives news and sports.
            // If only commas remain, no category filter is added.
            if (!string.IsNullOrEmpty(entity.categories_str))
            {
                // any of the comma-separated names, each matched as a whole item of gallery.categories
                var names = entity.categories_str.Split(',').Select(n => n.Trim()).Where(n => n != "").ToList();
                if (names.Count > 0)
                    query = PredicateBuilder.Like(query, new[] { "categories" }, names, ",");
            }

            // a whole tag of the comma list, stored with or without a space after the comma
            if (!string.IsNullOrEmpty(entity.tags))
                query = PredicateBuilder.Like(query, new[] { "tags" }, new[] { entity.tags, " " + entity.tags }, ",");

            // IndexOf, not Contains: the MySQL provider writes Contains' parameter into LIKE as literal text
            if (!string.IsNullOrEmpty(entity.term))
                query = query.Where(p => p.title.IndexOf(entity.term) >= 0 || p.tags.IndexOf(entity.term) >= 0 || p.description.IndexOf(entity.term) >= 0);

            // Month and year compare parts of added_date separately, so month 2 alone matches
            // February of every year.
            if (entity.month > 0)
                query = query.Where(p => p.added_date.Value.Month == entity.month);
            if (entity.year > 0)
                query = query.Where(p => p.added_date.Value.Year == entity.year);

            if (entity.datefilter > 0)
            {
                // The start date is computed once from datefilter and the current time, and the
                // query compares added_date against that fixed value.
                DateTime from = VideoBLL.DateFrom(entity.datefilter, DateTime.Now);
                query = query.Where(p => p.added_date >= from);
            }

            return query;
        }

        // order by: a comma list of "[g.|v.]column [asc|desc]", each naming a galleries column
        private static IQueryable<gallery> OrderBy(IQueryable<gallery> query, AlbumEntity entity)
        {
            IOrderedQueryable<gallery> ordered = null;
            // A null order becomes one empty part, which names no column, so the fallback ordering
            // applies.
            foreach (var a in (entity.order ?? "").Split(','))
            {
                var part = a.Trim().Split(' ');
                // Only the text after the first dot is the column, so "g.views" and "views" both
                // mean views. Names are matched exactly and case-sensitively, and an unknown name
                // is ignored.
                string column = part[0].Substring(part[0].IndexOf('.') + 1);
                // "desc" anywhere in the part reverses that key; anything else, including "asc",
                // sorts ascending.
                bool desc = a.Contains("desc");
                switch (column)
                {
                    case "added_date": ordered = Sort(query, ordered, p => p.added_date, desc); break;
                    case "views": ordered = Sort(query, ordered, p => p.views, desc); break;
                    case "avg_rating": ordered = Sort(query, ordered, p => p.avg_rating, desc); break;
                    case "liked": ordered = Sort(query, ordered, p => p.liked, desc); break;
                    case "isfeatured": ordered = Sort(query, ordered, p => p.isfeatured, desc); break;
                    case "title": ordered = Sort(query, ordered, p => p.title, desc); break;
                    case "galleryid": ordered = Sort(query, ordered, p => p.galleryid, desc); break;
                }
            }
            // galleryid descending is always the last key. It is the sole order when nothing
            // matched and a tie-breaker otherwise, so "views desc, title" sorts by views
            // descending, then title, then galleryid descending.
            return ordered == null ? query.OrderByDescending(p => p.galleryid) : ordered.ThenByDescending(p => p.galleryid);
        }

        /// <summary>
        /// The first recognised key starts the ordering with OrderBy, and later keys extend it with
        /// ThenBy, because calling OrderBy again would replace the earlier keys instead of refining
        /// them.
        /// </summary>
        private static IOrderedQueryable<gallery> Sort<T>(IQueryable<gallery> query, IOrderedQueryable<gallery> ordered, Expression<Func<gallery, T>> key, bool desc)
        {
            if (ordered == null)
                return desc ? query.OrderByDescending(key) : query.OrderBy(key);
            return desc ? ordered.ThenByDescending(key) : ordered.ThenBy(key);
        }

        // skip
        private static IQueryable<gallery> Skip(IQueryable<gallery> query, AlbumEntity entity)
        {
            // No rows are skipped when loadall is set; otherwise page 3 with pagesize 12 skips 24.
            if (entity.pagenumber > 1 && !entity.loadall)
                query = query.Skip(entity.pagesize * (entity.pagenumber - 1));
            return query;
        }

        // limit
        private static IQueryable<gallery> Limit(IQueryable<gallery> query, AlbumEntity entity)
        {
            // Here a pagesize of 0 means no limit rather than an empty page.
            if (!entity.loadall && entity.pagesize > 0)
                query = query.Take(entity.pagesize);
            return query;
        }

        #region Feeds and sitemaps

        // atom feed of albums
        public static string generateATOM(AlbumEntity entity, string url)
        {
            // The caller's entity decides which albums appear and in what order, and the first
            // album in the list sets the feed's updated time.
            var list = LoadItems(entity);
            var str = new System.IO.MemoryStream();
            // UTF8Encoding(false) keeps a byte-order mark out of the output. The writer must be
            // disposed before ToArray so all buffered XML reaches the stream.
            using (var writer = XmlWriter.Create(str, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("feed", "http://www.w3.org/2005/Atom");
                writer.WriteElementString("title", Cyronex.Settings.Site_Settings.Page_Caption);
                writer.WriteElementString("id", url);
                writer.WriteStartElement("link");
                writer.WriteAttributeString("href", url);
                writer.WriteEndElement();
                // With an empty list, or a first album without a date, the feed time is the
                // current time; the Local mode writes the server's offset.
                writer.WriteElementString("updated", XmlConvert.ToString(list.Count > 0 && list[0].created_at.HasValue ? list[0].created_at.Value : DateTime.Now, XmlDateTimeSerializationMode.Local));
                foreach (var item in list)
                {
                    string link = AlbumUrlConfig.PrepareUrl(item, 0);
                    writer.WriteStartElement("entry");
                    writer.WriteElementString("title", item.title);
                    // The album URL serves as both the entry's id and its link.
                    writer.WriteElementString("id", link);
                    writer.WriteStartElement("link");
                    writer.WriteAttributeString("href", link);
                    writer.WriteEndElement();
                    writer.WriteElementString("updated", XmlConvert.ToString(item.created_at ?? DateTime.Now, XmlDateTimeSerializationMode.Local));
                    writer.WriteStartElement("author");
                    writer.WriteElementString("name", item.username);
                    writer.WriteEndElement();
                    writer.WriteElementString("summary", item.description);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            return Encoding.UTF8.GetString(str.ToArray());
        }

        // rss 2.0 feed of albums
        public static string generateRSS(AlbumEntity entity)
        {
            var list = LoadItems(entity);
            var str = new System.IO.MemoryStream();
            using (var writer = XmlWriter.Create(str, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("rss");
                writer.WriteAttributeString("version", "2.0");
                writer.WriteStartElement("channel");
                writer.WriteElementString("title", Cyronex.Settings.Site_Settings.Page_Caption);
                writer.WriteElementString("link", Config.GetUrl("albums/"));
                writer.WriteElementString("description", Cyronex.Settings.Site_Settings.Page_Caption);
                foreach (var item in list)
                {
                    writer.WriteStartElement("item");
                    writer.WriteElementString("title", item.title);
                    writer.WriteElementString("link", AlbumUrlConfig.PrepareUrl(item, 0));
                    writer.WriteElementString("description", item.description);
                    // Dates are converted to UTC and written with the "r" pattern, which always
                    // names GMT.
                    writer.WriteElementString("pubDate", (item.created_at ?? DateTime.Now).ToUniversalTime().ToString("r"));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            return Encoding.UTF8.GetString(str.ToArray());
        }

        // sitemaps.org url set of public albums
        public static string generateGoogleSitemap(AlbumEntity entity)
        {
            // This sets ispublic on the caller's entity, and it stays set afterwards. If nofilter
            // is set, Where ignores ispublic, so albums that are not public can still be listed.
            entity.ispublic = true;
            var list = LoadItems(entity);
            var str = new System.IO.MemoryStream();
            using (var writer = XmlWriter.Create(str, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("urlset", "http://www.sitemaps.org/schemas/sitemap/0.9");
                foreach (var item in list)
                {
                    writer.WriteStartElement("url");
                    writer.WriteElementString("loc", AlbumUrlConfig.PrepareUrl(item, 0));
                    // lastmod is written only when the album has a date, and then as the date
                    // alone.
                    if (item.created_at.HasValue)
                        writer.WriteElementString("lastmod", item.created_at.Value.ToString("yyyy-MM-dd"));
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
            }
            return Encoding.UTF8.GetString(str.ToArray());
        }

        // bing reads the same sitemaps.org format
        public static string GenerateBingSitemap(AlbumEntity entity)
        {
            // The same album list and markup serve both sitemaps.
            return generateGoogleSitemap(entity);
        }

        #endregion
    }
}
