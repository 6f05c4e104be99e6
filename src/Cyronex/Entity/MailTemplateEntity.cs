/*
 * Holds one mail template: its key, description, body and subject tag lists, type, subject and
 * contents. It also serves as query options through the inherited ContentEntity fields. All
 * strings start empty and the id starts at 0.
 */
namespace Cyronex.Entity
{
    public class MailTemplateEntity : ContentEntity
    {
        private int _id = 0;
        private string _templatekey = "";
        private string _description = "";
        private string _tags = "";
        private string _subjecttags = "";
        /// <summary>
        /// type is a string here, unlike the int type of ConfigEntity and TagEntity, so its "-1"
        /// value is handled as text.
        /// </summary>
        private string _type = "";
        private string _subject = "";
        private string _contents = "";

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public string templatekey
        {
            get { return _templatekey; }
            set { _templatekey = value; }
        }

        public string description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string tags
        {
            get { return _tags; }
            set { _tags = value; }
        }

        public string subjecttags
        {
            get { return _subjecttags; }
            set { _subjecttags = value; }
        }

        // "-1" (or "") means any type when querying
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        public string subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        public string contents
        {
            get { return _contents; }
            set { _contents = value; }
        }
    }
}
