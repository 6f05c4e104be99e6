/*
 * One member row with identity, login, profile, account and counter fields; only picturename,
 * password and issuer have defaults, all empty strings.
 */
using System;

namespace Cyronex.Entity
{
    public class UserDataEntity
    {
        public string username { get; set; }
        /// <summary>
        /// An empty picturename makes UserUrlConfig.ProfilePhoto return the default avatar.
        /// </summary>
        public string picturename { get; set; } = "";
        public string img_url { get; set; }
        public long userid { get; set; }
        public string password { get; set; } = "";
        public string email { get; set; }
        public byte isenabled { get; set; }
        public byte type { get; set; }
        /// <summary>
        /// The @ lets the keyword readonly serve as the property name.
        /// </summary>
        public byte @readonly { get; set; }
        public int accounttype { get; set; }
        public string countryname { get; set; }
        public string gender { get; set; }
        public DateTime birthdate { get; set; }
        public int credits { get; set; }
        public int roleid { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public string issuer { get; set; } = "";
        public int views { get; set; }
        public DateTime register_date { get; set; }
    }
}
