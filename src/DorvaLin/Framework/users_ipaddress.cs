/*
 * Records an IP address seen for a username, keyed by serialno, with an optional date.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public partial class users_ipaddress
    {
        public int serialno { get; set; }
        public string username { get; set; }
        public string ipaddress { get; set; }
        public Nullable<System.DateTime> date_added { get; set; }
    }
}
