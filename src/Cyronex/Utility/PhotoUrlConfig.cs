/*
 * Builds links and paths for member photos: the photo page, the download link, a default image,
 * public image URLs and disk paths. The username-and-filename overloads wrap their arguments in a
 * PhotoDataEntity and delegate to the entity overloads. Those pick between the default image, an
 * external address passed through PrepareHttpPhotoUrl, or a file under
 * contents/member/{username}/photos with a size subfolder chosen by type. When resizing is
 * requested, a resize route is linked instead.
 */
using Cyronex.BLL;
using Cyronex.Entity;
using System.Web;

namespace Cyronex.Utility
{
    /// <summary>
    /// Class exposing photo URL generation and formatting settings.
    /// </summary>
    public class PhotoUrlConfig
    {

        /// <summary>
        /// Prepares URL for Photo - Returns photo id
        /// </summary>
        /// <param name="entity"></param> 
        /// <returns></returns> 
        public static string PrepareUrl(PhotoDataEntity entity)
        {
            // The photo page link depends only on imageid, e.g. photo/15.
            return Config.GetUrl("photo/"+entity.imageid);
        }




        /// <summary>
        /// Return default photo url
        /// </summary>
        /// <returns></returns> 

        public static string GetDefaultPhoto()
        {
            return Config.GetUrl() + "assets/images/default.png";
        }




        /// <summary>
        /// Return photo url inside contents\member\.. folder
        /// </summary>
        /// <param name="username">Username</param> 
        /// <param name="filename"></param> 
        /// <param name="type">size</param> 
        /// <returns></returns> 



        public static string PreparePhotoUrl(string username, string filename, int type)
        {
            return PreparePhotoUrl(new PhotoDataEntity
            {
                username = username,
                filename = filename
            }, type);
        }

        /// <summary>
        /// Return photo url inside contents\member\.. folder
        /// </summary>
        /// <param name="entity"></param> 
        /// <param name="type">size</param> 
        /// <returns></returns>
        
        public static string PreparePhotoUrl(PhotoDataEntity entity, int type)
        {
            // Only an exactly empty username yields the placeholder link "#"; the filename checks
            // follow.
            if (entity.username == "") return "#";
            string tempFile = "";
            if (entity.filename == null || entity.filename == "" || entity.filename == "none")
                tempFile = GetDefaultPhoto();
            else if (entity.filename.StartsWith("http"))
                tempFile = PrepareHttpPhotoUrl(entity, type);
            else
            {
                string ptype = "";
                // Types 0 and 1 both use thumbs/, 2 uses midthumbs/, and any other type leaves the
                // subfolder empty so the file is read from photos/ itself. For user ann, file
                // a.jpg and type 2, the result ends in contents/member/ann/photos/midthumbs/a.jpg.
                switch (type)
                {
                    case 0: ptype = "thumbs/"; break;
                    case 1: ptype = "thumbs/"; break;
                    case 2: ptype = "midthumbs/"; break;
                }
                tempFile = Config.GetUrl() + "contents/member/" + entity.username + "/photos/" + ptype + entity.filename;
            }
            return tempFile;
        }



        public static string PreparePhotoUrl(string username, string filename, int type, bool isresize, string size)
        {
            return PreparePhotoUrl(new PhotoDataEntity
            {
                username = username,
                filename = filename
            }, type, isresize, size);
        }

        public static string PreparePhotoUrl(PhotoDataEntity entity, int type, bool isresize, string size)
        {
            // Without resizing, size is ignored and the plain URL rules apply.
            if (!isresize) return PreparePhotoUrl(entity, type);
           

            // The username, filename and size go into the query string as given, with cloud fixed
            // at 0.
            return Config.GetUrl("photos/resize?u=" + entity.username + "&file=" + entity.filename + "&cloud=0&size=" + size);
            
        }



        
        /// <summary>
        /// Return photo url inside contents\member\.. folder without v1 routing..
        /// </summary>
        /// <param name="username">Username</param> 
        /// <param name="filename"></param> 
        /// <param name="type">size</param> 
        /// <returns></returns> 

        public static string PreparePhotoPhysicalUrl(string username, string filename, int type)
        {
            return PreparePhotoPhysicalUrl(new PhotoDataEntity
            {
                username = username,
                filename = filename
            }, type);
        }

        /// <summary>
        /// Return photo url inside contents\member\.. folder without v1 routing..
        /// </summary>
        /// <param name="entity"></param> 
        /// <param name="type">size</param> 
        /// <returns></returns>
        public static string PreparePhotoPhysicalUrl(PhotoDataEntity entity, int type)
        {
            if (entity.username == "") return "#";
            string tempFile = "";
            if (entity.filename == null || entity.filename == "" || entity.filename == "none")
                tempFile = GetDefaultPhoto();
            else if (entity.filename.StartsWith("http"))
                tempFile = PrepareHttpPhotoUrl(entity, type);
            else
            {
                string ptype = "";
                // Unlike the URL version, type 1 maps to midthumbs/ here and type 2 gets no
                // subfolder.
                switch (type)
                {
                    case 0: ptype = "thumbs/"; break;
                    case 1: ptype = "midthumbs/"; break;
                }
                // Maps the application root to a disk folder and appends a backslash-separated
                // path, so it needs a current HTTP request.
                tempFile = HttpContext.Current.Server.MapPath(HttpContext.Current.Request.ApplicationPath)
                    + @"\contents\member\" + entity.username + @"\photos\" + ptype + entity.filename;
            }
            return tempFile;
        }



        public static string PrepareHttpPhotoUrl(PhotoDataEntity entity, int type)
        {
            string extURL = "";
            // Types 0 and 1 keep the address, 2 removes every thumbs/, 3 turns thumbs/ into
            // midthumbs/, and other types return an empty string. For example, .../thumbs/x.jpg
            // with type 3 becomes .../midthumbs/x.jpg.
            switch (type)
            {
                case 0: extURL = entity.filename; break;
                case 1: extURL = entity.filename; break;
                case 2: extURL = entity.filename.Replace("thumbs/", ""); break;
                case 3: extURL = entity.filename.Replace("thumbs/", "midthumbs/"); break;
            }
            return extURL;
        }






        /// <summary>
        /// Return photo download url
        /// </summary>
        /// <param name="id"></param> 
        /// <returns></returns> 
        public static string Return_Photo_DownloadUrl(long id)
        {

            // Download links have the form get/{id}.
            return Config.GetUrl("get/" + id);


        }




    }
}
