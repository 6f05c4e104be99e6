/*
 * One badge: title, description, icon, a type byte and the points it gives, with the events that
 * award it and the users who hold it. The navigation properties are virtual, so Entity Framework
 * can load them on demand.
 */
namespace DorvaLin.Framework
{
    using System;
    using System.Collections.Generic;
    
    public class ga_badges
    {
        public ga_badges()
        {
            this.ga_badge_events = new HashSet<ga_badge_events>();
            this.ga_user_badges = new HashSet<ga_user_badges>();
        }
    
        public int id { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public string icon { get; set; }
        public byte type { get; set; }
        public int xp { get; set; }
    
        public virtual ICollection<ga_badge_events> ga_badge_events { get; set; }
        public virtual ICollection<ga_user_badges> ga_user_badges { get; set; }
    }
}
