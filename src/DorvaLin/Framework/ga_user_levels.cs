/*
 * The level and points of one game user, keyed by that user's userid, with a link back to the user.
 */
namespace DorvaLin.Framework
{
    public class ga_user_levels
    {
        public int userid { get; set; }
        public int levelid { get; set; }
        public int points { get; set; }
    
        public virtual ga_users ga_users { get; set; }
    }
}
