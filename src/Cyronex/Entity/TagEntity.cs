/*
 * Query options for tags: a tag id and two separate integer fields, type and tag_type, over the
 * inherited listing options; XMLBLL passes one to TagsBLL.LoadItems.
 */
namespace Cyronex.Entity
{
    public class TagEntity : ContentEntity
    {
        private int _tagid = 0;
        private int _type = 0;

        public int tagid
        {
            get { return _tagid; }
            set { _tagid = value; }
        }
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        public int tag_type { get; set; }
    }
}
