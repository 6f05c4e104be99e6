/*
 * Records a badge held by a user, with a type, an optional date, a short repeated value, and links
 * to both the badge and the user.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class ga_user_badges
    {
        public int userid { get; set; }
        public int badge_id { get; set; }
        public byte type { get; set; }
        public Nullable<System.DateTime> added_date { get; set; }
        public short repeated { get; set; }
    
        public virtual ga_badges ga_badges { get; set; }
        public virtual ga_users ga_users { get; set; }
    }
}
