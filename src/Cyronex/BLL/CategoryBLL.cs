/*
 * Reads categories for listings and counts; the class has no writes. LoadItems passes the
 * categories set through BuildQuery, which filters with Where and adds ordering and paging only
 * for listings, then projects the rows to CategoryDataEntity. Count uses Where alone, so it
 * ignores paging and leaves the caller's entity unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DorvaLin.Framework;
using Cyronex.Entity;


namespace Cyronex.BLL
{
    public class CategoryBLL
    {
        // category types of media content (photo albums use 5, as the album pages and the album API do)
        public enum Types
        {
            Videos = 0,
            Audio = 7
        }

        // get count of categories
        public static int Count(CategoryEntity entity)
        {
            using (var m = new mvcportalEntities())
            {
                // Counting goes straight to Where, so no paging flags need setting and the entity
                // passed in is not modified.
                return Where(m.categories, entity).Count();
            }
        }

        // get list of categories
        public static List<CategoryDataEntity> LoadItems(CategoryEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                return LoadCompleteList(BuildQuery(m.categories, entity));
            }

        }

        // build query
        private static IQueryable<category> BuildQuery(IQueryable<category> query, CategoryEntity entity)
        {

            query = Where(query, entity);

            // Ordering and paging are added only for a listing, which is when id is 0 and the
            // caller has not set iscount.
            if (entity.id == 0 && !entity.iscount)
            {

                query = OrderBy(query, entity);
                query = Skip(query, entity);
                query = Limit(query, entity);

            }

            return query;

        }

        // Load Complete list
        public static List<CategoryDataEntity> LoadCompleteList(IQueryable<category> query)
        {

            // A null created_at is mapped to DateTime.MinValue, so the projected value is never
            // null.
            return query.Select(p => new CategoryDataEntity
            {
                id = p.id,
                title = p.title,
                records = p.records,
                term = p.term,
                parentid = p.parentid,
                type = p.type,
                priority = p.priority,
                status = p.status,
                mode = p.mode,
                picturename = p.picturename,
                description = p.description,
                level = p.level,
                icon = p.icon,
                created_at = p.created_at ?? DateTime.MinValue
            }).ToList();

        }

        // where
        private static IQueryable<category> Where(IQueryable<category> query, CategoryEntity entity)
        {

            // A positive id selects one category and skips the type filter, and id 0 filters by
            // type. A negative id applies neither filter.
            if (entity.id > 0)
                query = query.Where(p => p.id == entity.id);

            if (entity.id == 0)
                query = query.Where(p => p.type == entity.type);

            // A mode of 0 or less means any mode.
            if (entity.mode > 0)
                query = query.Where(p => p.mode == entity.mode);

            if (entity.status == 1) // 0 and 2 (api album stats) mean any
                query = query.Where(p => p.status == entity.status);

            // A parentid of -1 leaves the parent unfiltered; 0 and above match that parentid
            // exactly.
            if (entity.parentid > -1)
                query = query.Where(p => p.parentid == entity.parentid);

            // term is compared as a whole value, not as a substring.
            if (!string.IsNullOrEmpty(entity.term))
                query = query.Where(p => p.term == entity.term);

            return query;

        }

        // order by
        private static IQueryable<category> OrderBy(IQueryable<category> query, CategoryEntity entity)
        {

            // order must not be null. Parts are tested against level, priority, title or
            // categoryname, records and id, in that order, and the first part naming any of them
            // sets the single key. "id" is tested last and also matches inside longer words, so a
            // part such as "parentid" sorts by id.
            foreach (var a in entity.order.Split(char.Parse(",")))
            {

                if (a.Contains("level"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.level) : query.OrderBy(p => p.level);

                if (a.Contains("priority"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.priority) : query.OrderBy(p => p.priority);

                if (a.Contains("title") || a.Contains("categoryname"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.title) : query.OrderBy(p => p.title);

                if (a.Contains("records"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.records) : query.OrderBy(p => p.records);

                if (a.Contains("id"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.id) : query.OrderBy(p => p.id);

            }

            return query.OrderBy(p => p.id);
        }

        // skip
        private static IQueryable<category> Skip(IQueryable<category> query, CategoryEntity entity)
        {
            // Page 4 with pagesize 10 skips 30 categories.
            if (entity.pagenumber > 1)
                query = query.Skip(entity.pagesize * (entity.pagenumber - 1));

            return query;
        }

        // limit
        private static IQueryable<category> Limit(IQueryable<category> query, CategoryEntity entity)
        {

            // Take with a pagesize of 0 returns nothing unless loadall is set.
            if (!entity.loadall)
                query = query.Take(entity.pagesize);

            return query;
        }

    }
}
