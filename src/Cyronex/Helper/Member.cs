/*
 * Returns the avatar file name to store, which is the given picture name with "album/" in front
 * only when the album string is non-empty. A current HTTP request is required because the
 * application path is mapped first.
 */
using System.Web;


using Cyronex.Settings;
using Cyronex.Utility;

namespace Cyronex.Helper
{
    public class Member
    {
        public static string UpdateProfileAvator_Ajax(string username,string picturename)
        {
            
            // HttpContext.Current must be set, so calling this outside a request throws before any
            // name is returned.
            string USRPATH = HttpContext.Current.Server.MapPath(HttpContext.Current.Request.ApplicationPath) + "//contents//member//" + username + "//photos//";

            //no album what so ever
            string album = "";
            if (album != "")
                picturename = album + "/" + picturename;
            return picturename;
        }
    }
}
