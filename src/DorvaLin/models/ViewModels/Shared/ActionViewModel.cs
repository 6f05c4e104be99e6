/*
 * Carries one content page's action bar counters, rating figures and show/hide switches as
 * settable properties with no logic of its own.
 */
namespace DorvaLin.models.ViewModels.Shared
{
    // The action and rating bar of a content page.
    public class ActionViewModel
    {
        public long ContentID { get; set; }
        public int Liked { get; set; }
        public int Disliked { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// isRating is an int, unlike the other is-prefixed members, which are bools.
        /// </summary>
        public int isRating { get; set; }
        public int Views { get; set; }
        public string Content_Type { get; set; }
        public bool isFavorites { get; set; }
        public bool isEmbed { get; set; }
        public bool isPlaylist { get; set; }
        public bool isShare { get; set; }
        public bool isDownload { get; set; }
        public bool isViews { get; set; }
        public bool isDetailViewStats { get; set; }
        public int Ratingtype { get; set; }
        /// <summary>
        /// Avg_Ratings and Ratings are floats and TotalRatings an int; nothing here derives the
        /// average from the others.
        /// </summary>
        public float Avg_Ratings { get; set; }
        public float Ratings { get; set; }
        public int TotalRatings { get; set; }
        public bool isAlbumEmbed { get; set; }
        public bool PhotoGalleryOptions { get; set; }
        public string GalleryDefaultLink { get; set; }
        public int Type { get; set; }
        public bool ShowNormalButton { get; set; }
        public bool ShowSlideShowButton { get; set; }
        public bool ShowOriginalButton { get; set; }
    }
}
