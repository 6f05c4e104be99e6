/*
 * Three logic-free property bags: one extends VideoDataEntity with extra fields and a thumbnail
 * list, one pairs status and message strings with a VideoLog list, and one pairs a file name with
 * an image address.
 */
namespace Cyronex.Entity
{
    public class SaveVideoInfo : VideoDataEntity
    {
        public string pf { get; set; }
        public string sf { get; set; }
        public string tfile { get; set; }
        public string img_url { get; set; }
        public byte privacy { get; set; }
        public int dursec { get; set; }
        /// <summary>
        /// Starts null, so a list must be assigned before thumbnails are added.
        /// </summary>
        public System.Collections.Generic.List<VideoThumbs> thumbs { get; set; }
    }
    
    public class PublishedReport
    {
        public string status { get; set; }
        public string message { get; set; }
        public System.Collections.Generic.List<VideoLog> report { get; set; }
    }
    
    public class FileEntity
    {
        public string filename { get; set; }
        public string img_url { get; set; }
    }
}
