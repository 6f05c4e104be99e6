/*
 * Joins a badge to an event by their ids, with virtual navigation properties that Entity Framework
 * can load lazily.
 */
namespace DorvaLin.Framework
{
    public class ga_badge_events
    {
        public int id { get; set; }
        public int event_id { get; set; }
        public int badge_id { get; set; }
    
        public virtual ga_badges ga_badges { get; set; }
        public virtual ga_events ga_events { get; set; }
    }
}
