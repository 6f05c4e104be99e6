/*
 * Holds whether a preview exists and its URL; isExist starts false.
 */
using System.Web;

namespace DorvaLin.models.ViewModels.videos
{
    #region VideoPreviewViewModel
    public class VideoPreviewViewModel
    {
        public bool isExist { get; set; }
        public string previewUrl { get; set; }
    }
    #endregion
}
