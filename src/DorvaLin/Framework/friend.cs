/*
 * One friendship row between username and friend_username, with a status byte, a message, an
 * optional date and two key strings, val_key and reject_key.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class friend
    {
        public long id { get; set; }
        public string username { get; set; }
        public string friend_username { get; set; }
        public byte status { get; set; }
        public string msg { get; set; }
        public Nullable<System.DateTime> date_added { get; set; }
        public string val_key { get; set; }
        public string reject_key { get; set; }
    }
}
