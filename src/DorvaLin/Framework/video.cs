/*
 * One video or audio row: owner, gallery, title, description, tags and categories, media type,
 * enabled, reviewed, featured, privacy, external and published bytes, the encoder error code, the
 * file names and addresses of the media, its thumbnail and cover, embed code and YouTube id,
 * duration, date added, and view, like, dislike and rating counts.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class video
    {
        public long videoid { get; set; }
        public long galleryid { get; set; }
        public string username { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public string tags { get; set; }
        public string categories { get; set; }
        public byte type { get; set; }
        public byte isenabled { get; set; }
        public byte isreviewed { get; set; }
        public byte isfeatured { get; set; }
        public byte privacy { get; set; }
        public byte isexternal { get; set; }
        public byte ispublished { get; set; }
        public int errorcode { get; set; }
        public string embed_script { get; set; }
        public string thumb_url { get; set; }
        public string thumbfilename { get; set; }
        public string flv_url { get; set; }
        public string videofilename { get; set; }
        public string originalvideofilename { get; set; }
        public string coverurl { get; set; }
        public string youtubeid { get; set; }
        public string duration { get; set; }
        public int duration_sec { get; set; }
        public System.DateTime date_added { get; set; }
        public int views { get; set; }
        public int liked { get; set; }
        public int disliked { get; set; }
        public float avg_rating { get; set; }
    }
}
