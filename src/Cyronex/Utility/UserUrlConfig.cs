namespace Cyronex.Utility
{
    public class UserUrlConfig
    {
        // Avatar URL of a member: a stored http url as it is, the member's thumbs file, or the default picture.
        public static string ProfilePhoto(string username, string picturename, int size)
        {
            if (picturename == null || picturename == "" || picturename == "none")
                return Config.GetUrl("assets/img/default_profile.gif");
            if (picturename.StartsWith("http"))
                return picturename;
            return UrlConfig.Upload_URL(username, "thumbs") + "/" + picturename;
        }
    }
}
