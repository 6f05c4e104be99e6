/*
 * Keeps the dictionaries table of typed text values. Add, Update and Delete write through
 * DataBLL.SaveChanges, while CheckValue and Validate_Search_Word answer existence questions. Load
 * and Count share BuildQuery with its Where, OrderBy, Skip and Limit steps.
 * Return_RestrictedUserNames and isMatch work as a pair: the first builds a comma list from the
 * database, and the second tests a name against such a list in memory. Each database method opens
 * its own context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorvaLin.Framework;
using Cyronex.Entity;
using Cyronex.EntityFramework;


namespace Cyronex.BLL
{
    public class DictionaryBLL
    {

        // add dictionary value
        public static DictionaryEntity Add(DictionaryEntity entity)
        {

            using (var m = new mvcportalEntities())
            {

                // type is narrowed to a byte, so only values from 0 to 255 fit.
                var item = new dictionary()
                {
                    value = entity.value,
                    type = (byte)entity.type
                };

                m.Entry(item).State = System.Data.Entity.EntityState.Added;
                DataBLL.SaveChanges(m);
                // The key generated on insert is copied back so the caller can address the new
                // row.
                entity.id = item.id;

            }

            return entity;

        }

        // update value and type
        public static void Update(DictionaryEntity entity)
        {

            using (var m = new mvcportalEntities())
            {

                // Nothing happens when the id has no row. Otherwise value and type are both
                // overwritten, never only one of them.
                var item = m.dictionaries.Where(p => p.id == entity.id).FirstOrDefault();
                if (item != null)
                {
                    item.value = entity.value;
                    item.type = (byte)entity.type;
                    DataBLL.SaveChanges(m);
                }

            }

        }

        // true when the value already exists for this type in another item than id
        public static bool CheckValue(string value, int type, int id = 0)
        {

            using (var m = new mvcportalEntities())
            {
                // For a new value pass id 0. When editing, pass the item's own id so the row does
                // not match itself. The value must be equal, not merely contained.
                return m.dictionaries.Where(p => p.value == value && p.type == type && p.id != id).Any();
            }

        }

        // true when a search phrase may be stored: no dot in it and not a listed word
        public static bool Validate_Search_Word(string term)
        {

            // term must not be null. A dot rejects the phrase without a database call; otherwise,
            // a whole-value match under any type rejects it.
            if (term.Contains(".")) return false;
            using (var m = new mvcportalEntities())
            {
                return !m.dictionaries.Where(p => p.value == term).Any();
            }

        }

        // delete value
        public static void Delete(int id)
        {

            using (var m = new mvcportalEntities())
            {
                // The row is deleted through a key-only stub without being loaded; an id with no
                // row makes the save affect zero rows.
                var item = new dictionary { id = id };
                m.dictionaries.Attach(item);
                m.dictionaries.Remove(item);
                DataBLL.SaveChanges(m);
            }

        }

        // proccess action
        public static string ProcessAction(List<DictionaryEntity> list)
        {

            foreach (var item in list)
            {

                // Only positive ids marked "delete" are deleted, each with its own save, and the
                // same message is returned either way.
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

        // get list of values
        public static List<DictionaryEntity> Load(DictionaryEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                return LoadCompleteList(BuildQuery(m.dictionaries, entity));
            }

        }

        // get count of values
        public static int Count(DictionaryEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                // Count rewrites the caller's entity. Setting id to 0 brings in the type filter,
                // and iscount true turns off ordering and paging for this call and for later calls
                // with the same object.
                entity.iscount = true;
                entity.id = 0;
                return BuildQuery(m.dictionaries, entity).Count();
            }

        }

        // build query
        private static IQueryable<dictionary> BuildQuery(IQueryable<dictionary> query, DictionaryEntity entity)
        {

            query = Where(query, entity);

            if (entity.id == 0 && !entity.iscount)
            {

                query = OrderBy(query, entity);
                query = Skip(query, entity);
                query = Limit(query, entity);

            }

            return query;

        }

        // Load Complete list
        public static List<DictionaryEntity> LoadCompleteList(IQueryable<dictionary> query)
        {

            return query.Select(p => new DictionaryEntity
            {
                id = p.id,
                value = p.value,
                type = p.type
            }).ToList();

        }

        // where
        private static IQueryable<dictionary> Where(IQueryable<dictionary> query, DictionaryEntity entity)
        {

            // A positive id looks up one row, and id 0 restricts the rows to entity.type, so Count
            // always counts a single type. A negative id skips both filters.
            if (entity.id > 0)
                query = query.Where(p => p.id == entity.id);

            if (entity.id == 0)
                query = query.Where(p => p.type == entity.type);

            // A non-empty value keeps the rows whose value contains it anywhere.
            if (!string.IsNullOrEmpty(entity.value))
                // IndexOf, not Contains: the MySQL provider writes Contains' parameter into LIKE as literal text
                query = query.Where(p => p.value.IndexOf(entity.value) >= 0);

            return query;

        }

        // order by
        private static IQueryable<dictionary> OrderBy(IQueryable<dictionary> query, DictionaryEntity entity)
        {

            // order must not be null. The first comma part naming value or id sets the single sort
            // key, and "desc" in that part reverses it. id ascending is the fallback.
            foreach (var a in entity.order.Split(char.Parse(",")))
            {

                if (a.Contains("value"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.value) : query.OrderBy(p => p.value);

                if (a.Contains("id"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.id) : query.OrderBy(p => p.id);

            }

            return query.OrderBy(p => p.id);
        }

        // restricted user names (dictionary rows of type 0), comma separated; "" when none
        public static string Return_RestrictedUserNames()
        {

            using (var m = new mvcportalEntities())
            {

                // The values are read into a list first and joined in memory, in the order the
                // database returns them.
                return string.Join(",", m.dictionaries.Where(p => p.type == 0).Select(p => p.value).ToList());

            }

        }

        // true when the user name equals (any case) one of the comma separated names
        public static bool isMatch(string username, string list)
        {
            // Neither argument may be null. Each list item and the name are trimmed and compared
            // ignoring case, so "Admin" matches the list "root, admin ". An empty list splits into
            // one empty item, which only a blank name matches.
            return list.Split(',').Any(p => p.Trim().Equals(username.Trim(), StringComparison.OrdinalIgnoreCase));
        }

        // skip
        private static IQueryable<dictionary> Skip(IQueryable<dictionary> query, DictionaryEntity entity)
        {
            // Page 2 with pagesize 25 skips 25 values.
            if (entity.pagenumber > 1)
                query = query.Skip(entity.pagesize * (entity.pagenumber - 1));

            return query;
        }

        // limit
        private static IQueryable<dictionary> Limit(IQueryable<dictionary> query, DictionaryEntity entity)
        {

            // A pagesize of 0 without loadall returns no rows.
            if (!entity.loadall)
                query = query.Take(entity.pagesize);

            return query;
        }

    }
}
