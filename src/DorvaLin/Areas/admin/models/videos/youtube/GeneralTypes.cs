using System.Collections.Generic;
using Resources;

namespace DorvaLin.Areas.admin.models.videos.youtube
{
    public class GeneralTypes
    {
        public static Dictionary<string, string> OrderList()
        {
            Dictionary<string, string> Reps = new Dictionary<string, string>();
            Reps.Add(LocalizedStrings.relevance, "Relevance");
            Reps.Add(LocalizedStrings.viewCount, "ViewCount");
            Reps.Add(LocalizedStrings.Published, "Date");
            Reps.Add(LocalizedStrings.title, "Title");
            Reps.Add(LocalizedStrings.rating, "Rating");
            return Reps;
        }

        public static Dictionary<string, string> DateList()
        {
            Dictionary<string, string> Reps = new Dictionary<string, string>();
            Reps.Add(LocalizedStrings.alltime, "3");
            Reps.Add(LocalizedStrings.today, "0");
            Reps.Add(LocalizedStrings.thisweek, "1");
            Reps.Add(LocalizedStrings.thismonth, "2");
            return Reps;
        }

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
