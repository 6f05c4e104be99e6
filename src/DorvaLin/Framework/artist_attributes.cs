/*
 * One attribute definition for artists: a title, a value, a type byte and a short priority.
 */
namespace DorvaLin.Framework
{
    public class artist_attributes
    {
        public short id { get; set; }
        public string title { get; set; }
        public string value { get; set; }
        public byte type { get; set; }
        public short priority { get; set; }
    }
}
