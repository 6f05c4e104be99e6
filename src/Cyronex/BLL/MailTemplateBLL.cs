/*
 * Stores mail templates and looks them up, with a new Entity Framework context for each public
 * call. Get_Record and CheckTemplate look a template up by key. Add, Update_Record and Delete
 * change single rows. Load and Count share BuildQuery, which filters by id and type and pages only
 * unkeyed list requests. ProcessAction turns a batch of flagged items into Delete calls.
 */
using System.Collections.Generic;
using System.Linq;
using DorvaLin.Framework;
using Cyronex.Entity;
using Cyronex.EntityFramework;


namespace Cyronex.BLL
{
    public class MailTemplateBLL
    {

        // get template by key
        public static List<MailTemplateEntity> Get_Record(string templatekey)
        {

            using (var m = new mvcportalEntities())
            {

                // Only subject and contents are filled in, and the other fields keep their
                // defaults. The list is empty when the key is missing and holds more than one
                // entry if the key occurs more than once.
                return m.mailtemplates.Where(p => p.templatekey == templatekey).Select(p => new MailTemplateEntity
                {
                    subject = p.subject,
                    contents = p.contents
                }).ToList();

            }

        }

        // add template
        public static MailTemplateEntity Add(MailTemplateEntity entity)
        {

            using (var m = new mvcportalEntities())
            {

                // The row is always inserted and templatekey is not checked here. CheckTemplate is
                // the separate test for whether a key already exists.
                var item = new mailtemplate()
                {
                    templatekey = entity.templatekey,
                    description = entity.description,
                    tags = entity.tags,
                    subjecttags = entity.subjecttags,
                    subject = entity.subject,
                    contents = entity.contents,
                    type = entity.type
                };

                m.Entry(item).State = System.Data.Entity.EntityState.Added;
                DataBLL.SaveChanges(m);
                // The row's id is copied back after the save, so the caller holds the key the save
                // left on the row.
                entity.id = item.id;

            }

            return entity;

        }

        // update template
        public static void Update_Record(int id, string subject, string description, string contents, string tags, string subjecttags)
        {

            using (var m = new mvcportalEntities())
            {

                // An id with no matching row does nothing and reports nothing. templatekey and
                // type are never changed by this method.
                var item = m.mailtemplates.Where(p => p.id == id).FirstOrDefault();
                if (item != null)
                {
                    item.subject = subject;
                    item.description = description;
                    item.contents = contents;
                    item.tags = tags;
                    item.subjecttags = subjecttags;
                    DataBLL.SaveChanges(m);
                }

            }

        }

        // true when the template key exists
        public static bool CheckTemplate(string templatekey)
        {

            using (var m = new mvcportalEntities())
            {
                // Any becomes an existence test, so no template rows are loaded to answer it.
                return m.mailtemplates.Where(p => p.templatekey == templatekey).Any();
            }

        }

        // delete template
        public static void Delete(short id)
        {

            using (var m = new mvcportalEntities())
            {
                // A key-only stub is attached and removed, so the row is deleted without being
                // read.
                var item = new mailtemplate { id = id };
                m.mailtemplates.Attach(item);
                m.mailtemplates.Remove(item);
                DataBLL.SaveChanges(m);
            }

        }

        // proccess action
        public static string ProcessAction(List<MailTemplateEntity> list)
        {

            foreach (var item in list)
            {

                // An item is deleted only when its id is positive and its actionstatus is exactly
                // "delete". Every Delete saves on its own, and the success message is returned
                // regardless of how many were deleted.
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

        // get list of templates
        public static List<MailTemplateEntity> Load(MailTemplateEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                // The list is materialised inside LoadCompleteList while the context is still
                // open.
                return LoadCompleteList(BuildQuery(m.mailtemplates, entity));
            }

        }

        // get count of templates
        public static int Count(MailTemplateEntity entity)
        {

            using (var m = new mvcportalEntities())
            {
                // Clearing id removes the single-row filter, and iscount turns off paging, but the
                // type filter still applies. Both values stay changed on the caller's object.
                entity.iscount = true;
                entity.id = 0;
                return BuildQuery(m.mailtemplates, entity).Count();
            }

        }

        // build query
        private static IQueryable<mailtemplate> BuildQuery(IQueryable<mailtemplate> query, MailTemplateEntity entity)
        {

            query = Where(query, entity);

            // Ordering has to come before Skip, because LINQ to Entities refuses to skip on an
            // unordered query.
            if (entity.id == 0 && !entity.iscount)
            {

                query = OrderBy(query, entity);
                query = Skip(query, entity);
                query = Limit(query, entity);

            }

            return query;

        }

        // Load Complete list
        public static List<MailTemplateEntity> LoadCompleteList(IQueryable<mailtemplate> query)
        {

            return query.Select(p => new MailTemplateEntity
            {
                id = p.id,
                templatekey = p.templatekey,
                description = p.description,
                tags = p.tags,
                subjecttags = p.subjecttags,
                subject = p.subject,
                contents = p.contents,
                type = p.type
            }).ToList();

        }

        // where
        private static IQueryable<mailtemplate> Where(IQueryable<mailtemplate> query, MailTemplateEntity entity)
        {

            if (entity.id > 0)
                query = query.Where(p => p.id == entity.id);

            // An empty string or "-1" means all types. Any other value, for example "system",
            // keeps only rows of exactly that type.
            if (entity.type != "" && entity.type != "-1")
                query = query.Where(p => p.type == entity.type);

            return query;

        }

        // order by
        private static IQueryable<mailtemplate> OrderBy(IQueryable<mailtemplate> query, MailTemplateEntity entity)
        {

            // Within each token the checks run in the order templatekey, subject, then id, and the
            // first hit returns. For example, "subject desc" sorts by subject descending. When
            // nothing matches, the sort falls back to id ascending.
            foreach (var a in entity.order.Split(char.Parse(",")))
            {

                if (a.Contains("templatekey"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.templatekey) : query.OrderBy(p => p.templatekey);

                if (a.Contains("subject"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.subject) : query.OrderBy(p => p.subject);

                if (a.Contains("id"))
                    return a.Contains("desc") ? query.OrderByDescending(p => p.id) : query.OrderBy(p => p.id);

            }

            return query.OrderBy(p => p.id);
        }

        // skip
        private static IQueryable<mailtemplate> Skip(IQueryable<mailtemplate> query, MailTemplateEntity entity)
        {
            if (entity.pagenumber > 1)
                query = query.Skip(entity.pagesize * (entity.pagenumber - 1));

            return query;
        }

        // limit
        private static IQueryable<mailtemplate> Limit(IQueryable<mailtemplate> query, MailTemplateEntity entity)
        {

            // loadall only drops the Take, so a page number above 1 still skips rows.
            if (!entity.loadall)
                query = query.Take(entity.pagesize);

            return query;
        }

    }
}
