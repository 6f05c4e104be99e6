using System;
using Cyronex.BLL;

namespace Cyronex.Settings
{
    // Site settings, each read through ConfigurationBLL from its row (by id) of the configurations table.
    public class Site_Settings
    {
        public static string Page_Caption
        {
            get { return ConfigurationBLL.Return_Value(1); }
        }

        public static string Admin_Mail
        {
            get { return ConfigurationBLL.Return_Value(2); }
        }

        public static string Audio_Path
        {
            get { return ConfigurationBLL.Return_Value(3); }
        }

        public static int Maxiumum_Dynamic_Url_Length
        {
            get { return Convert.ToInt32(ConfigurationBLL.Return_Value(4)); }
        }

        // 0: registration closed
        public static int Feature_MemberRegistration
        {
            get { return Convert.ToInt32(ConfigurationBLL.Return_NoCache_Value(21)); }
        }

        // "1": log each login's ip address
        public static bool Store_IPAddress
        {
            get { return ConfigurationBLL.Return_NoCache_Value(22) == "1"; }
        }

        // "1": keep recent site searches as tags
        public static bool StoreSearches
        {
            get { return ConfigurationBLL.Return_NoCache_Value(60) == "1"; }
        }

        // 0: new albums wait for approval
        public static int Content_Approval
        {
            get { return Convert.ToInt32(ConfigurationBLL.Return_Value(61)); }
        }

        // albums shown per list page
        public static int Galleries_Page_Size
        {
            get { return Convert.ToInt32(ConfigurationBLL.Return_Value(80)); }
        }

        // audio items shown per list page
        public static int Video_Page_Size
        {
            get { return Convert.ToInt32(ConfigurationBLL.Return_Value(81)); }
        }

        // channels shown per search page
        public static int QA_Page_Size
        {
            get { return Convert.ToInt32(ConfigurationBLL.Return_Value(82)); }
        }

        public static int Thumb_Width
        {
            get { return Convert.ToInt32(ConfigurationBLL.Return_Value(62)); }
        }

        public static int Thumb_Height
        {
            get { return Convert.ToInt32(ConfigurationBLL.Return_Value(63)); }
        }

        public static int MediumThumbWidth
        {
            get { return Convert.ToInt32(ConfigurationBLL.Return_Value(64)); }
        }

        public static int MediumThumbHeight
        {
            get { return Convert.ToInt32(ConfigurationBLL.Return_Value(65)); }
        }

        // ffmpeg parameters of the MP4 encoder settings (EncoderSettings codes 4, 6, 7, 8)
        public static string MP4_240p_Settings
        {
            get { return ConfigurationBLL.Return_Value(90); }
        }

        public static string MP4_480p_Settings
        {
            get { return ConfigurationBLL.Return_Value(91); }
        }

        public static string MP4_720p_Settings
        {
            get { return ConfigurationBLL.Return_Value(92); }
        }

        public static string MP4_1080p_Settings
        {
            get { return ConfigurationBLL.Return_Value(93); }
        }
    }
}
