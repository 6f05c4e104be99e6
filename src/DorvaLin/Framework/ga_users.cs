/*
 * One game user row with profile fields and links to that user's achievements, badges and level.
 * The navigation properties are virtual, so Entity Framework can load them on demand.
 */
namespace DorvaLin.Framework
{
    using System;
    using System.Collections.Generic;
    
    public class ga_users
    {
        /// <summary>
        /// Starts both collections as empty HashSets, so achievements or badges can be added to a
        /// new user without a null check.
        /// </summary>
        public ga_users()
        {
            this.ga_user_achievements = new HashSet<ga_user_achievements>();
            this.ga_user_badges = new HashSet<ga_user_badges>();
        }
    
        public int userid { get; set; }
        public string username { get; set; }
        public string email { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public Nullable<System.DateTime> added_date { get; set; }
        public Nullable<byte> status { get; set; }
        public string avator { get; set; }
    
        public virtual ICollection<ga_user_achievements> ga_user_achievements { get; set; }
        public virtual ICollection<ga_user_badges> ga_user_badges { get; set; }
        public virtual ga_user_levels ga_user_levels { get; set; }
    }
}
