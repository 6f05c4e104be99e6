/*
 * Reads and writes language rows, opening a new Entity Framework context for each public call.
 * Load and Count both build their query through BuildQuery, which filters by id and adds ordering,
 * Skip and Take only for an unkeyed list. LoadCompleteList projects rows into LanguageDataEntity
 * objects. ProcessAction runs Delete for each flagged item in a batch.
 */
using System.Collections.Generic;
using System.Linq;
using DorvaLin.Framework;
using Cyronex.Entity;
using Cyronex.EntityFramework;


namespace Cyronex.BLL
{
    public class LanguageBLLC
    {

        // add (languageid 0) or update a language
        public static LanguageEntity Process(LanguageEntity entity)
        {

            using (var m = new mvcportalEntities())
            {

                // An insert happens whenever no row has this id, so an unknown nonzero id also
                // creates a new language.
                var item = m.languages.Where(p => p.languageid == entity.languageid).FirstOrDefault();
                if (item == null)
                {
                    item = new language();
                    m.Entry(item).State = System.Data.Entity.EntityState.Added;
                }

                item.culturename = entity.culturename;
                item.language1 = entity.language1;
                item.region = entity.region;
                item.isdefault = (byte)entity.isdefault;
                item.isselected = (byte)entity.isselected;
                item.icon = entity.icon;
                item.filename = entity.filename;
                DataBLL.SaveChanges(m);
                // The row's key is copied back after the save, so a caller that sent a new
                // language gets the key the save left on the row.
                entity.languageid = item.languageid;

            }

            return entity;

        }

        // delete language
        public static void Delete(short languageid)
        {

            using (var m = new mvcportalEntities())
            {
                // Attaching a stub that holds only the key lets the row be removed without being
                // read first.
                var item = new language { languageid = languageid };
                m.languages.Attach(item);
                m.languages.Remove(item);
                DataBLL.SaveChanges(m);
            }

        }

        // proccess action
        public static string ProcessAction(List<LanguageEntity> list)
        {

            foreach (var item in list)
            {

                // Only a positive id whose actionstatus is exactly "delete" is acted on, and all
                // other items are skipped. Each Delete saves on its own, so deletions made before
                // a failure stay made, and the message returned is the same either way.
                if (item.languageid > 0)
                {

                    switch (item.actionstatus)
                    {

                        case "delete":

                            Delete((short)item.languageid);
                            break;

                        default:
                            break;

                    }

                }
            }

            return "Operation performed successfully";

        }

        // get list of languages
        public static List<LanguageDataEntity> Load(LanguageEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                // LoadCompleteList calls ToList inside the using block, so the query runs before
                // the context is disposed.
                return LoadCompleteList(BuildQuery(m.languages, entity));
            }

        }

        // get count of languages
        public static int Count(LanguageEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                // These writes stay on the caller's entity. A later Load with the same object
                // would lose its id filter and its paging.
                entity.iscount = true;
                entity.languageid = 0;
                return BuildQuery(m.languages, entity).Count();
            }

        }

        // build query
        private static IQueryable<language> BuildQuery(IQueryable<language> query, LanguageEntity entity)
        {

            query = Where(query, entity);

            // A positive id is a single-row lookup, so it is not ordered or paged. OrderBy has to
            // precede Skip because LINQ to Entities rejects Skip on an unordered query.
            if (entity.languageid == 0 && !entity.iscount)
            {

                query = OrderBy(query, entity);
                query = Skip(query, entity);
                query = Limit(query, entity);

            }

            return query;

        }

        // Load Complete list
        public static List<LanguageDataEntity> LoadCompleteList(IQueryable<language> query)
        {

            return query.Select(p => new LanguageDataEntity
            {
                languageid = p.languageid,
                culturename = p.culturename,
                language1 = p.language1,
                region = p.region,
                isdefault = p.isdefault,
                isselected = p.isselected,
                icon = p.icon,
                filename = p.filename
            }).ToList();

        }

        // where
        private static IQueryable<language> Where(IQueryable<language> query, LanguageEntity entity)
        {

            if (entity.languageid > 0)
                query = query.Where(p => p.languageid == entity.languageid);

            return query;

        }

        // order by
        private static IQueryable<language> OrderBy(IQueryable<language> query, LanguageEntity entity)
        {

            // The first comma-separated token that contains a known column name decides the sort,
            // and "desc" anywhere in that token makes it descending. For example,
            // "region,culturename desc" sorts by culturename descending. order must not be null.
            foreach (var a in entity.order.Split(char.Parse(",")))
            {

                if (a.Contains("culturename"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.culturename) : query.OrderBy(p => p.culturename);

                if (a.Contains("languageid"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.languageid) : query.OrderBy(p => p.languageid);

            }

            return query.OrderBy(p => p.languageid);
        }

        // skip
        private static IQueryable<language> Skip(IQueryable<language> query, LanguageEntity entity)
        {
            if (entity.pagenumber > 1)
                query = query.Skip(entity.pagesize * (entity.pagenumber - 1));

            return query;
        }

        // limit
        private static IQueryable<language> Limit(IQueryable<language> query, LanguageEntity entity)
        {

            if (!entity.loadall)
                query = query.Take(entity.pagesize);

            return query;
        }

    }
}
