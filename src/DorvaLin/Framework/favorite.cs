/*
 * One favourite row linking a user name to a videoid, with the date added and a type byte.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class favorite
    {
        public long favoriteid { get; set; }
        public long videoid { get; set; }
        public string username { get; set; }
        public System.DateTime date_added { get; set; }
        public byte type { get; set; }
    }
}
