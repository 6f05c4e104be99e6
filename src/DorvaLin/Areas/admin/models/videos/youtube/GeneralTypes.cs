/*
 * Builds the option lists for YouTube video search settings in the admin area. Each list is a
 * dictionary that maps a display label to the value passed on. Labels for ordering and date ranges
 * come from localized resources. Category labels are fixed English text, except the all-categories
 * entry. Every call builds and returns a new dictionary.
 */
using System.Collections.Generic;
using Resources;

namespace DorvaLin.Areas.admin.models.videos.youtube
{
    public class GeneralTypes
    {
        /// <summary>
        /// Values are the sort keywords; e.g. the localized Published label maps to "Date", not to
        /// "Published".
        /// </summary>
        public static Dictionary<string, string> OrderList()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add(LocalizedStrings.relevance, "Relevance");
            list.Add(LocalizedStrings.viewCount, "ViewCount");
            list.Add(LocalizedStrings.Published, "Date");
            list.Add(LocalizedStrings.title, "Title");
            list.Add(LocalizedStrings.rating, "Rating");
            return list;
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so these four localized labels must all differ
        /// in every language the resources provide.
        /// </summary>
        public static Dictionary<string, string> DateList()
        {
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add(LocalizedStrings.alltime, "3");
            list.Add(LocalizedStrings.today, "0");
            list.Add(LocalizedStrings.thisweek, "1");
            list.Add(LocalizedStrings.thismonth, "2");
            return list;
        }

        /// <summary>
        /// The values are category tokens and are not always equal to their labels. For example,
        /// "People" maps to "Peoples &amp; Blogs" and "Gaming" maps to "Games". Callers must send
        /// the value, not the label.
        /// </summary>
        public static Dictionary<string, string> YoutubeCategories()
        {
           
            Dictionary<string, string> categories = new Dictionary<string, string>();
            categories.Add(LocalizedStrings.allcategories, "all");
            categories.Add("Autos &amp; vehicles", "Autos");
            categories.Add("Music", "Music");
            categories.Add("Science & Technology", "Tech");
            categories.Add("Entertainment", "Entertainment");
            categories.Add("Film & Animation", "Film");
            categories.Add("People", "Peoples & Blogs");
            categories.Add("How to Style", "Howto");
            categories.Add("Comedy", "Comedy");
            categories.Add("Pets & Animals", "pets");
            categories.Add("Sports", "Sports");
            categories.Add("Gaming", "Games");
            categories.Add("News & Politics", "News");
            categories.Add("Nonprofits & Activism", "Nonprofit");
            categories.Add("Travel & Events", "Travel");
            categories.Add("Education", "Education");
            return categories;
        }
    }
}
