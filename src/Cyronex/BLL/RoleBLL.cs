/*
 * Manages role rows, opening a new Entity Framework context for each public call. Add either
 * inserts a role or renames an existing one. Delete first calls RolePermission.DeleteRole and then
 * removes the role row. LoadItems and Count share BuildQuery, which does the id filtering,
 * ordering and paging that the other two classes split into separate helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorvaLin.Framework;
using Cyronex.Entity;
using Cyronex.EntityFramework;


namespace Cyronex.BLL
{
    public class RoleBLL
    {

        // add role (or rename it when id is given)
        public static RoleDataEntity Add(RoleDataEntity entity)
        {

            using (var m = new mvcportalEntities())
            {

                // When no row has the id, a role is inserted with created_at set to the server's
                // local time. An existing role only gets a new rolename and keeps its creation
                // time.
                var role = m.privebex_roles.Where(p => p.id == entity.id).FirstOrDefault();
                if (role == null)
                {
                    role = new privebex_roles() { created_at = DateTime.Now };
                    m.Entry(role).State = System.Data.Entity.EntityState.Added;
                }

                role.rolename = entity.rolename;
                DataBLL.SaveChanges(m);
                // The key and creation time are copied back, so the returned entity matches the
                // saved row.
                entity.id = role.id;
                entity.created_at = role.created_at;

            }

            return entity;

        }

        // delete role with its permissions
        public static void Delete(short id)
        {

            // RolePermission.DeleteRole runs first, outside this context. The two steps are saved
            // separately and are not rolled back together.
            RolePermission.DeleteRole(id);
            using (var m = new mvcportalEntities())
            {
                // A stub that holds only the key is attached and removed, so the role is not read
                // before it is deleted.
                var role = new privebex_roles { id = id };
                m.privebex_roles.Attach(role);
                m.privebex_roles.Remove(role);
                DataBLL.SaveChanges(m);
            }

        }

        // proccess action
        public static string ProcessAction(List<RoleEntity> list)
        {

            foreach (var item in list)
            {

                // Only a positive id whose actionstatus is exactly "delete" triggers a delete. The
                // same message is returned whether or not anything was removed.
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

        // get list of roles
        public static List<RoleDataEntity> LoadItems(RoleEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                return LoadCompleteList(BuildQuery(m.privebex_roles, entity));
            }

        }

        // get count of roles
        public static int Count(RoleEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                // Setting these fields on the caller's entity makes the count cover every role,
                // and the entity keeps these values after the call.
                entity.iscount = true;
                entity.id = 0;
                return BuildQuery(m.privebex_roles, entity).Count();
            }

        }

        // build query
        private static IQueryable<privebex_roles> BuildQuery(IQueryable<privebex_roles> query, RoleEntity entity)
        {

            if (entity.id > 0)
                query = query.Where(p => p.id == entity.id);

            // OrderBy precedes Skip and Take because LINQ to Entities needs an ordered query
            // before it can skip.
            if (entity.id == 0 && !entity.iscount)
            {

                query = OrderBy(query, entity);
                query = Skip(query, entity);
                query = Limit(query, entity);

            }

            return query;

        }

        // Load Complete list
        public static List<RoleDataEntity> LoadCompleteList(IQueryable<privebex_roles> query)
        {

            return query.Select(p => new RoleDataEntity
            {
                id = p.id,
                rolename = p.rolename,
                created_at = p.created_at
            }).ToList();

        }

        // order by
        private static IQueryable<privebex_roles> OrderBy(IQueryable<privebex_roles> query, RoleEntity entity)
        {

            // The first token containing "rolename" or "id" picks the sort, and "desc" in that
            // token reverses it. For example, "rolename desc" sorts by name descending. Otherwise
            // roles are sorted by id ascending, and order must not be null.
            foreach (var a in entity.order.Split(char.Parse(",")))
            {

                if (a.Contains("rolename"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.rolename) : query.OrderBy(p => p.rolename);

                if (a.Contains("id"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.id) : query.OrderBy(p => p.id);

            }

            return query.OrderBy(p => p.id);
        }

        // skip
        private static IQueryable<privebex_roles> Skip(IQueryable<privebex_roles> query, RoleEntity entity)
        {
            if (entity.pagenumber > 1)
                query = query.Skip(entity.pagesize * (entity.pagenumber - 1));

            return query;
        }

        // limit
        private static IQueryable<privebex_roles> Limit(IQueryable<privebex_roles> query, RoleEntity entity)
        {

            // With loadall set no Take is applied, though the Skip above still applies.
            if (!entity.loadall)
                query = query.Take(entity.pagesize);

            return query;
        }

    }
}
