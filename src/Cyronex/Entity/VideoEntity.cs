namespace Cyronex.Entity
{
    // Query options for audio and video lists. isenabled, isreviewed and isfeatured: 0 or 1 filters,
    // any other value (the default) does not; categories_str is a category name or comma-joined ids.
    public class VideoEntity : ContentEntity
    {
        public long videoid { get; set; }
        public long galleryid { get; set; }
        public int type { get; set; }
        public int isenabled { get; set; } = 3;
        public int isreviewed { get; set; } = 3;
        public int isfeatured { get; set; } = 3;
        public string categories_str { get; set; }
        public string tags { get; set; }
        public string username { get; set; }
    }
}
