/*
 * One abuse report row: which content was reported, by whom and from which address, the reason,
 * when, and a type byte.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class abusereport
    {
        public long reportid { get; set; }
        public long contentid { get; set; }
        public string username { get; set; }
        public string ipaddress { get; set; }
        public string reason { get; set; }
        public System.DateTime addeddate { get; set; }
        public byte type { get; set; }
    }
}
