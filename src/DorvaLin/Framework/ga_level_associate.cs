/*
 * Associates a level with a category and the points it takes.
 */
namespace DorvaLin.Framework
{
    public class ga_level_associate
    {
        public int id { get; set; }
        public int levelid { get; set; }
        public int categoryid { get; set; }
        public int points { get; set; }
    }
}
