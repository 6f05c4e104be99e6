/*
 * Gathers what a video page needs into one object: the video record, the player setup, the action,
 * comment and info panels, a preview link, and a message with its alert type. No reference
 * property has a default, so each starts null until a caller fills it.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Cyronex.Entity;
using Cyronex.Utility;
using Cyronex.Settings;
using DorvaLin.Framework;
using DorvaLin.models.ViewModels.videos.Player;
using DorvaLin.models.ViewModels.Shared;

namespace DorvaLin.models.ViewModels.videos
{
    #region VideoViewModel
    public class VideoViewModel
    {
        public VideoDataEntity Data { get; set; }
        public VideoJsModelView Player { get; set; }
        public ActionViewModel Action { get; set; }
        public CommentViewModel Comments { get; set; }
        public InfoViewModel Info { get; set; }
        public string PreviewUrl { get; set; }
        public string DetailMessage { get; set; }
        /// <summary>
        /// Defaults to false, so the page counts as not allowed until a caller sets it.
        /// </summary>
        public bool isAllowed { get; set; }
        public string Message { get; set; }
        public AlertTypes AlertType { get; set; }
    }
    #endregion
}
