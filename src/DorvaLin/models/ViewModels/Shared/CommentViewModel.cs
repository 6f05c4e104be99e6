/*
 * Carries a single integer flag, isComment, which defaults to zero when not set.
 */
using System.Data.Entity;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Cyronex.Entity;
using Cyronex.Settings;

namespace DorvaLin.models.ViewModels.Shared
{
    public class CommentViewModel
    {
        public int isComment { get; set; }
    }
}
