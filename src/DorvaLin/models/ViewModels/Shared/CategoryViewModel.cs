/*
 * Holds three strings for showing one category: its title, term and URL parameter.
 */
using System.Data.Entity;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Cyronex.Scripts;
using Cyronex.Entity;

namespace DorvaLin.models.ViewModels.Shared
{
    public class CategoryViewModel
    {
        public string title { get; set; }
        public string term { get; set; }
        public string urlparam { get; set; }

    }
}
