/*
 * One tag row: id, name, a byte type, an int records value and a term that starts empty rather
 * than null.
 */
namespace Cyronex.Entity
{
    public class TagsDataEntity
    {
        public int tagid { get; set; }
        public string tagname { get; set; }
        public byte type { get; set; }
        public int records { get; set; }
        public string term { get; set; } = "";
    }
}
