/*
 * One playlist of a user: title, description and an optional date added.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class user_playlists
    {
        public long id { get; set; }
        public string username { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public Nullable<System.DateTime> added_date { get; set; }
    }
}
