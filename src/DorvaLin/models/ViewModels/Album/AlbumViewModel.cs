/*
 * Gathers what an album page needs: the album record, a player, a preview of its videos, the
 * action, comment and info panels, a preview URL, and a message with its alert type. It mirrors
 * the video page model but adds the album video preview. All references start null, and isAllowed
 * starts false.
 */
using System;
using System.Data.Entity;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Cyronex.Entity;
using Cyronex.Utility;
using Cyronex.Settings;
using DorvaLin.models.ViewModels.videos.Player;
using DorvaLin.models.ViewModels.Shared;
using DorvaLin.Framework;
using DorvaLin.models.ViewModels.Album.Preview;

namespace DorvaLin.models.ViewModels.Album
{
    #region AlbumViewModel
    public class AlbumViewModel
    {
        public VideoJsModelView Player { get; set; }
        public AlbumDataEntity Data { get; set; }
        public VideoAlbumPreview VideoPreview { get; set; }
        public ActionViewModel Action { get; set; }
        public CommentViewModel Comments { get; set; }
        public InfoViewModel Info { get; set; }
        public string PreviewUrl { get; set; }
        public string DetailMessage { get; set; }
        public bool isAllowed { get; set; }
        public string Message { get; set; }
        public AlertTypes AlertType { get; set; }
    }
    #endregion
}
