/*
 * Links one content id to one category id, with a type byte saying which kind of content it is.
 */
namespace DorvaLin.Framework
{
    public class content_categories
    {
        public long id { get; set; }
        public int categoryid { get; set; }
        public long contentid { get; set; }
        public byte type { get; set; }
    }
}
