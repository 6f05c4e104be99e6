/*
 * One badge category: title, description and a type byte.
 */
namespace DorvaLin.Framework
{
    public class ga_categories
    {
        public int id { get; set; }
        public string title { get; set; }
        public string description { get; set; }
        public byte type { get; set; }
    }
}
