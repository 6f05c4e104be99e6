/*
 * A named role with a short id and a required creation time.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public partial class privebex_roles
    {
        public short id { get; set; }
        public string rolename { get; set; }
        public System.DateTime created_at { get; set; }
    }
}
