/*
 * One site language row: culture name, language1 text, region, icon and file name, with isdefault
 * and isselected stored as bytes.
 */
namespace DorvaLin.Framework
{
    public class language
    {
        public short languageid { get; set; }
        public string culturename { get; set; }
        public string language1 { get; set; }
        public string region { get; set; }
        public byte isdefault { get; set; }
        public byte isselected { get; set; }
        public string icon { get; set; }
        public string filename { get; set; }
    }
}
