/*
 * A row of the wikis table; the code reads no column of it but its key.
 */
namespace DorvaLin.Framework
{
    public class wiki
    {
        public int id { get; set; }
    }
}
