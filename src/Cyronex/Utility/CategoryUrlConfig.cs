namespace Cyronex.Utility
{
    public class CategoryUrlConfig
    {
        // Category link: path + "category/" + slug of the name, as TagUrlConfig.PrepareUrl does for tags.
        public static string PrepareUrl(string term, string path)
        {
            string category = UtilityBLL.ReplaceSpaceWithHyphin_v2(term.Trim().ToLower());
            return Config.GetUrl(path + "category/" + category);
        }
    }
}
