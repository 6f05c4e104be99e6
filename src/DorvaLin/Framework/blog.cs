/*
 * One blog post: title, description, tags and categories, the author, an optional creation date,
 * an enabled byte and a view count.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class blog
    {
        public long blogid { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public string tags { get; set; }
        public string categories { get; set; }
        public string username { get; set; }
        public Nullable<System.DateTime> created_at { get; set; }
        public byte isenabled { get; set; }
        public int views { get; set; }
    }
}
