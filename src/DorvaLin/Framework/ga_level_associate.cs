/*
 * A row of the ga_level_associate table; the code reads no column of it but its key.
 */
namespace DorvaLin.Framework
{
    public class ga_level_associate
    {
        public int id { get; set; }
    }
}
