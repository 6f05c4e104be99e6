namespace Cyronex.Utility
{
    // Folders and addresses of a member's videos: uploads go to "default", encoded videos to "flv".
    public class VideoUrlConfig
    {
        public static string Source_Video_Path(string username)
        {
            return UrlConfig.Upload_Path(username, "default");
        }

        // No trailing "/".
        public static string Source_Video_Url(string username)
        {
            return UrlConfig.Upload_URL(username, "default");
        }

        public static string Published_Video_Path(string username)
        {
            return UrlConfig.Upload_Path(username, "flv");
        }
    }
}
