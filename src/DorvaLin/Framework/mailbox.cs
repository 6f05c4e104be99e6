/*
 * One mail message row: C_from and C_to strings, subject, body, and bytes for read state, message
 * type, sender type and enabled. groupid and content_id are nullable, but replyid is a plain long,
 * so every row carries a reply value.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class mailbox
    {
        public long id { get; set; }
        public string C_from { get; set; }
        public string C_to { get; set; }
        public string subject { get; set; }
        public string body { get; set; }
        public byte isread { get; set; }
        public byte messagetype { get; set; }
        public byte sendertype { get; set; }
        public byte isenabled { get; set; }
        public Nullable<System.DateTime> date_added { get; set; }
        public Nullable<long> groupid { get; set; }
        public Nullable<long> content_id { get; set; }
        public long replyid { get; set; }
    }
}
