/*
 * Holds one language row: a short id, culture name, region, icon and file name, with byte flags
 * for default and selected; no logic.
 */
namespace Cyronex.Entity
{
    public class LanguageDataEntity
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
