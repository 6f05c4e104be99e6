/*
 * Pairs a nullable roleid with a nullable objectid under a short key.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public partial class privebex_rolepermissions
    {
        public short id { get; set; }
        public Nullable<short> roleid { get; set; }
        public Nullable<short> objectid { get; set; }
    }
}
