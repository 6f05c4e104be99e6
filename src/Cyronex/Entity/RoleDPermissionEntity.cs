/*
 * Links a role to an object through plain int ids that default to 0, unlike
 * RoleDataPermissionEntity, whose ids are nullable shorts; extends ContentEntity.
 */
namespace Cyronex.Entity
{
    public class RoleDPermissionEntity : ContentEntity
    {
        private int _id = 0;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _roleid = 0;
        public int roleid
        {
            get { return _roleid; }
            set { _roleid = value; }
        }

        private int _objectid = 0;
        public int objectid
        {
            get { return _objectid; }
            set { _objectid = value; }
        }
    }
}
