/*
 * Video data shapes: VideoDataEntity is one video row with files, urls, flags and counters;
 * VideoThumbs has no members; VideoLog keeps an encoding result as five strings.
 */
namespace Cyronex.Entity
{
    public class VideoDataEntity
    {
        public string username { get; set; }
        /// <summary>
        /// The empty default makes Config.Return_Video_Thumb_Url fall back to the member's thumbs
        /// folder.
        /// </summary>
        public string thumb_url { get; set; } = "";
        public string thumbfilename { get; set; } = "";
        public byte isexternal { get; set; }
        public byte ispublished { get; set; }
        public int errorcode { get; set; }
        public string embed_script { get; set; } = "";
        public long videoid { get; set; }
        public string title { get; set; } = "";
        /// <summary>
        /// Config.Return_FLV_Video_Url treats "", null or "none" here as the member's flv folder.
        /// </summary>
        public string flv_url { get; set; } = "";
        public string videofilename { get; set; } = "";
        public string originalvideofilename { get; set; } = "";
        public string coverurl { get; set; } = "";
        public string youtubeid { get; set; } = "";
        public string picturename { get; set; } = "";
        public string customize_date { get; set; } = "";
        /// <summary>
        /// created_at is nullable, so a row may carry no creation time.
        /// </summary>
        public System.Nullable<System.DateTime> created_at { get; set; }
        public long galleryid { get; set; }
        public string description { get; set; } = "";
        public int views { get; set; }
        public int liked { get; set; }
        public float avg_rating { get; set; }
    }

    public class VideoThumbs
    {
    }

    public class VideoLog
    {
        public string errorcode { get; set; }
        public string message { get; set; }
        public string publishedfile { get; set; }
        public string sourcefile { get; set; }
        public string status { get; set; }
    }
}
