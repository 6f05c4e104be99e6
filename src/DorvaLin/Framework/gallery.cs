/*
 * One gallery row: title, description, category fields, owner, cover picture, tags, language,
 * authkey and artist link. It also counts views, comments, likes, dislikes, favourites, photos and
 * ratings. The disabled, approved, adult, featured, comments, cloud and custom cover flags are
 * bytes rather than bools, and so are privacy, type and mode. Only added_date is nullable, so
 * every other value-type column always holds a value.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class gallery
    {
        public long galleryid { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public short categoryid { get; set; }
        public byte isdisabled { get; set; }
        public byte isapproved { get; set; }
        public byte isadult { get; set; }
        public int views { get; set; }
        public int comments { get; set; }
        public int liked { get; set; }
        public int disliked { get; set; }
        public string tags { get; set; }
        public Nullable<System.DateTime> added_date { get; set; }
        public byte iscomments { get; set; }
        public short total_photos { get; set; }
        public string username { get; set; }
        public string picturename { get; set; }
        public byte isfeatured { get; set; }
        public string categories { get; set; }
        public byte iscloud { get; set; }
        public byte privacy { get; set; }
        public string language { get; set; }
        public byte type { get; set; }
        public byte mode { get; set; }
        public string authkey { get; set; }
        public int favorites { get; set; }
        public byte customcover { get; set; }
        public int total_rating { get; set; }
        public float ratings { get; set; }
        public float avg_rating { get; set; }
        public long artistid { get; set; }
    }
}
