/*
 * Role object with explicit backing fields, so id starts at 0 and both strings start empty rather
 * than null; it also inherits ContentEntity's members.
 */
namespace Cyronex.Entity
{
    public class RoleObject : ContentEntity
    {
        private int _id = 0;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _objectname = "";

        public string objectname
        {
            get { return _objectname; }
            set { _objectname = value; }
        }

        private string _uniqueid = "";

        public string uniqueid
        {
            get { return _uniqueid; }
            set { _uniqueid = value; }
        }

    }

}
