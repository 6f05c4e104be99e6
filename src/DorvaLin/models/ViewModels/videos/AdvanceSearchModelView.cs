/*
 * Adds two integer filters, type and isFeatured, on top of IAdvanceSearch for video searches.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace DorvaLin.models.ViewModels.videos
{
    #region VideoAdvanceSearchModelView Class
    public class AdvanceSearchModelView : Cyronex.models.IAdvanceSearch
    {
        public int type { get; set; }
        public int isFeatured { get; set; }
    }
    #endregion
}
