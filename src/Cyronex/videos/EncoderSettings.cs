/*
 * Maps a numeric output format code to encoder settings. ReturnMediaSettings fills a MediaHandler
 * with the output extension and either a parameter string or audio-only settings.
 * Return_Output_Extension gives the bare extension for the wider set of codes 0 through 14.
 */
using System.Web;
using Cyronex.Utility;
using Cyronex.Settings;

namespace Cyronex.videos
{
    public class EncoderSettings
    {
        public EncoderSettings()
        {

		}

        /// <summary>
        /// Codes 4 through 8 produce MP4 video and code 14 produces MP3 audio. Any other code
        /// returns a MediaHandler with its default values. A current HTTP request is required,
        /// because the site root is mapped on every call.
        /// </summary>
        public static MediaHandler ReturnMediaSettings(int itag)
        {
            MediaHandler mediahandler = new MediaHandler();

            string siteRootPath = HttpContext.Current.Server.MapPath(HttpContext.Current.Request.ApplicationPath);

            switch (itag)
            {
                case 4:
                    mediahandler.OutputExtension = ".mp4";
                    // The parameters for codes 4, 6, 7 and 8 come from Site_Settings, so changing
                    // those settings changes the encoding without touching this switch.
                    mediahandler.Parameters = Site_Settings.MP4_240p_Settings;
                    break;

                case 5:

                    mediahandler.OutputExtension = ".mp4";
                    // Fixed encoder options: a 640x380 frame size, H.264 with the medium preset,
                    // CRF 22, 500k video and 128k audio bitrate, and the baseline profile at level
                    // 3.1.
                    mediahandler.Parameters = "-s 640x380 -c:v libx264 -preset medium -crf 22 -b:v 500k -b:a 128k -profile:v baseline -level 3.1";
                    break;

                case 6:

                    mediahandler.OutputExtension = ".mp4";
                    mediahandler.Parameters = Site_Settings.MP4_480p_Settings;
                    break;


                case 7:

                    mediahandler.OutputExtension = ".mp4";
                    mediahandler.Parameters = Site_Settings.MP4_720p_Settings;
                    break;

                case 8:

                    mediahandler.OutputExtension = ".mp4";
                    mediahandler.Parameters = Site_Settings.MP4_1080p_Settings;
                    
                    break;

                case 14:

                    // Audio only, with video disabled, two channels, and the sampling rate and
                    // bitrate set directly on the handler rather than through a parameter string.
                    mediahandler.DisableVideo = true;
                    mediahandler.Channel = 2;
                    mediahandler.Audio_SamplingRate = 48000;
                    mediahandler.Audio_Bitrate = 192;
                    mediahandler.OutputExtension = ".mp3";

                    break;

            }
       

            return mediahandler;
        }

        /// <summary>
        /// Returns the extension without a leading dot, unlike the ".mp4" and ".mp3" that
        /// ReturnMediaSettings sets. Codes 0 to 3 give flv, 4 to 8 mp4, 9 to 13 webm and 14 mp3,
        /// and any other code gives "".
        /// </summary>
        public static string Return_Output_Extension(int itag)
        {
            string ext="";
            switch (itag)
            {
                case 0:
                    ext = "flv";
                    break;

                case 1:
                    ext = "flv";
                    break;

                case 2:
                    ext = "flv";
                    break;

                case 3:
                    ext = "flv";
                    break;

                case 4:
                    ext = "mp4";
                    break;

                case 5:
                    ext = "mp4";
                    break;

                case 6:
                    ext = "mp4";
                    break;

                case 7:
                    ext = "mp4";
                    break;

                case 8:
                    ext = "mp4";
                    break;

                case 9:
                    ext = "webm";
                    break;

                case 10:
                    ext = "webm";
                    break;

                case 11:
                    ext = "webm";
                    break;

                case 12:
                    ext = "webm";
                    break;

                case 13:
                    ext = "webm";
                    break;

                case 14:
                    ext = "mp3";
                    break;

            }

            return ext;
        }
    }
}
