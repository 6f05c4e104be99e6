/*
 * Maps one content id to one category id and tags the link with an int type.
 */
namespace Cyronex.Entity
{

    public class CategoryContentsEntity
    {
        public long id { get; set; }
        public int categoryid { get; set; }
        public long contentid { get; set; }
        public int type { get; set; }
    }
}
