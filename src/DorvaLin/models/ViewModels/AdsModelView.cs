/*
 * Carries one adult-content flag to a view that shows ads.
 */
using System.Web;

namespace DorvaLin.models.ViewModels
{
    public class AdsModelView
    {
        public bool isAdult { get; set; }
    }
}
