/*
 * One attribute value tied to an artist by artistid, with title, value, priority and type.
 */
namespace DorvaLin.Framework
{
    public class artist_values
    {
        public int id { get; set; }
        public long artistid { get; set; }
        public string title { get; set; }
        public string value { get; set; }
        public short priority { get; set; }
        public byte type { get; set; }
    }
}
