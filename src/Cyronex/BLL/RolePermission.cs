/*
 * Manages rows linking roles to role objects through an Entity Framework context: it adds single
 * permissions, deletes them one at a time, in batches or by role, and lists or counts them joined
 * to their objects. LoadItems and Count build the same inner join, then pass it through
 * BuildQuery, which applies Where filters and, only for paged listing, OrderBy, Skip and Limit in
 * that order. Each public method opens and disposes its own context, so no state is shared between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DorvaLin.Framework;
using Cyronex.Entity;
using Cyronex.EntityFramework;


namespace Cyronex.BLL
{
    public class RolePermission
    {
       

        // add role permissions
        public static bool Add(RoleDataPermissionEntity entity)
        {
        
             using (var m = new mvcportalEntities())
             {
                  
                  // Only roleid and objectid are copied; the id is not set here.
                  var role = new privebex_rolepermissions()
                  {
                      roleid = entity.roleid,
                      objectid = entity.objectid,
                  };
                 
                 m.Entry(role).State = System.Data.Entity.EntityState.Added;
                 // Add returns true whenever this save does not throw.
                 DataBLL.SaveChanges(m);
                 
             
             }

             return true;

        }


        // delete role permission
        public static bool Delete(short id)
        {

            using (var m = new mvcportalEntities())
            {
                // A stub holding only the key is attached and removed, so the row is deleted
                // without being read first.
                var role = new privebex_rolepermissions { id = id};
                m.privebex_rolepermissions.Attach(role);
                m.privebex_rolepermissions.Remove(role);
                m.SaveChanges();
            }

            return true;

        }

        // delete role permissions
        public static void DeleteRole(short roleid)
        {

            using (var m = new mvcportalEntities())
            {

                // The Where query is enumerated by RemoveRange, loading the role's rows; if the
                // role has none, nothing is deleted.
                m.privebex_rolepermissions.RemoveRange(m.privebex_rolepermissions.Where(x => x.roleid == roleid));
                m.SaveChanges();

            }

        }

        // proccess action
        public static string ProcessAction(List<RoleDPermissionEntity> list)
        {

            foreach (var item in list)
            {

                // Only items with a positive id and an actionstatus of exactly "delete" are acted
                // on; all other items are ignored, and the message below is returned either way.
                if (item.id > 0)
                {

                    switch (item.actionstatus)
                    {

                        case "delete":

                            // The id is narrowed to short here to match Delete's parameter.
                            Delete((short)item.id);
                            break;

                        default:
                            break;

                    }

                }
            }

            return "Operation performed successfully";


        }

        // get list of all search objects 

        public static List<RoleDataPermissionEntity> LoadItems(RoleDPermissionEntity entity)
        {

            var list = new List<RoleDataPermissionEntity>();

            using (var m = new mvcportalEntities())
            {



                // An inner join, so a permission whose objectid matches no role object is left out
                // of the results.
                var query =
                    from permission in m.privebex_rolepermissions
                    join robject in m.privebex_roleobjects on permission.objectid equals robject.id
                    select new RoleObjectPermission
                    {
                        permission = permission,
                        objects=robject

                    };



                query = BuildQuery(query, entity);


                list = LoadCompleteList(query);


            }

            return list;

        }


        // get count of all search objects

        public static int Count(RoleDPermissionEntity entity)
        {
            int total = 0;



            using (var m = new mvcportalEntities())
            {
               
                var query =
                    from permission in m.privebex_rolepermissions
                    join robject in m.privebex_roleobjects on permission.objectid equals robject.id
                    select new RoleObjectPermission
                    {
                        permission = permission,
                        objects=robject

                    };


                // These values are written to the caller's entity, so they remain set if the same
                // object is used afterwards.
                entity.iscount = true;
                entity.id = 0;

                query = BuildQuery(query, entity);

                total = query.Count();


            }

            return total;

        }


        // build query
        private static IQueryable<RoleObjectPermission> BuildQuery(IQueryable<RoleObjectPermission> query, RoleDPermissionEntity entity)
        {


            query = Where(query, entity);

            // A lookup by id, or a count, gets only the filters; ordering and paging apply to
            // listing alone.
            if (entity.id == 0 && !entity.iscount)
            {

                query = OrderBy(query, entity);
                query = Skip(query, entity);
                query = Limit(query, entity);

            }


            return query;

        }

        // Load Complete list
        public static List<RoleDataPermissionEntity> LoadCompleteList(IQueryable<RoleObjectPermission> query)
        {

            // The projection runs in the database when ToList is called.
            var list = query.Select(p => new RoleDataPermissionEntity
            {
                id = p.permission.id,
                roleid=p.permission.roleid,
                objectid = p.permission.objectid,
                robject=new RoleDataObjectEntity
                {

                    id=p.objects.id,
                    objectname=p.objects.objectname,
                    description=p.objects.description,
                    uniqueid=p.objects.uniqueid

                }
                

            });


            return list.ToList();
        }


        // where

        private static IQueryable<RoleObjectPermission> Where(IQueryable<RoleObjectPermission> query, RoleDPermissionEntity entity)
        {

            // A zero or negative id or roleid adds no filter.
            if (entity.id > 0)
                query = query.Where(p => p.permission.id == entity.id);

            if (entity.roleid > 0)
                query = query.Where(p => p.permission.roleid == entity.roleid);


            return query;

        }

        // order by
        private static IQueryable<RoleObjectPermission> OrderBy(IQueryable<RoleObjectPermission> query, RoleDPermissionEntity entity)
        {
            // id ascending unless the order says otherwise: Skip needs an ordered query
            query = query.OrderBy(p => p.permission.id);

            if (entity.order != "")
            {

                // Sections are read one by one, and any section containing "id" reorders by id;
                // the last such section decides the direction.
                var sectionArray = entity.order.Split(char.Parse(","));

                foreach (var a in sectionArray)
                {

                    if (a.Contains("id"))
                    {

                        if (a.Contains("desc"))
                            query = query.OrderByDescending(p => p.permission.id);
                        else
                            query = query.OrderBy(p => p.permission.id);

                    }



                }

            }

            return query;
        }

        // skip
        private static IQueryable<RoleObjectPermission> Skip(IQueryable<RoleObjectPermission> query, RoleDPermissionEntity entity)
        {
            // For pagesize 20 and pagenumber 3, 40 rows are skipped; a pagenumber of 1 or less
            // skips none.
            if (entity.pagenumber > 1)
                query = query.Skip(entity.pagesize * (entity.pagenumber - 1));

            return query;
        }

        // limit
        private static IQueryable<RoleObjectPermission> Limit(IQueryable<RoleObjectPermission> query, RoleDPermissionEntity entity)
        {

            // With loadall set, every remaining row is returned; otherwise at most pagesize rows
            // are.
            if (!entity.loadall)
                query = query.Take(entity.pagesize);

            return query;
        }

      

    }
    /// <summary>
    /// Carries each joined pair so the filters and the projection can reach fields of both the
    /// permission and its object.
    /// </summary>
    public class RoleObjectPermission
    {

        public privebex_rolepermissions permission { get; set; }
        public privebex_roleobjects objects { get; set; }

    }
}
