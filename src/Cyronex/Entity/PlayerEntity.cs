/*
 * Player input: an int type plus address, picture, youtubeid and embed-script strings; no logic.
 */
namespace Cyronex.Entity
{
    public class PlayerEntity
    {
        public int type { get; set; }
        public string url { get; set; }
        public string picturename { get; set; }
        public string youtubeid { get; set; }
        public string embedscript { get; set; }
    }
    
}
