/*
 * One user's rating of an item, where type and rating are single bytes and itemid may be null.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public partial class user_ratings
    {
        public long id { get; set; }
        public Nullable<long> itemid { get; set; }
        public string username { get; set; }
        public byte type { get; set; }
        public byte rating { get; set; }
    }
}
