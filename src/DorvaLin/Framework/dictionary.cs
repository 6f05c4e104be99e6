/*
 * One dictionary row: an int id, a value string and a type byte.
 */
namespace DorvaLin.Framework
{
    public class dictionary
    {
        public int id { get; set; }
        public string value { get; set; }
        public byte type { get; set; }
    }
}
