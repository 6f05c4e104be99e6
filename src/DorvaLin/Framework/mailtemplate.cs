/*
 * One mail template row: a templatekey, a description, tag strings, a subject, contents, and a
 * type kept as a string rather than a byte.
 */
namespace DorvaLin.Framework
{
    public class mailtemplate
    {
        public short id { get; set; }
        public string templatekey { get; set; }
        public string description { get; set; }
        public string tags { get; set; }
        public string subjecttags { get; set; }
        public string subject { get; set; }
        public string contents { get; set; }
        public string type { get; set; }
    }
}
