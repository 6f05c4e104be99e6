/*
 * A token string with its id and a required added date.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public partial class privebex_tokens
    {
        public int id { get; set; }
        public string token { get; set; }
        public System.DateTime added_date { get; set; }
    }
}
