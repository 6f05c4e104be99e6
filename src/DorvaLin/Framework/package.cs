/*
 * A row of the packages table; the code reads no column of it but its key.
 */
namespace DorvaLin.Framework
{
    public class package
    {
        public int packageid { get; set; }
    }
}
