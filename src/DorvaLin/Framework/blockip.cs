/*
 * One blocked IP address row with the date it was added.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class blockip
    {
        public int id { get; set; }
        public string ipaddress { get; set; }
        public System.DateTime date_added { get; set; }
    }
}
