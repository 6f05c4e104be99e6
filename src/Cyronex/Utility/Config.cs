using System;
using System.Web;

namespace Cyronex.Utility
{
    // Site addresses and mail switches.
    public class Config
    {
        // Absolute root of the site, with a trailing "/".
        public static string GetUrl()
        {
            HttpRequest request = HttpContext.Current.Request;
            return request.Url.GetLeftPart(UriPartial.Authority) + VirtualPathUtility.AppendTrailingSlash(request.ApplicationPath);
        }

        // Absolute address of a path under the site root; a leading "/" is allowed.
        public static string GetUrl(string path)
        {
            return GetUrl() + path.TrimStart('/');
        }

        // The address that receives the site's error mails.
        public static string Return_Email()
        {
            return Cyronex.Settings.Site_Settings.Admin_Mail;
        }

        // "1": new accounts are activated from an e-mailed link
        public static bool isRegistrationValidation()
        {
            return Cyronex.BLL.ConfigurationBLL.Return_NoCache_Value(23) == "1";
        }

        // 1: after sign-up go to the membership packages
        public static int GetMembershipAccountUpgradeRedirect()
        {
            return Convert.ToInt32(Cyronex.BLL.ConfigurationBLL.Return_NoCache_Value(24));
        }

        public static bool isEmailEnabled()
        {
            return Cyronex.Mandrill.Config.isEnabled || Cyronex.SES.Config.isEnabled;
        }

        // Folder URL (no trailing "/") of a published video: a stored url wins, else the member's flv folder.
        public static string Return_FLV_Video_Url(string flv_url, string username)
        {
            if (flv_url == null || flv_url == "" || flv_url == "none")
                return UrlConfig.Upload_URL(username, "flv");
            return flv_url;
        }

        // Folder URL (no trailing "/") of an audio file: a stored url wins, else the member's audio folder.
        public static string Return_MP3_Audio_Url(string flv_url, string username)
        {
            if (flv_url == null || flv_url == "" || flv_url == "none")
                return UrlConfig.Upload_URL(username, "audio");
            return flv_url;
        }

        // The user's video thumbnail folder (no trailing "/") when no thumb url is stored, else the stored url.
        public static string Return_Video_Thumb_Url(string thumburl, string username)
        {
            if (thumburl == "" || thumburl == "none")
                return UrlConfig.Upload_URL(username, "thumbs");
            return thumburl;
        }
    }
}
