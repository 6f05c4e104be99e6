/*
 * Query options for roles: an id, starting at 0, over the inherited listing options.
 */
namespace Cyronex.Entity
{
    public class RoleEntity : ContentEntity
    {
        private int _id = 0;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
    }
}
