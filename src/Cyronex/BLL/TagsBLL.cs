/*
 * Stores and looks up rows of the tags table. It inserts tags, raises the record count of a tag
 * already stored for a type, updates and deletes single rows, and returns filtered, ordered and
 * paged lists and counts. Each public method opens and disposes its own mvcportalEntities context
 * and saves through DataBLL.SaveChanges. Lists and counts share one query path: Where runs first,
 * then, only for a list that is not looking up one tagid, OrderBy, Skip and Limit in that order.
 */
using System.Collections.Generic;
using System.Linq;
using DorvaLin.Framework;
using Cyronex.Entity;
using Cyronex.EntityFramework;


namespace Cyronex.BLL
{
    public class TagsBLL
    {

        // add tag, returns its id
        public static int Add(string tagname, int type, int records, string term)
        {

            using (var m = new mvcportalEntities())
            {

                // Status, tag_type and isprocessed are left unset here. type is cast unchecked to
                // byte, so only 0 to 255 round-trip.
                var item = new tag()
                {
                    tagname = tagname,
                    type = (byte)type,
                    records = records,
                    term = term
                };

                m.Entry(item).State = System.Data.Entity.EntityState.Added;
                DataBLL.SaveChanges(m);
                // tagid is read only after the save, when Entity Framework has written the
                // database-generated key back onto the item.
                return item.tagid;

            }

        }

        // store a search phrase (or other tag) with its status and class
        public static void Add(string tagname, int type, int status, int afterprocess, int tag_type, string term)
        {

            using (var m = new mvcportalEntities())
            {

                // Unlike the other Add, records is left unset and afterprocess goes into
                // isprocessed. Each int is cast unchecked to byte, so values above 255 wrap; for
                // example, 257 is stored as 1.
                var item = new tag()
                {
                    tagname = tagname,
                    type = (byte)type,
                    status = (byte)status,
                    tag_type = (byte)tag_type,
                    isprocessed = (byte)afterprocess,
                    term = term
                };

                m.Entry(item).State = System.Data.Entity.EntityState.Added;
                DataBLL.SaveChanges(m);

            }

        }

        // true when no tag of the comma list holds an over-long or bad word
        public static bool Validate_Tags(string tags)
        {
            // A null list counts as valid. Each piece goes to isLongWordExist exactly as split
            // from the commas, without trimming.
            if (tags == null) return true;
            foreach (var t in tags.Split(char.Parse(",")))
            {
                if (Cyronex.Utility.UtilityBLL.isLongWordExist(t)) return false;
            }
            return true;
        }

        // adds each tag of the comma list to the tags of this type, or counts one more record on an existing one
        public static void Process_Tags(string tags, int type, int tag_type)
        {
            if (tags == null) return;
            foreach (var t in tags.Split(char.Parse(",")))
            {
                // Pieces are trimmed, and blank ones from ",," or a trailing comma are skipped.
                // term is the lower-cased name, so lookups ignore case while tagname keeps the
                // spelling that was stored first.
                string tagname = t.Trim();
                if (tagname == "") continue;
                string term = tagname.ToLower();
                // Each piece gets its own context, which is disposed before Add opens another, so
                // a later piece sees a row added for an earlier one. Example: "Rock, rock ,Jazz"
                // adds rock with 1 record, raises it to 2, then adds jazz.
                using (var m = new mvcportalEntities())
                {
                    var item = m.tags.Where(p => p.type == type && p.term == term).FirstOrDefault();
                    if (item != null)
                    {
                        // An existing tag of this type only gains one record; its stored tagname
                        // is not changed.
                        item.records = item.records + 1;
                        DataBLL.SaveChanges(m);
                        continue;
                    }
                }
                // This is reached only when no row matched, and the new row starts at 1 record.
                Add(tagname, type, 1, term);
            }
        }

        // update tag
        public static void Update(TagsDataEntity entity)
        {

            using (var m = new mvcportalEntities())
            {

                // Only tagname, type, records and term are copied; status, tag_type and
                // isprocessed keep their stored values. An unknown tagid changes nothing.
                var item = m.tags.Where(p => p.tagid == entity.tagid).FirstOrDefault();
                if (item != null)
                {
                    item.tagname = entity.tagname;
                    item.type = entity.type;
                    item.records = entity.records;
                    item.term = entity.term;
                    DataBLL.SaveChanges(m);
                }

            }

        }

        // delete tag
        public static void Delete(int tagid)
        {

            using (var m = new mvcportalEntities())
            {
                // A stub holding only the key is attached and marked for removal, so the row is
                // deleted without being loaded first.
                var item = new tag { tagid = tagid };
                m.tags.Attach(item);
                m.tags.Remove(item);
                DataBLL.SaveChanges(m);
            }

        }

        // proccess action
        public static string ProcessAction(List<TagEntity> list)
        {

            foreach (var item in list)
            {

                // Items with tagid 0 or below are skipped, and only "delete" has any effect. The
                // same message is returned whatever the list held.
                if (item.tagid > 0)
                {

                    switch (item.actionstatus)
                    {

                        case "delete":

                            Delete(item.tagid);
                            break;

                        default:
                            break;

                    }

                }
            }

            return "Operation performed successfully";

        }

        // get list of tags
        public static List<TagsDataEntity> LoadItems(TagEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                // LoadCompleteList calls ToList while the context is still open; a deferred query
                // could not run after the using block disposes it.
                return LoadCompleteList(BuildQuery(m.tags, entity));
            }

        }

        // get count of tags
        public static int Count(TagEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                // These two values are written into the caller's entity, so Where filters by type
                // and BuildQuery adds no ordering or paging. The entity keeps these values after
                // the call.
                entity.iscount = true;
                entity.tagid = 0;
                return BuildQuery(m.tags, entity).Count();
            }

        }

        // build query
        private static IQueryable<tag> BuildQuery(IQueryable<tag> query, TagEntity entity)
        {

            query = Where(query, entity);

            // A single-tagid lookup or a count returns only the filtered query. Lists are ordered
            // before Skip because Entity Framework accepts Skip only on an ordered query.
            if (entity.tagid == 0 && !entity.iscount)
            {

                query = OrderBy(query, entity);
                query = Skip(query, entity);
                query = Limit(query, entity);

            }

            return query;

        }

        // Load Complete list
        public static List<TagsDataEntity> LoadCompleteList(IQueryable<tag> query)
        {

            // Five columns are selected; status, tag_type and isprocessed are not returned.
            return query.Select(p => new TagsDataEntity
            {
                tagid = p.tagid,
                tagname = p.tagname,
                type = p.type,
                records = p.records,
                term = p.term
            }).ToList();

        }

        // where
        private static IQueryable<tag> Where(IQueryable<tag> query, TagEntity entity)
        {

            // A positive tagid selects that row alone and replaces the type filter; otherwise rows
            // are limited to entity.type. Status and tag_type filter only when positive, so 0
            // means any, and term filters whenever it is not "".
            if (entity.tagid > 0)
                query = query.Where(p => p.tagid == entity.tagid);

            if (entity.tagid == 0)
                query = query.Where(p => p.type == entity.type);

            if (entity.status > 0)
                query = query.Where(p => p.status == entity.status);

            if (entity.tag_type > 0)
                query = query.Where(p => p.tag_type == entity.tag_type);

            if (entity.term != "")
                query = query.Where(p => p.term == entity.term);

            return query;

        }

        // order by
        private static IQueryable<tag> OrderBy(IQueryable<tag> query, TagEntity entity)
        {

            // Clauses are checked left to right, and the first one naming tagname, records or
            // tagid decides the whole order; "desc" anywhere in that clause makes it descending.
            // Example: "views desc, records desc" passes over the first clause and sorts by
            // records descending.
            foreach (var a in entity.order.Split(char.Parse(",")))
            {

                if (a.Contains("tagname"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.tagname) : query.OrderBy(p => p.tagname);

                if (a.Contains("records"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.records) : query.OrderBy(p => p.records);

                if (a.Contains("tagid"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.tagid) : query.OrderBy(p => p.tagid);

            }

            // When no clause names a known column, the order falls back to tagid ascending.
            return query.OrderBy(p => p.tagid);
        }

        // skip
        private static IQueryable<tag> Skip(IQueryable<tag> query, TagEntity entity)
        {
            // Pages start at 1. Page 3 with pagesize 20 skips 40 rows, and pagenumber 0 or 1 skips
            // none.
            if (entity.pagenumber > 1)
                query = query.Skip(entity.pagesize * (entity.pagenumber - 1));

            return query;
        }

        // limit
        private static IQueryable<tag> Limit(IQueryable<tag> query, TagEntity entity)
        {

            // With loadall set, every remaining row is returned; otherwise at most pagesize rows.
            if (!entity.loadall)
                query = query.Take(entity.pagesize);

            return query;
        }

    }
}
