/*
 * One setting row: an id, a description, its value text and an optional type byte.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class configuration
    {
        public short id { get; set; }
        public string description { get; set; }
        public string value { get; set; }
        public Nullable<byte> type { get; set; }
    }
}
