/*
 * Records failures in the error_log table and lets them be listed, counted and deleted. Its reads
 * filter on nothing but an id, and its writes call the context's SaveChanges directly rather than
 * DataBLL.SaveChanges. Load and Count share BuildQuery, which orders and pages only listings.
 * Count changes the caller's entity to switch that paging off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorvaLin.Framework;
using Cyronex.Entity;

namespace Cyronex.BLL
{
    public class ErrorLgBLL
    {
        // Writes one error_log row with its own context; it does not go through DataBLL.SaveChanges,
        // which calls it on failure, and a failure to log is swallowed.
        public static void Add(string description, string url, string stack_trace)
        {
            try
            {
                using (var m = new mvcportalEntities())
                {
                    // added_date is the server's local time when the entry is written.
                    m.error_log.Add(new error_log
                    {
                        description = description,
                        url = url,
                        stack_trace = stack_trace,
                        added_date = DateTime.Now
                    });
                    m.SaveChanges();
                }
            }
            catch (Exception)
            {
            }
        }

        // delete entry
        public static void Delete(int id)
        {

            using (var m = new mvcportalEntities())
            {
                // The row is removed through a key-only stub without being loaded. This save is
                // not wrapped, so any error from it reaches the caller, including the zero-row
                // failure for an unknown id.
                var item = new error_log { id = id };
                m.error_log.Attach(item);
                m.error_log.Remove(item);
                m.SaveChanges();
            }

        }

        // proccess action
        public static string ProcessAction(List<LogEntity> list)
        {

            foreach (var item in list)
            {

                // Only positive ids marked "delete" act, and each is saved on its own. A failing
                // delete stops the loop, with the earlier deletes already saved.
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

        // get list of entries
        public static List<LogEntity> Load(LogEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                return LoadCompleteList(BuildQuery(m.error_log, entity));
            }

        }

        // get count of entries
        public static int Count(LogEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                // Setting iscount and clearing id makes BuildQuery count the whole table, and the
                // caller's entity stays in that state for later calls.
                entity.iscount = true;
                entity.id = 0;
                return BuildQuery(m.error_log, entity).Count();
            }

        }

        // build query
        private static IQueryable<error_log> BuildQuery(IQueryable<error_log> query, LogEntity entity)
        {

            // Only a positive id filters. Apart from order and the paging fields, every other
            // value on the entity is ignored.
            if (entity.id > 0)
                query = query.Where(p => p.id == entity.id);

            // A single-entry lookup or a count is neither ordered nor paged.
            if (entity.id == 0 && !entity.iscount)
            {

                query = OrderBy(query, entity);
                query = Skip(query, entity);
                query = Limit(query, entity);

            }

            return query;

        }

        // Load Complete list
        public static List<LogEntity> LoadCompleteList(IQueryable<error_log> query)
        {

            return query.Select(p => new LogEntity
            {
                id = p.id,
                description = p.description,
                url = p.url,
                stack_trace = p.stack_trace,
                added_date = p.added_date
            }).ToList();

        }

        // order by
        private static IQueryable<error_log> OrderBy(IQueryable<error_log> query, LogEntity entity)
        {

            // order must not be null. The first comma part naming added_date or id sets the only
            // sort key; for example, "added_date desc" lists the newest entries first. With no
            // match, entries are listed by id ascending.
            foreach (var a in entity.order.Split(char.Parse(",")))
            {

                if (a.Contains("added_date"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.added_date) : query.OrderBy(p => p.added_date);

                if (a.Contains("id"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.id) : query.OrderBy(p => p.id);

            }

            return query.OrderBy(p => p.id);
        }

        // skip
        private static IQueryable<error_log> Skip(IQueryable<error_log> query, LogEntity entity)
        {
            // Page 5 with pagesize 20 skips 80 entries.
            if (entity.pagenumber > 1)
                query = query.Skip(entity.pagesize * (entity.pagenumber - 1));

            return query;
        }

        // limit
        private static IQueryable<error_log> Limit(IQueryable<error_log> query, LogEntity entity)
        {

            // A pagesize of 0 returns an empty page unless loadall is set.
            if (!entity.loadall)
                query = query.Take(entity.pagesize);

            return query;
        }
    }
}
