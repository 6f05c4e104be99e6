/*
 * Describes a user's profile menu: which tab is active, which content sections to show, and how
 * many items each holds. Every field starts at zero, empty or false, so sections stay hidden until
 * set.
 */
using System.Web;
using System.ComponentModel.DataAnnotations;
using Cyronex.Utility;
using Cyronex.Settings;

namespace DorvaLin.models.ViewModels.User
{
    public class NavModelView
    {
        public int ActiveIndex = 0;
        public string username = "";
        public bool ShowVideos = false;
        public bool ShowAudio = false;
        public bool ShowPhotos = false;
        public bool ShowQA = false;
        public bool ShowForumPosts = false;
        public int CountVideos = 0;
        public int CountAudio = 0;
        public int CountPhotos = 0;
        public int CountQA = 0;
        public int CountTopics = 0;
    }
}
