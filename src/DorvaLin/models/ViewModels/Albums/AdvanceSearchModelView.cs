/*
 * Adds album search filters to IAdvanceSearch: an integer AlbumType, a string AlbumTypePath and an
 * integer isFeatured, all unset by default.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Data.Entity;
using Cyronex.Entity;
using Cyronex.Utility;

namespace DorvaLin.models.ViewModels.Albums
{
    #region Class
    public class AdvanceSearchModelView : Cyronex.models.IAdvanceSearch
    {
        public int AlbumType { get; set; }
        public string AlbumTypePath { get; set; }
        public int isFeatured { get; set; }
    }
    #endregion
}
