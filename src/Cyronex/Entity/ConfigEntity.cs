/*
 * ConfigEntity carries an id and an integer type on top of the inherited listing options;
 * ConfigDataEntity is one configuration row as an id and its string value.
 */
namespace Cyronex.Entity
{
    public class ConfigEntity : ContentEntity
    {
        private int _id = 0;
        private int _type = 0;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
    }

    public class ConfigDataEntity
    {
        public int id { get; set; }
        public string value { get; set; }
    }
}
