namespace Cyronex.Entity
{
    // The steps of api/ffmpeg/encode, sent as "tp".
    public enum EncodeType
    {
        EncodeVideoFFMPEG = 0,
        EncodeGetStatusFFMPEG = 1,
        EncodeGetResultsFFMPEG = 2,
        EncodeValidateVideoFFMPEG = 3
    }

    // One api/ffmpeg/encode request: step, member, source file, published file and process id.
    public class EncodeFFMPEGVideo
    {
        public int tp { get; set; }
        public string username { get; set; }
        public string sf { get; set; }
        public string pf { get; set; }
        public string pid { get; set; }
    }

    // One encoded video sent to api/ffmpeg/published.
    public class VideoFiles
    {
        public string username { get; set; }
        public string filename { get; set; }
        public string sfle { get; set; }
        public string errorcode { get; set; }
        public string duration { get; set; }
        public string durationsec { get; set; }
    }
}
