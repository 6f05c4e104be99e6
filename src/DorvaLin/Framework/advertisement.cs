/*
 * One ad row: an id, a name, its script text and a type byte.
 */
namespace DorvaLin.Framework
{
    public class advertisement
    {
        public long adid { get; set; }
        public string name { get; set; }
        public string adscript { get; set; }
        public byte type { get; set; }
    }
}
