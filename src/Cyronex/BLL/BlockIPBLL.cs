/*
 * Manages the blockips table of blocked addresses. It offers an exact-match lookup, inserts that
 * report back the stored key and time, single-field updates, deletes and a filtered, paged
 * listing. Every public method opens its own mvcportalEntities context, and writes go through
 * DataBLL.SaveChanges. Load and Count both build their query in BuildQuery, which filters with
 * Where and applies OrderBy, Skip and Limit only for listings. Count changes the caller's entity
 * so that this paging step is skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorvaLin.Framework;
using Cyronex.Entity;
using Cyronex.EntityFramework;


namespace Cyronex.BLL
{
    public class BlockIPBLL
    {

        // true when the address is blocked
        public static bool Validate_IP(string ip)
        {

            using (var m = new mvcportalEntities())
            {

                // Only an exact, whole-string match counts; a partial address does not.
                return m.blockips.Where(p => p.ipaddress == ip).Any();

            }

        }

        // add blocked ip
        public static BlockIPEntity Add_IP(BlockIPEntity entity)
        {

            using (var m = new mvcportalEntities())
            {

                // date_added is the server's local time at the moment of insert.
                var item = new blockip()
                {
                    ipaddress = entity.ipaddress,
                    date_added = DateTime.Now
                };

                m.Entry(item).State = System.Data.Entity.EntityState.Added;
                DataBLL.SaveChanges(m);
                // After saving, the store-generated id and the stored date are copied back, so the
                // returned entity describes the new row.
                entity.id = item.id;
                entity.date_added = item.date_added;

            }

            return entity;

        }

        // update one field of a blocked ip
        public static void Update_Field_V3(int id, string value, string fieldName)
        {

            using (var m = new mvcportalEntities())
            {

                var item = m.blockips.Where(p => p.id == id).FirstOrDefault();
                if (item != null)
                {
                    // The property is picked by name at run time; an id with no row changes
                    // nothing.
                    m.Entry(item).Property(fieldName).CurrentValue = value;
                    DataBLL.SaveChanges(m);
                }

            }

        }

        // delete blocked ip
        public static void Delete(int id)
        {

            using (var m = new mvcportalEntities())
            {
                // The row is deleted through a key-only stub without being loaded. If no row has
                // that id, the save affects zero rows, which Entity Framework reports as a
                // concurrency failure.
                var item = new blockip { id = id };
                m.blockips.Attach(item);
                m.blockips.Remove(item);
                DataBLL.SaveChanges(m);
            }

        }

        // proccess action
        public static string ProcessAction(List<BlockIPEntity> list)
        {

            foreach (var item in list)
            {

                // Only positive ids whose actionstatus is "delete" act. Each delete is saved
                // separately, and the closing message is the same either way.
                if (item.id > 0)
                {

                    switch (item.actionstatus)
                    {

                        case "delete":

                            Delete(item.id);
                            break;

                        default:
                            break;

                    }

                }
            }

            return "Operation performed successfully";

        }

        // get list of blocked ips
        public static List<BlockIPEntity> Load(BlockIPEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                return LoadCompleteList(BuildQuery(m.blockips, entity));
            }

        }

        // get count of blocked ips
        public static int Count(BlockIPEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                // Resetting id to 0 drops the single-row filter, and iscount true turns off
                // ordering and paging here and in any later Load with the same entity. The
                // ipaddress filter still applies.
                entity.iscount = true;
                entity.id = 0;
                return BuildQuery(m.blockips, entity).Count();
            }

        }

        // build query
        private static IQueryable<blockip> BuildQuery(IQueryable<blockip> query, BlockIPEntity entity)
        {

            query = Where(query, entity);

            // Paging applies only to a listing, not to a lookup by id or to a count.
            if (entity.id == 0 && !entity.iscount)
            {

                query = OrderBy(query, entity);
                query = Skip(query, entity);
                query = Limit(query, entity);

            }

            return query;

        }

        // Load Complete list
        public static List<BlockIPEntity> LoadCompleteList(IQueryable<blockip> query)
        {

            return query.Select(p => new BlockIPEntity
            {
                id = p.id,
                ipaddress = p.ipaddress,
                date_added = p.date_added
            }).ToList();

        }

        // where
        private static IQueryable<blockip> Where(IQueryable<blockip> query, BlockIPEntity entity)
        {

            // There is no type filter here, so an id of 0 or less together with an empty ipaddress
            // returns every row.
            if (entity.id > 0)
                query = query.Where(p => p.id == entity.id);

            // A non-empty ipaddress keeps every stored address that contains that text anywhere.
            if (!string.IsNullOrEmpty(entity.ipaddress))
                // IndexOf, not Contains: the MySQL provider writes Contains' parameter into LIKE as literal text
                query = query.Where(p => p.ipaddress.IndexOf(entity.ipaddress) >= 0);

            return query;

        }

        // order by
        private static IQueryable<blockip> OrderBy(IQueryable<blockip> query, BlockIPEntity entity)
        {

            // order must not be null. The first comma part naming ipaddress, date_added or id sets
            // the only sort key, and "desc" anywhere in that part reverses it. With no match, the
            // list is sorted by id ascending.
            foreach (var a in entity.order.Split(char.Parse(",")))
            {

                if (a.Contains("ipaddress"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.ipaddress) : query.OrderBy(p => p.ipaddress);

                if (a.Contains("date_added"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.date_added) : query.OrderBy(p => p.date_added);

                if (a.Contains("id"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.id) : query.OrderBy(p => p.id);

            }

            return query.OrderBy(p => p.id);
        }

        // skip
        private static IQueryable<blockip> Skip(IQueryable<blockip> query, BlockIPEntity entity)
        {
            // The offset is pagesize × (pagenumber − 1), so page 2 with pagesize 50 skips 50.
            if (entity.pagenumber > 1)
                query = query.Skip(entity.pagesize * (entity.pagenumber - 1));

            return query;
        }

        // limit
        private static IQueryable<blockip> Limit(IQueryable<blockip> query, BlockIPEntity entity)
        {

            // A pagesize of 0 without loadall yields an empty page.
            if (!entity.loadall)
                query = query.Take(entity.pagesize);

            return query;
        }

    }
}
