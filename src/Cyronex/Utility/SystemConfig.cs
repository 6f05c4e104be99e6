/*
 * Builds links and disk paths for tags, archives, uploads, polls, gallery pictures, videos and
 * badges. Link builders pass a relative path to Config.GetUrl. Disk paths are mapped through the
 * current HttpContext, so those methods need a live request.
 */
using System;
using System.Linq;
using System.Web;
using Cyronex.BLL;
using Cyronex.Entity;
using Cyronex.Settings;

namespace Cyronex.Utility
{
    // TAG URL ---------------------
    public class TagUrlConfig
    {
        public static string PrepareUrl(string term, string path)
        {
            // A null term gives the placeholder link # instead of an address.
            if (term == null) return "#";

            // Tags are trimmed, lower-cased and passed through ReplaceSpaceWithHyphin_v2 before
            // being joined to the address.
            string tag = UtilityBLL.ReplaceSpaceWithHyphin_v2(term.Trim().ToLower());

            return Config.GetUrl(path + "tag/" + tag);
        }


        public static string PrepareUrl(TagsDataEntity entity, string path)
        {
            string term = entity.term;
            // An empty term falls back to the entity's tagname.
            if (term == "")
                term = entity.tagname;


            string tag = UtilityBLL.ReplaceSpaceWithHyphin_v2(term.Trim().ToLower());

            return Config.GetUrl(path + "tag/" + tag);
        }

        public static string BrowseAllUrl(string path)
        {
            return Config.GetUrl(path + "taglist");
        }

    }

    // ARCHIVE URL CONFIG ----

    public class ArchiveUrlConfig
    {
       

        /// <summary>
        /// path is joined without a separator, so a non-empty path needs its own trailing slash;
        /// the default gives archive/monthname/year.
        /// </summary>
        public static string PrepareUrl(string monthname, int year, string path = "")
        {
            return Config.GetUrl(path + "archive/" + monthname + "/" + year);
        }

        public static string BrowseAllUrl(string path)
        {
            return Config.GetUrl(path + "archive");
        }

    }

    // URL GENERATION AND OTHER URL CONFIG OPERATION -----------------------------------------------------------
    
    
    public class UrlConfig
    {

               


        public static string Upload_Path(string foldername)
        {


            // Gives a physical folder under the contents directory of the application root;
            // Upload_URL below gives the matching web address for member folders.
            return HttpContext.Current.Server.MapPath(HttpContext.Current.Request.ApplicationPath) + "contents/" + foldername;
        }

        public static string Upload_Path(string username, string foldername)
        {

            
            return HttpContext.Current.Server.MapPath(HttpContext.Current.Request.ApplicationPath) + "contents/member/" + username + "/" + foldername;
        }

        public static string Upload_URL(string username, string foldername)
        {
            return Config.GetUrl() + "contents/member/" + username + "/" + foldername;
        }

        public static string Return_Website_Logo_Url()
        {
            return Config.GetUrl("images/logo.gif");
        }
        
















        /// <summary>
        /// Admins get the admin detail page for the poll and others get the public poll page; only
        /// id enters the address.
        /// </summary>
        public static string Prepare_Poll_Preview_Url(long id, string title, bool isadmin)
        {
            string Result = "";


            if (!isadmin)
                Result = Config.GetUrl("poll/" + id);
            else
                Result = Config.GetUrl("admin/poll/detail/" + id);


            return Result;

        }

        public static string Generate_Poll_Url(string id, string title, string month, string year)
        {
            string subject = "";
            // A limit of zero or less turns off truncation, and titles under three characters
            // become preview-post. Example: a limit of 50 and an 80-character title keep the first
            // 50 characters before hyphenation.
            int maxlength = Site_Settings.Maxiumum_Dynamic_Url_Length;
            if (title.Length > maxlength && maxlength > 0)
                subject = title.Substring(0, maxlength);
            else
                if (title.Length < 3)
                    subject = "preview-post";
                else
                    subject = title;

            subject = UtilityBLL.ReplaceSpaceWithHyphin(subject.Trim().ToLower());


            return Config.GetUrl("poll/" + id + "/" + subject);
        }



        #region Gallery
        public static string Return_Gallery_Thumb_url(string username, string picturename, int type, int iscloud)
        {
            string Result = "";

            // Any picture name containing http is treated as a full address and returned as is;
            // everything else gets the default member image.
            if (picturename.Contains("http"))
                Result = picturename;
            else
            {
                Result = Config.GetUrl() + "assets/img/dmember.png";
            }


            return Result;

        }

        public static string Photo_Upload_Path(string username, int type)
        {
            string path = "";
            // Type 1 maps to midthumbs, 2 to thumbs, and any other value to the photos folder
            // itself.
            switch (type)
            {
                case 1:
                    path = "/midthumbs";
                    break;
                case 2:
                    path = "/thumbs";
                    break;
            }

            return HttpContext.Current.Server.MapPath(("~/contents/member/" + username + "/photos" + path));
        }


        #endregion


        // VIDEO ---------------


        public static string Video_Upload_Path(string username, string pathsettings)
        {
            // pathsettings is appended right after the user name, so it needs its own leading
            // slash.
            return HttpContext.Current.Server.MapPath(("~/contents/member/" + username + pathsettings));
        }

        // BADGES --------------------
        
        public static string Return_Badge_Image(string Icon)
        {
            // Null, empty or none give the default badge. A value starting with http is returned
            // unchanged. Anything else is a file name under contents/badges.
            if (Icon == null) return Config.GetUrl("contents/images/default-badge.png");
            else if (Icon.StartsWith("http")) return Icon;
            else if (Icon == "" || Icon == "none") return Config.GetUrl("contents/images/default-badge.png");
            else
                return Config.GetUrl("contents/badges/" + Icon); 
        }
       
    }
}
