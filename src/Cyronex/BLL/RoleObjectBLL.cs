/*
 * Manages role-object rows, opening a new Entity Framework context for each public call. Add
 * always inserts, Update_Record changes an existing row, and Delete removes one by key. LoadItems
 * and Count share BuildQuery for id filtering, ordering and paging. ProcessAction sends each
 * flagged item in a batch to Delete.
 */
using System.Collections.Generic;
using System.Linq;
using DorvaLin.Framework;
using Cyronex.Entity;
using Cyronex.EntityFramework;


namespace Cyronex.BLL
{
    public class RoleObjectBLL
    {

        // add role object
        public static RoleDataObjectEntity Add(RoleDataObjectEntity entity)
        {

            using (var m = new mvcportalEntities())
            {

                // No lookup is made first, so every call inserts a new row even if the same
                // objectname or uniqueid already exists.
                var item = new privebex_roleobjects()
                {
                    objectname = entity.objectname,
                    description = entity.description,
                    uniqueid = entity.uniqueid
                };

                m.Entry(item).State = System.Data.Entity.EntityState.Added;
                DataBLL.SaveChanges(m);
                // The key is copied back after the save, so the caller holds the id the save left
                // on the new row.
                entity.id = item.id;

            }

            return entity;

        }

        // update role object
        public static void Update_Record(RoleDataObjectEntity entity)
        {

            using (var m = new mvcportalEntities())
            {

                // If no row has this id, nothing is saved and no error is raised. All three fields
                // are overwritten, including any that the caller left null.
                var item = m.privebex_roleobjects.Where(p => p.id == entity.id).FirstOrDefault();
                if (item != null)
                {
                    item.objectname = entity.objectname;
                    item.description = entity.description;
                    item.uniqueid = entity.uniqueid;
                    DataBLL.SaveChanges(m);
                }

            }

        }

        // delete role object
        public static void Delete(short id)
        {

            using (var m = new mvcportalEntities())
            {
                // A stub holding only the key is attached and removed, which deletes the row
                // without a read.
                var item = new privebex_roleobjects { id = id };
                m.privebex_roleobjects.Attach(item);
                m.privebex_roleobjects.Remove(item);
                DataBLL.SaveChanges(m);
            }

        }

        // proccess action
        public static string ProcessAction(List<RoleObject> list)
        {

            foreach (var item in list)
            {

                // Deletion needs a positive id and an actionstatus of exactly "delete", and every
                // other item is ignored. Each delete is saved on its own, so earlier deletions
                // persist if a later one fails.
                if (item.id > 0)
                {

                    switch (item.actionstatus)
                    {

                        case "delete":

                            Delete((short)item.id);
                            break;

                        default:
                            break;

                    }

                }
            }

            return "Operation performed successfully";

        }

        // get list of role objects
        public static List<RoleDataObjectEntity> LoadItems(RoleObject entity)
        {

            using (var m = new mvcportalEntities())
            {
                return LoadCompleteList(BuildQuery(m.privebex_roleobjects, entity));
            }

        }

        // get count of role objects
        public static int Count(RoleObject entity)
        {

            using (var m = new mvcportalEntities())
            {
                // These assignments stay on the caller's object, and they drop the id filter and
                // paging so the count covers every role object.
                entity.iscount = true;
                entity.id = 0;
                return BuildQuery(m.privebex_roleobjects, entity).Count();
            }

        }

        // build query
        private static IQueryable<privebex_roleobjects> BuildQuery(IQueryable<privebex_roleobjects> query, RoleObject entity)
        {

            if (entity.id > 0)
                query = query.Where(p => p.id == entity.id);

            // Ordering is added before Skip because LINQ to Entities cannot skip on an unordered
            // query.
            if (entity.id == 0 && !entity.iscount)
            {

                query = OrderBy(query, entity);
                query = Skip(query, entity);
                query = Limit(query, entity);

            }

            return query;

        }

        // Load Complete list
        public static List<RoleDataObjectEntity> LoadCompleteList(IQueryable<privebex_roleobjects> query)
        {

            return query.Select(p => new RoleDataObjectEntity
            {
                id = p.id,
                objectname = p.objectname,
                description = p.description,
                uniqueid = p.uniqueid
            }).ToList();

        }

        // order by
        private static IQueryable<privebex_roleobjects> OrderBy(IQueryable<privebex_roleobjects> query, RoleObject entity)
        {

            // Tokens are tested in order for "objectname" and then "id", and the first hit
            // returns. Because the test is a substring match, a token such as "uniqueid desc"
            // sorts by id descending, not by uniqueid. order must not be null.
            foreach (var a in entity.order.Split(char.Parse(",")))
            {

                if (a.Contains("objectname"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.objectname) : query.OrderBy(p => p.objectname);

                if (a.Contains("id"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.id) : query.OrderBy(p => p.id);

            }

            // When no token matches, rows fall back to id ascending.
            return query.OrderBy(p => p.id);
        }

        // skip
        private static IQueryable<privebex_roleobjects> Skip(IQueryable<privebex_roleobjects> query, RoleObject entity)
        {
            if (entity.pagenumber > 1)
                query = query.Skip(entity.pagesize * (entity.pagenumber - 1));

            return query;
        }

        // limit
        private static IQueryable<privebex_roleobjects> Limit(IQueryable<privebex_roleobjects> query, RoleObject entity)
        {

            // loadall drops the Take but keeps the Skip, so a later page still omits the leading
            // rows.
            if (!entity.loadall)
                query = query.Take(entity.pagesize);

            return query;
        }

    }
}
