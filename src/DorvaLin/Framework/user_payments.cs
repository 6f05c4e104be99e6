/*
 * One payment by a user for a package: the amount and the date.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class user_payments
    {
        public long id { get; set; }
        public string username { get; set; }
        public int packageid { get; set; }
        public decimal amount { get; set; }
        public System.DateTime added_date { get; set; }
    }
}
