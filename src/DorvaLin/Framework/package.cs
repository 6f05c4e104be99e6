/*
 * One membership package: name, description, price, the credits and months it gives, and an
 * enabled byte.
 */
namespace DorvaLin.Framework
{
    public class package
    {
        public int packageid { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public decimal price { get; set; }
        public int credits { get; set; }
        public int months { get; set; }
        public byte isenabled { get; set; }
    }
}
