/*
 * Extends the shared NavViewModel with two flags that hide the photo and article entries; both
 * start false.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
using Cyronex.Scripts;
using Cyronex.Settings;

namespace DorvaLin.models.ViewModels.Shared
{
    public class MainNavViewModel : Cyronex.models.NavViewModel
    {
        public bool hidePhotos { get; set; }
        public bool hideArticles { get; set; }
    }
}
