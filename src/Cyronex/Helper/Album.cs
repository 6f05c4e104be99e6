/*
 * Returns the given cover file name unchanged, copied through a StringBuilder, so callers store
 * exactly the name they passed in.
 */
using System.Linq;
using System.Web;
using System.Text;


using Cyronex.Settings;
using Cyronex.Utility;

namespace Cyronex.Helper
{
    public class Album
    {
        public static string UploadPostCover(string file, string username)
        {
            //User Paths
            StringBuilder str_img = new StringBuilder();
            str_img.Append(file);
            //processing done
            return str_img.ToString();
        }
    }
}
