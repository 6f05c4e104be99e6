/*
 * Reads and writes rows of the configurations table through short-lived Entity Framework contexts,
 * and caches the results in HttpContext.Current.Application under keys built from ids and types.
 * Return_Value caches one list of all rows under "config" and scans it, FetchValue caches a single
 * value per id, and LoadItmes caches a filtered list per type and id. Load builds its query
 * through BuildQuery and Where, then projects the rows to id and value pairs. Update_Value saves
 * to the database first and then drops the cached "config" list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DorvaLin.Framework;
using Cyronex.Entity;
using Cyronex.EntityFramework;


namespace Cyronex.BLL
{
    public class ConfigurationBLL
    {
        public ConfigurationBLL() { }

        public static void Update_Value(int id, string value)
        {            
            using (mvcportalEntities pe = new mvcportalEntities())
            {
                configuration data = pe.configurations.Where(p => p.id == id).FirstOrDefault();
                // The save still runs when no row matches.
                if(data != null)
                    data.value = value;
                DataBLL.SaveChanges(pe);
            }
            // Drops the cached list that Return_Value reads, so the next read loads the saved value.
            HttpContext.Current.Application.Remove("config");

        }
        
        /// <summary>
        /// Return value
        /// </summary>
        public static string Return_Value(int id)
        {
            
            string cachitem = "config";
            // The list is built once by Load with a new ConfigEntity, and that same list then
            // serves every id.
            if (HttpContext.Current.Application[cachitem] == null)
            {
                ConfigEntity entity = new ConfigEntity();
                HttpContext.Current.Application.Add(cachitem, Load(entity));
            }
            List<ConfigDataEntity> items = (List<ConfigDataEntity>)HttpContext.Current.Application[cachitem];
            
            foreach (ConfigDataEntity item in items)
            {
                if (item.id == id)
                {
                    return item.value;
                }
            }
            // An id with no match returns an empty string, so a missing row looks the same as an
            // empty value.
            return "";
        }
        
        
        public static string FetchValue(int id)
        {
            // For example, id 3 gives the key "config_db_3". An empty string from
            // Return_NoCache_Value is not null, so it is cached as well.
            string cachitem = "config_db_" + id;
            if (HttpContext.Current.Application[cachitem] == null)
                HttpContext.Current.Application.Add(cachitem, Return_NoCache_Value(id));

            return HttpContext.Current.Application[cachitem].ToString();
        }
        
        public static string Return_NoCache_Value(int id)
        {
            string value = "";
            using (mvcportalEntities pe = new mvcportalEntities())
            {
                configuration data = pe.configurations.Where(p => p.id == id).FirstOrDefault();
                if ( data != null)
                    value =  data.value;
            }
            return value;
            
        }



        /// <summary>
        /// Loads list items
        /// </summary>
        public static List<ConfigDataEntity> LoadItmes(ConfigEntity entity)
        {
            // For example, type 2 and id 0 give the key "config_ld_2_0".
            string cachitem = "config_ld_" + entity.type + "_" + entity.id ;
            if (HttpContext.Current.Application[cachitem] == null)
                HttpContext.Current.Application.Add(cachitem, Load(entity));

            return (List<ConfigDataEntity>)HttpContext.Current.Application[cachitem];
        }

        /// <summary>
        /// Loads the list from the database
        /// </summary>
        public static List<ConfigDataEntity> Load(ConfigEntity entity)
        {
            List<ConfigDataEntity> list = new List<ConfigDataEntity>();
            using (mvcportalEntities pe = new mvcportalEntities())
            {
                IQueryable<configuration> query = pe.configurations;
                query = BuildQuery(query, entity);
                // When an id is given, loadall is set on the caller's own object, and the list
                // assigned below is the one returned.
                if (entity.id > 0)
                {
                    entity.loadall = true;
                    list = LoadCompleteList(query);
                }
                list = LoadCompleteList(query);
                
            }

            return list;

        }
        
        private static IQueryable<configuration> BuildQuery(IQueryable<configuration> query, ConfigEntity entity)
        {
            
            query = Where(query, entity);
            
            //return complete query
            return query;
        }


        public static List<ConfigDataEntity> LoadCompleteList(IQueryable<configuration> query)
        {
            // The projection runs in the database, and ToList runs the query while the caller's
            // context is still open.
            return query.Select(p => new ConfigDataEntity
            {
                id = p.id,
                value = p.value
            }).ToList();
        }
        
        /// <summary>
        /// A filter is added only for a positive value, so zero or a negative value means no
        /// filter, and when both filters apply they combine as AND.
        /// </summary>
        private static IQueryable<configuration> Where(IQueryable<configuration> query, ConfigEntity entity)
        {
            //config id
            if (entity.id > 0)
                query = query.Where(p => p.id == entity.id);

            //config type
            if (entity.type > 0)
                query = query.Where(p => p.type == entity.type);

            return query;
        }
    }
}
