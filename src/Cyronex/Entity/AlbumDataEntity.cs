/*
 * Two property bags made only of auto-properties, so every string and list starts null and every
 * number starts at zero. PhotoUploaderFileEntity carries caption, description and file name for
 * one photo. AlbumDataEntity carries an album's columns, then extra display values, then an author
 * and a list of VideoDataEntity objects.
 */
namespace Cyronex.Entity
{
    public class PhotoUploaderFileEntity
    {
        public string caption { get; set; }
        public string description { get; set; }
        public string filename { get; set; }
    }
    

    public class AlbumDataEntity
    {
        public long galleryid { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public short categoryid { get; set; }
        /// <summary>
        /// These flags are byte rather than bool, so each can hold any value from 0 to 255, not
        /// just two states.
        /// </summary>
        public byte isdisabled { get; set; }
        public byte isapproved { get; set; }
        public byte isadult { get; set; }
        public int views { get; set; }
        public int comments { get; set; }
        public int liked { get; set; }
        public int disliked { get; set; }
        public string tags { get; set; }
        /// <summary>
        /// Nullable, so an album may have no creation time and readers must check HasValue.
        /// </summary>
        public System.Nullable<System.DateTime> created_at { get; set; }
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
        /// <summary>
        /// Also nullable: null means no artist id at all, which is distinct from zero.
        /// </summary>
        public System.Nullable<long> artistid { get; set; }

        public bool isselected { get; set; }
        public string img_url { get; set; }
        public string url { get; set; }
        public string author_url { get; set; }
        public string customize_date { get; set; }
        public string shorttitle { get; set; }


        public UserDataEntity author { get; set; }
        /// <summary>
        /// Null until assigned, so loops over videos need a null check first.
        /// </summary>
        public System.Collections.Generic.List<VideoDataEntity> videos { get; set; }
    }
}
