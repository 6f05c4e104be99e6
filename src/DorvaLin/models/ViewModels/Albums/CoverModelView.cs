/*
 * Pairs one album record with the list style used to draw its cover, the album counterpart of the
 * video preview model.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
using Cyronex.Entity;
using Cyronex.Utility;
using Cyronex.Scripts;
using Cyronex.Settings;

namespace DorvaLin.models.ViewModels.Albums
{
    #region CoverModelView
    public class CoverModelView
    {
        public ListItems ItemStyle { get; set; }
        public AlbumDataEntity Data { get; set; }
    }
    #endregion
}
