/*
 * One photo row: a long image id, a username and a file name, none with a default.
 */
namespace Cyronex.Entity
{
    public class PhotoDataEntity
    {
        public long imageid { get; set; }
        public string username { get; set; }
        public string filename { get; set; }
    }
}
