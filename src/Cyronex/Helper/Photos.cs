/*
 * Returns the given photo file name unchanged, copied through a StringBuilder, so callers store
 * exactly the name they passed in.
 */
using System.Linq;
using System.Web;
using System.Text;


using Cyronex.Settings;
using Cyronex.Utility;

namespace Cyronex.Helper
{
    public class Photos
    {
        
        public static string UploadPhotos(string files, string username)
        {

            //User Paths
            StringBuilder str_img = new StringBuilder();
            str_img.Append(files);
            //processing done
            return str_img.ToString();
        }


    }
}
