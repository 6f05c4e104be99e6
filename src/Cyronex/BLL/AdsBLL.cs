/*
 * Stores, deletes and lists ad slots in the advertisements table through Entity Framework. Every
 * public method opens its own mvcportalEntities context, so calls share no state, and writes go
 * through DataBLL.SaveChanges. Load and Count both build their query in BuildQuery. BuildQuery
 * filters with Where, and only for a paged listing it then applies OrderBy, Skip and Limit in that
 * order. Count sets flags on the caller's entity to switch that paging off.
 */
using System.Collections.Generic;
using System.Linq;
using DorvaLin.Framework;
using Cyronex.Entity;
using Cyronex.EntityFramework;


namespace Cyronex.BLL
{
    public class AdsBLL
    {

        // add one ad slot
        public static void Add_Script(string name, string adscript, int type)
        {

            using (var m = new mvcportalEntities())
            {

                // The type is narrowed to a byte, so callers must keep it within 0–255; in the
                // default unchecked context 300 would be stored as 44.
                var ad = new advertisement()
                {
                    name = name,
                    adscript = adscript,
                    type = (byte)type
                };

                // Marking the new entity Added queues an INSERT on this context without going
                // through the advertisements set.
                m.Entry(ad).State = System.Data.Entity.EntityState.Added;
                DataBLL.SaveChanges(m);

            }

        }

        // true when any ad slot exists
        public static bool Count_Script()
        {

            using (var m = new mvcportalEntities())
            {
                return m.advertisements.Any();
            }

        }

        // update one field of an ad slot
        public static void Update_Field_V3(int adid, string value, string fieldName)
        {

            using (var m = new mvcportalEntities())
            {

                var item = m.advertisements.Where(p => p.adid == adid).FirstOrDefault();
                if (item != null)
                {
                    // The column is chosen by its property name at run time. A name that is not a
                    // property of advertisement makes Entity Framework throw, and an adid with no
                    // row leaves the table unchanged.
                    m.Entry(item).Property(fieldName).CurrentValue = value;
                    DataBLL.SaveChanges(m);
                }

            }

        }

        // delete ad slot
        public static void Delete(long adid)
        {

            using (var m = new mvcportalEntities())
            {
                // A stub carrying only the key is attached and removed, so the row is deleted
                // without being read first. If no row has that adid, the delete affects no rows,
                // and Entity Framework reports that as a concurrency failure on save.
                var ad = new advertisement { adid = adid };
                m.advertisements.Attach(ad);
                m.advertisements.Remove(ad);
                DataBLL.SaveChanges(m);
            }

        }

        // proccess action
        public static string ProcessAction(List<AdEntity> list)
        {

            foreach (var item in list)
            {

                // Items with no positive adid, or with any actionstatus other than "delete", are
                // skipped. Each delete opens and saves its own context, so one failure does not
                // undo the deletes saved before it.
                if (item.adid > 0)
                {

                    switch (item.actionstatus)
                    {

                        case "delete":

                            Delete(item.adid);
                            break;

                        default:
                            break;

                    }

                }
            }

            // The same message is returned whether or not any row was deleted.
            return "Operation performed successfully";

        }

        // get list of ad slots
        public static List<AdEntity> Load(AdEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                return LoadCompleteList(BuildQuery(m.advertisements, entity));
            }

        }

        // get count of ad slots
        public static int Count(AdEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                // Count overwrites the caller's entity. With iscount true and adid 0, BuildQuery
                // skips ordering and paging and Where filters by type. A later Load with the same
                // object also stays unpaged.
                entity.iscount = true;
                entity.adid = 0;
                return BuildQuery(m.advertisements, entity).Count();
            }

        }

        // build query
        private static IQueryable<advertisement> BuildQuery(IQueryable<advertisement> query, AdEntity entity)
        {

            query = Where(query, entity);

            // A lookup by adid or a count needs neither ordering nor paging. For a listing, the
            // order must come before Skip and Take so that each page is a stable slice.
            if (entity.adid == 0 && !entity.iscount)
            {

                query = OrderBy(query, entity);
                query = Skip(query, entity);
                query = Limit(query, entity);

            }

            return query;

        }

        // Load Complete list
        public static List<AdEntity> LoadCompleteList(IQueryable<advertisement> query)
        {

            // The projection runs in the database, and ToList executes it while the context is
            // still open; adid is cast to int for AdEntity.
            return query.Select(p => new AdEntity
            {
                adid = (int)p.adid,
                name = p.name,
                adscript = p.adscript,
                type = p.type
            }).ToList();

        }

        // where
        private static IQueryable<advertisement> Where(IQueryable<advertisement> query, AdEntity entity)
        {

            // A positive adid selects one row and adid 0 filters by type. A negative adid adds
            // neither filter and returns every slot.
            if (entity.adid > 0)
                query = query.Where(p => p.adid == entity.adid);

            if (entity.adid == 0)
                query = query.Where(p => p.type == entity.type);

            return query;

        }

        // order by
        private static IQueryable<advertisement> OrderBy(IQueryable<advertisement> query, AdEntity entity)
        {

            // order must not be null. The first comma part that names a column decides the single
            // sort key, so "type desc,name" sorts by type descending only. If no part matches, the
            // list is sorted by adid ascending.
            foreach (var a in entity.order.Split(char.Parse(",")))
            {

                if (a.Contains("name"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.name) : query.OrderBy(p => p.name);

                if (a.Contains("type"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.type) : query.OrderBy(p => p.type);

                if (a.Contains("adid"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.adid) : query.OrderBy(p => p.adid);

            }

            return query.OrderBy(p => p.adid);
        }

        // skip
        private static IQueryable<advertisement> Skip(IQueryable<advertisement> query, AdEntity entity)
        {
            // Page 3 with pagesize 20 skips 40 rows; page 0 or 1 skips none.
            if (entity.pagenumber > 1)
                query = query.Skip(entity.pagesize * (entity.pagenumber - 1));

            return query;
        }

        // limit
        private static IQueryable<advertisement> Limit(IQueryable<advertisement> query, AdEntity entity)
        {

            // Without loadall, a pagesize of 0 returns no rows.
            if (!entity.loadall)
                query = query.Take(entity.pagesize);

            return query;
        }

    }
}
