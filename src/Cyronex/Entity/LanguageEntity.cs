/*
 * Carries one language record (id, culture name, display name, region, two integer markers, icon
 * and file name) alongside the inherited ContentEntity listing options. Every field starts at 0 or
 * an empty string, so a fresh instance holds no nulls.
 */
namespace Cyronex.Entity
{
    public class LanguageEntity : ContentEntity
    {
        private int _languageid = 0;
        private string _culturename = "";
        private string _language1 = "";
        private string _region = "";
        /// <summary>
        /// isdefault and isselected are ints, not bools, and both start at 0.
        /// </summary>
        private int _isdefault = 0;
        private int _isselected = 0;
        private string _icon = "";
        private string _filename = "";

        public int languageid
        {
            get { return _languageid; }
            set { _languageid = value; }
        }
        public string culturename
        {
            get { return _culturename; }
            set { _culturename = value; }
        }
        public string language1
        {
            get { return _language1; }
            set { _language1 = value; }
        }
        public string region
        {
            get { return _region; }
            set { _region = value; }
        }
        public int isdefault
        {
            get { return _isdefault; }
            set { _isdefault = value; }
        }
        public int isselected
        {
            get { return _isselected; }
            set { _isselected = value; }
        }
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }
        public string filename
        {
            get { return _filename; }
            set { _filename = value; }
        }
    }
}
