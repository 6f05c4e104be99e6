using System;
using DorvaLin.Framework;
using Cyronex.EntityFramework;

namespace Cyronex.BLL
{
    // One-time tokens for token-protected streaming (table privebex_tokens).
    public class TokenBLL
    {
        public static bool isTokenEnabled
        {
            get { return ConfigurationBLL.Return_Value(66) == "1"; }
        }

        // Stores a new token and returns it, for tk= of /stream/token.ashx.
        public static string Add()
        {
            string token = Guid.NewGuid().ToString("N");
            using (var m = new mvcportalEntities())
            {
                var row = new privebex_tokens { token = token, added_date = DateTime.Now };
                m.Entry(row).State = System.Data.Entity.EntityState.Added;
                DataBLL.SaveChanges(m);
            }
            return token;
        }
    }
}
