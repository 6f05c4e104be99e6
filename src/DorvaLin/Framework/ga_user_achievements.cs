/*
 * One achievement entry for a user, keyed by userid, with a description, a date, a type byte and a
 * link back to the user.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class ga_user_achievements
    {
        public long id { get; set; }
        public int userid { get; set; }
        public string description { get; set; }
        public System.DateTime added_date { get; set; }
        public byte type { get; set; }
    
        public virtual ga_users ga_users { get; set; }
    }
}
