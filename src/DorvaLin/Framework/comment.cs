/*
 * One comment on a content id: the poster's user name, the message, the date, a content type byte
 * and an enabled byte.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class comment
    {
        public long commentid { get; set; }
        public long contentid { get; set; }
        public string username { get; set; }
        public string message { get; set; }
        public System.DateTime added_date { get; set; }
        public byte type { get; set; }
        public byte isenabled { get; set; }
    }
}
