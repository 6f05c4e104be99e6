/*
 * Pairs one video record with the list style it is drawn in, so a single preview item can be
 * rendered from both.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
using Cyronex.Entity;
using Cyronex.Utility;
using Cyronex.Scripts;
using Cyronex.Settings;
using DorvaLin.Framework;
using DorvaLin.models.ViewModels.videos.Player;
using DorvaLin.models.ViewModels.Shared;

namespace DorvaLin.models.ViewModels.videos
{
    #region MediaPreviewViewModel
    public class MediaPreviewViewModel
    {
        public ListItems ItemStyle { get; set; }
        /// <summary>
        /// Starts null until a caller sets it, since nothing here creates a default.
        /// </summary>
        public VideoDataEntity Data { get; set; }

    }
    #endregion
}
