/*
 * Returns the given category photo file name unchanged, copied through a StringBuilder, so callers
 * store exactly the name they passed in.
 */
using System.Linq;
using System.Web;
using System.Text;


using Cyronex.Settings;
using Cyronex.Utility;

namespace Cyronex.Helper
{
    public class Category
    {
        public static string UploadPhoto(string files, string path = "category")
        {

            //User Paths
            StringBuilder str_img = new StringBuilder();
            str_img.Append(files);
            //processing done
            return str_img.ToString();
        }
    }
}
