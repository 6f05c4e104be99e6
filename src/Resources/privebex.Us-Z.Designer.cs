namespace Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class privebex {

        #region strings

        internal static string useraccountdeleted {
            get {
                return ResourceManager.GetString("useraccountdeleted", resourceCulture);
            }
        }
        
        internal static string useraccountdisabled {
            get {
                return ResourceManager.GetString("useraccountdisabled", resourceCulture);
            }
        }

        internal static string useraccountenabled {
            get {
                return ResourceManager.GetString("useraccountenabled", resourceCulture);
            }
        }

        internal static string useregistration {
            get {
                return ResourceManager.GetString("useregistration", resourceCulture);
            }
        }

        internal static string username {
            get {
                return ResourceManager.GetString("username", resourceCulture);
            }
        }
        
        internal static string userprofile {
            get {
                return ResourceManager.GetString("userprofile", resourceCulture);
            }
        }
        
        internal static string userprofilenotfound {
            get {
                return ResourceManager.GetString("userprofilenotfound", resourceCulture);
            }
        }

        internal static string usersearches {
            get {
                return ResourceManager.GetString("usersearches", resourceCulture);
            }
        }

        internal static string value {
            get {
                return ResourceManager.GetString("value", resourceCulture);
            }
        }

        internal static string vasturl {
            get {
                return ResourceManager.GetString("vasturl", resourceCulture);
            }
        }

        internal static string verificationerror {
            get {
                return ResourceManager.GetString("verificationerror", resourceCulture);
            }
        }

        internal static string verifyoldpassword {
            get {
                return ResourceManager.GetString("verifyoldpassword", resourceCulture);
            }
        }

        internal static string video {
            get {
                return ResourceManager.GetString("video", resourceCulture);
            }
        }
        
        internal static string videoalbumcategories {
            get {
                return ResourceManager.GetString("videoalbumcategories", resourceCulture);
            }
        }
        
        internal static string videoalbums {
            get {
                return ResourceManager.GetString("videoalbums", resourceCulture);
            }
        }

        internal static string videobucketname {
            get {
                return ResourceManager.GetString("videobucketname", resourceCulture);
            }
        }

        internal static string videofailedtopublish {
            get {
                return ResourceManager.GetString("videofailedtopublish", resourceCulture);
            }
        }
        
        internal static string videoformats {
            get {
                return ResourceManager.GetString("videoformats", resourceCulture);
            }
        }

        internal static string videoinformation {
            get {
                return ResourceManager.GetString("videoinformation", resourceCulture);
            }
        }
        

        internal static string videoinfoupdate {
            get {
                return ResourceManager.GetString("videoinfoupdate", resourceCulture);
            }
        }
        
        internal static string videopreview_msg_01 {
            get {
                return ResourceManager.GetString("videopreview_msg_01", resourceCulture);
            }
        }
        
        internal static string videopreview_msg_02 {
            get {
                return ResourceManager.GetString("videopreview_msg_02", resourceCulture);
            }
        }

        internal static string videos {
            get {
                return ResourceManager.GetString("videos", resourceCulture);
            }
        }
        
        internal static string videosettings {
            get {
                return ResourceManager.GetString("videosettings", resourceCulture);
            }
        }

        internal static string videosheduledmanagement {
            get {
                return ResourceManager.GetString("videosheduledmanagement", resourceCulture);
            }
        }
        
        internal static string videospending {
            get {
                return ResourceManager.GetString("videospending", resourceCulture);
            }
        }
        
        internal static string videosprocessedsuccessfully {
            get {
                return ResourceManager.GetString("videosprocessedsuccessfully", resourceCulture);
            }
        }
        
        internal static string videospublishedsuccessfully {
            get {
                return ResourceManager.GetString("videospublishedsuccessfully", resourceCulture);
            }
        }
        
        internal static string videostyle {
            get {
                return ResourceManager.GetString("videostyle", resourceCulture);
            }
        }
        
        internal static string videosupdated {
            get {
                return ResourceManager.GetString("videosupdated", resourceCulture);
            }
        }
        
        internal static string videosuploaded {
            get {
                return ResourceManager.GetString("videosuploaded", resourceCulture);
            }
        }
        

        internal static string videos_archivelist_meta {
            get {
                return ResourceManager.GetString("videos_archivelist_meta", resourceCulture);
            }
        }

        internal static string videos_archivelist_title {
            get {
                return ResourceManager.GetString("videos_archivelist_title", resourceCulture);
            }
        }
        
        internal static string videos_archive_default_meta {
            get {
                return ResourceManager.GetString("videos_archive_default_meta", resourceCulture);
            }
        }
        
        internal static string videos_archive_default_title {
            get {
                return ResourceManager.GetString("videos_archive_default_title", resourceCulture);
            }
        }

        internal static string videos_archive_fav_meta {
            get {
                return ResourceManager.GetString("videos_archive_fav_meta", resourceCulture);
            }
        }
        
        internal static string videos_archive_fav_title {
            get {
                return ResourceManager.GetString("videos_archive_fav_title", resourceCulture);
            }
        }
        
        internal static string videos_archive_liked_meta {
            get {
                return ResourceManager.GetString("videos_archive_liked_meta", resourceCulture);
            }
        }
        
        internal static string videos_archive_liked_title {
            get {
                return ResourceManager.GetString("videos_archive_liked_title", resourceCulture);
            }
        }

        internal static string videos_archive_view_meta {
            get {
                return ResourceManager.GetString("videos_archive_view_meta", resourceCulture);
            }
        }

        internal static string videos_archive_view_title {
            get {
                return ResourceManager.GetString("videos_archive_view_title", resourceCulture);
            }
        }

        internal static string videos_categories_meta {
            get {
                return ResourceManager.GetString("videos_categories_meta", resourceCulture);
            }
        }

        internal static string videos_categories_title {
            get {
                return ResourceManager.GetString("videos_categories_title", resourceCulture);
            }
        }
        
        internal static string videos_category_default_meta {
            get {
                return ResourceManager.GetString("videos_category_default_meta", resourceCulture);
            }
        }
        
        internal static string videos_category_default_title {
            get {
                return ResourceManager.GetString("videos_category_default_title", resourceCulture);
            }
        }

        internal static string videos_category_fav_meta {
            get {
                return ResourceManager.GetString("videos_category_fav_meta", resourceCulture);
            }
        }
        
        internal static string videos_category_fav_title {
            get {
                return ResourceManager.GetString("videos_category_fav_title", resourceCulture);
            }
        }

        internal static string videos_category_liked_meta {
            get {
                return ResourceManager.GetString("videos_category_liked_meta", resourceCulture);
            }
        }

        internal static string videos_category_liked_title {
            get {
                return ResourceManager.GetString("videos_category_liked_title", resourceCulture);
            }
        }

        internal static string videos_category_view_meta {
            get {
                return ResourceManager.GetString("videos_category_view_meta", resourceCulture);
            }
        }
        
        internal static string videos_category_view_title {
            get {
                return ResourceManager.GetString("videos_category_view_title", resourceCulture);
            }
        }

        internal static string videos_confirm_title {
            get {
                return ResourceManager.GetString("videos_confirm_title", resourceCulture);
            }
        }

        internal static string videos_default_meta {
            get {
                return ResourceManager.GetString("videos_default_meta", resourceCulture);
            }
        }
        
        internal static string videos_default_title {
            get {
                return ResourceManager.GetString("videos_default_title", resourceCulture);
            }
        }
        
        internal static string videos_fav_meta {
            get {
                return ResourceManager.GetString("videos_fav_meta", resourceCulture);
            }
        }
        
        internal static string videos_fav_title {
            get {
                return ResourceManager.GetString("videos_fav_title", resourceCulture);
            }
        }

        internal static string videos_featured_default_meta {
            get {
                return ResourceManager.GetString("videos_featured_default_meta", resourceCulture);
            }
        }

        internal static string videos_featured_default_title {
            get {
                return ResourceManager.GetString("videos_featured_default_title", resourceCulture);
            }
        }
        
        internal static string videos_featured_fav_meta {
            get {
                return ResourceManager.GetString("videos_featured_fav_meta", resourceCulture);
            }
        }
        
        internal static string videos_featured_fav_title {
            get {
                return ResourceManager.GetString("videos_featured_fav_title", resourceCulture);
            }
        }
        
        internal static string videos_featured_liked_meta {
            get {
                return ResourceManager.GetString("videos_featured_liked_meta", resourceCulture);
            }
        }
        
        internal static string videos_featured_liked_title {
            get {
                return ResourceManager.GetString("videos_featured_liked_title", resourceCulture);
            }
        }

        internal static string videos_featured_view_meta {
            get {
                return ResourceManager.GetString("videos_featured_view_meta", resourceCulture);
            }
        }

        internal static string videos_featured_view_title {
            get {
                return ResourceManager.GetString("videos_featured_view_title", resourceCulture);
            }
        }

        internal static string videos_like_meta {
            get {
                return ResourceManager.GetString("videos_like_meta", resourceCulture);
            }
        }

        internal static string videos_like_title {
            get {
                return ResourceManager.GetString("videos_like_title", resourceCulture);
            }
        }

        internal static string videos_tags_home {
            get {
                return ResourceManager.GetString("videos_tags_home", resourceCulture);
            }
        }
        
        internal static string videos_tag_meta {
            get {
                return ResourceManager.GetString("videos_tag_meta", resourceCulture);
            }
        }

        internal static string videos_tag_title {
            get {
                return ResourceManager.GetString("videos_tag_title", resourceCulture);
            }
        }

        internal static string videos_thismonth_meta {
            get {
                return ResourceManager.GetString("videos_thismonth_meta", resourceCulture);
            }
        }

        internal static string videos_thismonth_title {
            get {
                return ResourceManager.GetString("videos_thismonth_title", resourceCulture);
            }
        }
        
        internal static string videos_thisweek_meta {
            get {
                return ResourceManager.GetString("videos_thisweek_meta", resourceCulture);
            }
        }

        internal static string videos_this_title {
            get {
                return ResourceManager.GetString("videos_this_title", resourceCulture);
            }
        }

        internal static string videos_today_meta {
            get {
                return ResourceManager.GetString("videos_today_meta", resourceCulture);
            }
        }
        
        internal static string videos_today_title {
            get {
                return ResourceManager.GetString("videos_today_title", resourceCulture);
            }
        }

        internal static string videos_uploadoptions_title {
            get {
                return ResourceManager.GetString("videos_uploadoptions_title", resourceCulture);
            }
        }

        internal static string videos_view_meta {
            get {
                return ResourceManager.GetString("videos_view_meta", resourceCulture);
            }
        }

        internal static string videos_view_title {
            get {
                return ResourceManager.GetString("videos_view_title", resourceCulture);
            }
        }

        internal static string videothumbs {
            get {
                return ResourceManager.GetString("videothumbs", resourceCulture);
            }
        }

        internal static string videothumbslist {
            get {
                return ResourceManager.GetString("videothumbslist", resourceCulture);
            }
        }
        
        internal static string videothumbs_update {
            get {
                return ResourceManager.GetString("videothumbs_update", resourceCulture);
            }
        }
        
        internal static string videothumbs_updated {
            get {
                return ResourceManager.GetString("videothumbs_updated", resourceCulture);
            }
        }
        
        internal static string videouploadoptions {
            get {
                return ResourceManager.GetString("videouploadoptions", resourceCulture);
            }
        }

        internal static string video_download_01 {
            get {
                return ResourceManager.GetString("video_download_01", resourceCulture);
            }
        }

        internal static string video_download_02 {
            get {
                return ResourceManager.GetString("video_download_02", resourceCulture);
            }
        }

        internal static string video_message_02 {
            get {
                return ResourceManager.GetString("video_message_02", resourceCulture);
            }
        }
        
        internal static string video_stat_01 {
            get {
                return ResourceManager.GetString("video_stat_01", resourceCulture);
            }
        }
        
        internal static string video_stat_02 {
            get {
                return ResourceManager.GetString("video_stat_02", resourceCulture);
            }
        }
        
        internal static string video_stat_03 {
            get {
                return ResourceManager.GetString("video_stat_03", resourceCulture);
            }
        }
        
        internal static string video_stat_04 {
            get {
                return ResourceManager.GetString("video_stat_04", resourceCulture);
            }
        }

        internal static string video_stat_05 {
            get {
                return ResourceManager.GetString("video_stat_05", resourceCulture);
            }
        }
        
        internal static string video_stat_06 {
            get {
                return ResourceManager.GetString("video_stat_06", resourceCulture);
            }
        }
        
        internal static string video_stat_07 {
            get {
                return ResourceManager.GetString("video_stat_07", resourceCulture);
            }
        }
        
        internal static string video_stat_08 {
            get {
                return ResourceManager.GetString("video_stat_08", resourceCulture);
            }
        }
        
        internal static string viewall {
            get {
                return ResourceManager.GetString("viewall", resourceCulture);
            }
        }

        internal static string viewCount {
            get {
                return ResourceManager.GetString("viewCount", resourceCulture);
            }
        }

        internal static string viewed {
            get {
                return ResourceManager.GetString("viewed", resourceCulture);
            }
        }

        internal static string views {
            get {
                return ResourceManager.GetString("views", resourceCulture);
            }
        }
        
        internal static string votedown {
            get {
                return ResourceManager.GetString("votedown", resourceCulture);
            }
        }
        
        internal static string votes {
            get {
                return ResourceManager.GetString("votes", resourceCulture);
            }
        }
        
        internal static string voteup {
            get {
                return ResourceManager.GetString("voteup", resourceCulture);
            }
        }

        internal static string wallpaper {
            get {
                return ResourceManager.GetString("wallpaper", resourceCulture);
            }
        }
        
        internal static string wallpapers {
            get {
                return ResourceManager.GetString("wallpapers", resourceCulture);
            }
        }
        
        internal static string wallpaperss {
            get {
                return ResourceManager.GetString("wallpaperss", resourceCulture);
            }
        }

        internal static string website {
            get {
                return ResourceManager.GetString("website", resourceCulture);
            }
        }
        
        internal static string widescreen {
            get {
                return ResourceManager.GetString("widescreen", resourceCulture);
            }
        }

        internal static string wiki {
            get {
                return ResourceManager.GetString("wiki", resourceCulture);
            }
        }

        internal static string wikipostmanagement {
            get {
                return ResourceManager.GetString("wikipostmanagement", resourceCulture);
            }
        }
        

        internal static string writeanswerhere {
            get {
                return ResourceManager.GetString("writeanswerhere", resourceCulture);
            }
        }
        
        internal static string writepost {
            get {
                return ResourceManager.GetString("writepost", resourceCulture);
            }
        }

        internal static string writesomething {
            get {
                return ResourceManager.GetString("writesomething", resourceCulture);
            }
        }
        
        internal static string writeyourmessagetopost {
            get {
                return ResourceManager.GetString("writeyourmessagetopost", resourceCulture);
            }
        }

        internal static string yes {
            get {
                return ResourceManager.GetString("yes", resourceCulture);
            }
        }

        internal static string zipcode {
            get {
                return ResourceManager.GetString("zipcode", resourceCulture);
            }
        }

        internal static string _default {
            get {
                return ResourceManager.GetString("_default", resourceCulture);
            }
        }

        internal static string _event {
            get {
                return ResourceManager.GetString("_event", resourceCulture);
            }
        }

        #endregion
        }
}
