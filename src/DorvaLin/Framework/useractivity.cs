/*
 * One activity feed entry: the user it concerns, the poster, its title and text, and nullable
 * like, dislike and comment counts.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public partial class useractivity
    {
        public long activityid { get; set; }
        public string username { get; set; }
        public string poster_username { get; set; }
        public string title { get; set; }
        public string activity { get; set; }
        public Nullable<System.DateTime> added_date { get; set; }
        public Nullable<int> liked { get; set; }
        public Nullable<int> disliked { get; set; }
        public Nullable<int> comments { get; set; }
    }
}
