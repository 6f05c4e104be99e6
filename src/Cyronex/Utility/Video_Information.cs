/*
 * Holds the result of handling one uploaded video as a plain mutable object: each property reads
 * and writes its own private field, with no validation and no derived values. Every string starts
 * empty rather than null, the error code and seconds count start at zero, and the enabled flag
 * starts at one, so a fresh instance can be read without null checks.
 */
using System.Web;


namespace Cyronex.Utility
{
    /// <summary>
    /// Video infromation object.
    /// </summary>
    public class Video_Information
    {
        private int _errorcode = 0;
        private string _duration = "";
        private string _originalvideoname = "";        
        private string _flvvideoname = "";
        private string _thumbfilename = "";
        private string _thumbstartindex = "";
        private int _isenabled = 1;
        private string _errordescription = "";
        private string _previewvideoname = "";
        /// <summary>
        /// Kept apart from the text Duration, and the class never converts one into the other, so
        /// callers must set both to keep them consistent.
        /// </summary>
        private int _duration_sec = 0;

        public string PreviewVideoName {
            get { return _previewvideoname; }
            set { _previewvideoname = value; }
        }
        
        public int ErrorCode
        {
            get { return _errorcode; }
            set { _errorcode = value; }
        }

        public string ErrorDescription
        {
            get { return _errordescription; }
            set { _errordescription = value; }
        }

        /// <summary>
        /// This is an int rather than a bool, and nothing here limits it to zero or one.
        /// </summary>
        public int isEnabled
        {
            get { return _isenabled; }
            set { _isenabled = value; }
        }

        public string Duration
        {
            get { return _duration; }
            set { _duration = value; }
        }


        public string OriginalVideoName
        {
            get { return _originalvideoname; }
            set { _originalvideoname = value; }
        }


        public string FLVVideoName
        {
            get { return _flvvideoname; }
            set { _flvvideoname = value; }
        }

           
        public string ThumbFileName
        {
            get { return _thumbfilename; }
            set { _thumbfilename = value; }
        }

     
        public string ThumbStartIndex
        {
            get { return _thumbstartindex; }
            set { _thumbstartindex = value; }
        }


        public int Duration_Sec
        {
            get { return _duration_sec; }
            set { _duration_sec= value; }
        }

    }
}
