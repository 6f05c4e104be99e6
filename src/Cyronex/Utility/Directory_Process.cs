using System.IO;

namespace Cyronex.Utility
{
    public class Directory_Process
    {
        // a member's folder with its photo and video folders
        public static void CreateRequiredDirectories(string path)
        {
            foreach (var dir in new[] { "", "/photos", "/photos/thumbs", "/photos/midthumbs", "/photos/medium", "/default", "/flv", "/thumbs" })
                Directory.CreateDirectory(path + dir);
        }
    }
}
