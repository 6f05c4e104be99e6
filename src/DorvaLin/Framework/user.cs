/*
 * One member account row of the users table: user name, e-mail, password (a BCrypt hash, or empty
 * for accounts made through an outside login), names, account type, read-only and enabled bytes,
 * the validation key, sign-in and register dates, a view count, and profile values.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class user
    {
        public long userid { get; set; }
        public string username { get; set; }
        public string email { get; set; }
        public string password { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public byte type { get; set; }
        public byte @readonly { get; set; }
        public byte isenabled { get; set; }
        public string val_key { get; set; }
        public Nullable<System.DateTime> last_login { get; set; }
        public System.DateTime register_date { get; set; }
        public int views { get; set; }
        public int accounttype { get; set; }
        public string countryname { get; set; }
        public string gender { get; set; }
        public System.DateTime birthdate { get; set; }
        public int credits { get; set; }
        public int roleid { get; set; }
        public string issuer { get; set; }
        public string picturename { get; set; }
    }
}
