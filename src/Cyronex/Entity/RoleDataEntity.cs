/*
 * Three linked property bags: a role holds a list of permissions, and each permission points to a
 * role id, an object id and the object itself.
 */
namespace Cyronex.Entity
{
    public class RoleDataEntity
    {
        public short id { get; set; }
        public string rolename { get; set; }
        public System.DateTime created_at { get; set; }
        public string uniqueid { get; set; }
        public System.Collections.Generic.List<RoleDataPermissionEntity> permissions { get; set; }
    }
    
    public class RoleDataObjectEntity
    {
        public short id { get; set; }
        public string objectname { get; set; }
        public string description { get; set; }
        public string uniqueid { get; set; }
    }
    
    public class RoleDataPermissionEntity
    {
        public short id { get; set; }
        /// <summary>
        /// Nullable, so a permission may carry no role id or no object id.
        /// </summary>
        public System.Nullable<short> roleid { get; set; }
        public System.Nullable<short> objectid { get; set; }
        public RoleDataObjectEntity robject { get; set; }
    }
}
