/*
 * A row of the ga_categories table; the code reads no column of it but its key.
 */
namespace DorvaLin.Framework
{
    public class ga_categories
    {
        public int id { get; set; }
    }
}
