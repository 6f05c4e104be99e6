/*
 * One wiki entry: title, term, description, the author, an optional creation date and an enabled
 * byte.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class wiki
    {
        public int id { get; set; }
        public string title { get; set; }
        public string term { get; set; }
        public string description { get; set; }
        public string username { get; set; }
        public Nullable<System.DateTime> created_at { get; set; }
        public byte isenabled { get; set; }
    }
}
