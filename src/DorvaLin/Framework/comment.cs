/*
 * A row of the comments table; the code reads no column of it but its key.
 */
namespace DorvaLin.Framework
{
    public class comment
    {
        public long commentid { get; set; }
    }
}
