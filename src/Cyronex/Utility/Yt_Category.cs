/*
 * Pairs a video category's identifier with its title, and both start null.
 */
namespace Cyronex.Utility
{
    /// <summary>
    /// Youtube service category object.
    /// </summary>
    public class Yt_Category
    {
        public string ID { get; set; }
        public string Title { get; set; }
    }

}
