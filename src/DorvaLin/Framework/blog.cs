/*
 * A row of the blogs table; the code reads no column of it but its key.
 */
namespace DorvaLin.Framework
{
    public class blog
    {
        public long blogid { get; set; }
    }
}
