/*
 * Reads and writes rows of the users table. It covers login and key checks, single-field reads and
 * updates by column name, enabling and disabling accounts, inserts, and filtered, ordered and
 * paged member lists and counts. Most lookups accept either a user name or an e-mail in the
 * username argument, while Return_Value, Get_Hash_Password and Validate_Member match the user name
 * only. Each method opens and disposes its own mvcportalEntities context, and writes go through
 * DataBLL.SaveChanges.
 */
using Cyronex.Entity;
using System.Collections.Generic;
using System;
using System.Linq;
using DorvaLin.Framework;
using Cyronex.EntityFramework;


namespace Cyronex.BLL
{
    public class UserBLL
    {

        // check validation key of user (found by user name or e-mail)
        public bool Check_Key(string username, string key)
        {

            using (var m = new mvcportalEntities())
            {

                // an empty key is no key: a used reset key is cleared to ""
                return !string.IsNullOrEmpty(key) && m.users.Where(p => (p.username == username || p.email == username) && p.val_key == key).Any();

            }

        }

        // update one field (column name, any case) of a user (found by user name or e-mail)
        public static void Update_Field_V3(string username, string field, object value)
        {

            using (var m = new mvcportalEntities())
            {

                // The login may match either the user name or the e-mail. When no row matches,
                // nothing is saved.
                var item = m.users.Where(p => p.username == username || p.email == username).FirstOrDefault();
                if (item != null)
                {
                    // The field name is lower-cased before Entity Framework looks up the property,
                    // so "IsEnabled" reaches isenabled. The value is assigned with its boxed type,
                    // which is why Update_IsEnabled passes a byte.
                    m.Entry(item).Property(field.ToLower()).CurrentValue = value;
                    DataBLL.SaveChanges(m);
                }

            }

        }

        // value of one field (column name, any case) of a user, "" when no user
        public static string Return_Value(string username, string field)
        {

            using (var m = new mvcportalEntities())
            {

                // Unlike Update_Field_V3, this matches the user name only, not the e-mail.
                var item = m.users.Where(p => p.username == username).FirstOrDefault();
                if (item == null)
                    return "";

                // The property is read by its lower-cased name, and a null column value also
                // yields "".
                var value = m.Entry(item).Property(field.ToLower()).CurrentValue;
                return value == null ? "" : value.ToString();

            }

        }

        // rows (password, state, type) of a login name
        public static List<UserDataEntity> Get_Hash_Password(string username)
        {

            using (var m = new mvcportalEntities())
            {

                // The list is empty for an unknown name. A null password comes back as "", so
                // callers can compare strings without checking for null.
                return m.users.Where(p => p.username == username).Select(p => new UserDataEntity
                {
                    userid = p.userid,
                    username = p.username,
                    password = p.password ?? "",
                    email = p.email,
                    isenabled = p.isenabled,
                    type = p.type,
                    @readonly = p.@readonly
                }).ToList();

            }

        }

        // plain text (legacy) password check of an enabled user
        public bool Validate_Member(string username, string password, bool ishashed)
        {

            using (var m = new mvcportalEntities())
            {

                // The stored password must match exactly and isenabled must be 1, so a disabled
                // account fails even with the right password.
                return m.users.Where(p => p.username == username && p.password == password && p.isenabled == 1).Any();

            }

        }

        // true when an account has this user name or e-mail
        public bool Check_UserName(string username)
        {

            using (var m = new mvcportalEntities())
            {

                // A value equal to any account's e-mail also returns true, not only an existing
                // user name.
                return m.users.Where(p => p.username == username || p.email == username).Any();

            }

        }

        // true when an account has this e-mail
        public bool Check_Email(string email)
        {

            // null or "" returns false without opening a context.
            if (string.IsNullOrEmpty(email))
                return false;
            using (var m = new mvcportalEntities())
            {

                return m.users.Where(p => p.email == email).Any();

            }

        }

        // enable (1) or disable (0) an account
        public void Update_IsEnabled(string username, int isenabled)
        {

            // The cast makes the boxed value handed to Update_Field_V3 a byte rather than an int;
            // values above 255 wrap.
            Update_Field_V3(username, "isenabled", (byte)isenabled);

        }

        // add a user with its validation key, returns the new user id
        public static long Add(UserDataEntity entity, string key)
        {

            using (var m = new mvcportalEntities())
            {

                // A null first name, last name or issuer is stored as "". register_date and
                // last_login both start at the current local time, and the key goes into val_key.
                var item = new user()
                {
                    username = entity.username,
                    password = entity.password,
                    email = entity.email,
                    firstname = entity.firstname ?? "",
                    lastname = entity.lastname ?? "",
                    countryname = entity.countryname,
                    gender = entity.gender,
                    birthdate = entity.birthdate,
                    isenabled = entity.isenabled,
                    type = entity.type,
                    accounttype = (byte)entity.accounttype,
                    credits = entity.credits,
                    roleid = entity.roleid,
                    issuer = entity.issuer ?? "",
                    val_key = key,
                    register_date = DateTime.Now,
                    last_login = DateTime.Now
                };

                m.Entry(item).State = System.Data.Entity.EntityState.Added;
                DataBLL.SaveChanges(m);
                // userid is read after the save, when the generated key is on the item.
                return item.userid;

            }

        }

        // count of users
        public static int Count(MemberEntity entity)
        {

            using (var m = new mvcportalEntities())
            {

                // Count calls Where directly, so no ordering or paging is applied whatever iscount
                // holds.
                return Where(m.users, entity).Count();

            }

        }

        // list of users
        public static List<UserDataEntity> LoadItems(MemberEntity entity)
        {

            using (var m = new mvcportalEntities())
            {

                // ToList runs the shaped query before the context is disposed. A null password,
                // issuer or picturename comes back as "".
                return BuildQuery(m.users, entity).Select(p => new UserDataEntity
                {
                    userid = p.userid,
                    username = p.username,
                    password = p.password ?? "",
                    email = p.email,
                    isenabled = p.isenabled,
                    type = p.type,
                    @readonly = p.@readonly,
                    firstname = p.firstname,
                    lastname = p.lastname,
                    issuer = p.issuer ?? "",
                    views = p.views,
                    register_date = p.register_date,
                    picturename = p.picturename ?? ""
                }).ToList();

            }

        }

        // build query
        private static IQueryable<user> BuildQuery(IQueryable<user> query, MemberEntity entity)
        {

            query = Where(query, entity);
            // A count skips ordering and paging. Otherwise the order must come before Skip, which
            // Entity Framework needs.
            if (!entity.iscount)
            {
                query = OrderBy(query, entity);
                query = Skip(query, entity);
                query = Limit(query, entity);
            }
            return query;

        }

        // filters; ispublic lists enabled users only
        private static IQueryable<user> Where(IQueryable<user> query, MemberEntity entity)
        {

            // Email and username filter only when they are not "". term goes to
            // PredicateBuilder.Like on the username column. Public lists keep enabled users unless
            // nofilter is set.
            if (entity.email != "")
                query = query.Where(p => p.email == entity.email);
            if (entity.username != "")
                query = query.Where(p => p.username == entity.username);
            if (entity.term != "")
                query = PredicateBuilder.Like(query, new[] { "username" }, new[] { entity.term });
            if (entity.ispublic && !entity.nofilter)
                query = query.Where(p => p.isenabled == 1);
            if (entity.datefilter > 0)
            {
                // from is computed once in C# and passed as a value. 1 is midnight today, 2 is
                // exactly seven days before now, and any other positive value is thirty days
                // before now. Example: datefilter 2 at 15:00 keeps users registered since 15:00
                // seven days ago.
                DateTime from = entity.datefilter == 1 ? DateTime.Now.Date : DateTime.Now.AddDays(entity.datefilter == 2 ? -7 : -30);
                query = query.Where(p => p.register_date >= from);
            }
            return query;

        }

        // order, e.g. "register_date desc" or "views desc, register_date desc"
        private static IQueryable<user> OrderBy(IQueryable<user> query, MemberEntity entity)
        {

            // Columns are found by substring, and every order is descending. Any order mentioning
            // views sorts by views and then by newest registration, "register_date asc" still
            // sorts newest first, and anything else sorts by userid descending.
            if (entity.order.Contains("views"))
                return query.OrderByDescending(p => p.views).ThenByDescending(p => p.register_date);
            if (entity.order.Contains("register_date"))
                return query.OrderByDescending(p => p.register_date);
            return query.OrderByDescending(p => p.userid);

        }

        // skip
        private static IQueryable<user> Skip(IQueryable<user> query, MemberEntity entity)
        {
            // Page 2 with pagesize 30 skips 30 rows; pagenumber 0 or 1 skips none.
            if (entity.pagenumber > 1)
                query = query.Skip(entity.pagesize * (entity.pagenumber - 1));
            return query;
        }

        // limit
        private static IQueryable<user> Limit(IQueryable<user> query, MemberEntity entity)
        {
            // With loadall set, the pagesize limit is dropped.
            if (!entity.loadall)
                query = query.Take(entity.pagesize);
            return query;
        }

    }
}
