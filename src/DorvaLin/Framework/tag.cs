/*
 * One tag row: the tag name and its term, the content type it belongs to, a tag type, status and
 * processed bytes, and the number of records carrying it.
 */
namespace DorvaLin.Framework
{
    public class tag
    {
        public int tagid { get; set; }
        public string tagname { get; set; }
        public string term { get; set; }
        public byte type { get; set; }
        public byte tag_type { get; set; }
        public byte status { get; set; }
        public byte isprocessed { get; set; }
        public int records { get; set; }
    }
}
