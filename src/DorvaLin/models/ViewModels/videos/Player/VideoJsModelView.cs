namespace DorvaLin.models.ViewModels.videos.Player
{
    // The media player of a video or audio page.
    public class VideoJsModelView
    {
        public string EmbedScript { get; set; }
        public long VideoID { get; set; }
        public int Type { get; set; }
        public string PictureUrl { get; set; }
        public string VideoUrl { get; set; }
    }
}
