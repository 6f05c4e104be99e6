/*
 * One category row: title, parent id, type, priority, status, mode, term, picture, description,
 * icon and level, plus a records count. created_at is nullable, but parentid is a plain short, so
 * every row carries some parent value.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class category
    {
        public short id { get; set; }
        public string title { get; set; }
        public short parentid { get; set; }
        public Nullable<System.DateTime> created_at { get; set; }
        public byte type { get; set; }
        public int priority { get; set; }
        public byte status { get; set; }
        public byte mode { get; set; }
        public string term { get; set; }
        public string picturename { get; set; }
        public string description { get; set; }
        public int records { get; set; }
        public string level { get; set; }
        public string icon { get; set; }
    }
}
