/*
 * Reads the FFMPEGPATH and MP4BoxPath appSettings entries on each access; a missing key gives
 * null.
 */
using System.Configuration;

namespace Cyronex.Settings
{
    // Paths of the encoding programs, from appSettings.
    public class Encoding_Settings
    {
        public static string FFMPEGPATH
        {
            get { return ConfigurationManager.AppSettings["FFMPEGPATH"]; }
        }

        public static string MP4BoxPath
        {
            get { return ConfigurationManager.AppSettings["MP4BoxPath"]; }
        }
    }
}
