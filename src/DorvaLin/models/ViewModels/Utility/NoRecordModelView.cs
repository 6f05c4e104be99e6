/*
 * Carries one message string for a no-records view.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace DorvaLin.models.ViewModels.Utility
{
    public class NoRecordModelView
    {
        public string Message { get; set; }
    }
}
