/*
 * A named object with a description and uniqueid, keyed by a short id.
 */
namespace DorvaLin.Framework
{
    public partial class privebex_roleobjects
    {
        public short id { get; set; }
        public string objectname { get; set; }
        public string description { get; set; }
        public string uniqueid { get; set; }
    }
}
