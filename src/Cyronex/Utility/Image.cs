using System.Drawing;
using System.Drawing.Drawing2D;

namespace Cyronex.Utility
{
    // Thumbnails of uploaded photos (System.Drawing).
    public class Image
    {
        // Writes to dest a width x height copy of src, cut from its centre to keep the aspect ratio;
        // nothing when src is not an image (the caller then learns it from CreateThumbnail).
        public static void CreateCropThumbnail(string src, int width, int height, string dest, bool keepformat)
        {
            try
            {
                using (var img = System.Drawing.Image.FromFile(src))
                using (var bmp = new Bitmap(width, height))
                using (var g = Graphics.FromImage(bmp))
                {
                    double scale = System.Math.Max((double)width / img.Width, (double)height / img.Height);
                    int w = (int)(width / scale), h = (int)(height / scale);
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.DrawImage(img, new Rectangle(0, 0, width, height), new Rectangle((img.Width - w) / 2, (img.Height - h) / 2, w, h), GraphicsUnit.Pixel);
                    bmp.Save(dest, keepformat ? img.RawFormat : System.Drawing.Imaging.ImageFormat.Jpeg);
                }
            }
            catch (System.Exception)
            {
            }
        }

        // A copy of src that fits in width x height, or null when src is not an image.
        public static Bitmap CreateThumbnail(string src, int width, int height)
        {
            try
            {
                using (var img = System.Drawing.Image.FromFile(src))
                {
                    double scale = System.Math.Min((double)width / img.Width, (double)height / img.Height);
                    if (scale > 1) scale = 1;
                    var bmp = new Bitmap(System.Math.Max(1, (int)(img.Width * scale)), System.Math.Max(1, (int)(img.Height * scale)));
                    using (var g = Graphics.FromImage(bmp))
                    {
                        g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                        g.DrawImage(img, 0, 0, bmp.Width, bmp.Height);
                    }
                    return bmp;
                }
            }
            catch (System.Exception)
            {
                return null;
            }
        }
    }
}
