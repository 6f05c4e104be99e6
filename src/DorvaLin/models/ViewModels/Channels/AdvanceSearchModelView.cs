/*
 * Adds one integer featured filter to IAdvanceSearch for channel searches.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace DorvaLin.models.ViewModels.Channels
{
    #region Class
    public class AdvanceSearchModelView : Cyronex.models.IAdvanceSearch
    {
        public int isFeatured { get; set; }
    }
    #endregion
}
