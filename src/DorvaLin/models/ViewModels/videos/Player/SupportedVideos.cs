/*
 * One player source entry: a media URL and its type string.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;

namespace DorvaLin.models.ViewModels.videos.Player
{
    public class SupportedVideos
    {
        public string src { get; set; }
        public string type { get; set; }
    }
}
