/*
 * One event that can award badges: title and description, with the badge links that name it.
 */
namespace DorvaLin.Framework
{
    using System;
    using System.Collections.Generic;
    
    public class ga_events
    {
        public ga_events()
        {
            this.ga_badge_events = new HashSet<ga_badge_events>();
        }
    
        public int id { get; set; }
        public string title { get; set; }
        public string description { get; set; }
    
        public virtual ICollection<ga_badge_events> ga_badge_events { get; set; }
    }
}
