namespace Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class privebex {
        
        internal static string mylikedevents {
            get {
                return ResourceManager.GetString("mylikedevents", resourceCulture);
            }
        }
        
        internal static string mylikedphotoalbums {
            get {
                return ResourceManager.GetString("mylikedphotoalbums", resourceCulture);
            }
        }
        
        internal static string mylikedphotos {
            get {
                return ResourceManager.GetString("mylikedphotos", resourceCulture);
            }
        }
        
        internal static string mylikedpolls {
            get {
                return ResourceManager.GetString("mylikedpolls", resourceCulture);
            }
        }
        
        internal static string mylikedposts {
            get {
                return ResourceManager.GetString("mylikedposts", resourceCulture);
            }
        }
        
        internal static string mylikedquestions {
            get {
                return ResourceManager.GetString("mylikedquestions", resourceCulture);
            }
        }
        
        internal static string mylikedvideoalbums {
            get {
                return ResourceManager.GetString("mylikedvideoalbums", resourceCulture);
            }
        }
        
        internal static string mylikedvideos {
            get {
                return ResourceManager.GetString("mylikedvideos", resourceCulture);
            }
        }
        
        internal static string myowngroups {
            get {
                return ResourceManager.GetString("myowngroups", resourceCulture);
            }
        }
        
        internal static string myphotoalbums {
            get {
                return ResourceManager.GetString("myphotoalbums", resourceCulture);
            }
        }
        
        internal static string myphotos {
            get {
                return ResourceManager.GetString("myphotos", resourceCulture);
            }
        }
        
        internal static string mypolls {
            get {
                return ResourceManager.GetString("mypolls", resourceCulture);
            }
        }
        
        internal static string myposts {
            get {
                return ResourceManager.GetString("myposts", resourceCulture);
            }
        }
        
        internal static string mypurchases {
            get {
                return ResourceManager.GetString("mypurchases", resourceCulture);
            }
        }
        
        internal static string myquestions {
            get {
                return ResourceManager.GetString("myquestions", resourceCulture);
            }
        }
        
        internal static string mysectretpassword {
            get {
                return ResourceManager.GetString("mysectretpassword", resourceCulture);
            }
        }
        
        internal static string mythreads {
            get {
                return ResourceManager.GetString("mythreads", resourceCulture);
            }
        }
        
        internal static string myusername {
            get {
                return ResourceManager.GetString("myusername", resourceCulture);
            }
        }
        
        internal static string myvideoalbums {
            get {
                return ResourceManager.GetString("myvideoalbums", resourceCulture);
            }
        }
        
        internal static string myvideos {
            get {
                return ResourceManager.GetString("myvideos", resourceCulture);
            }
        }
        
        internal static string name {
            get {
                return ResourceManager.GetString("name", resourceCulture);
            }
        }
        
        internal static string newemail {
            get {
                return ResourceManager.GetString("newemail", resourceCulture);
            }
        }
        
        internal static string newmessages {
            get {
                return ResourceManager.GetString("newmessages", resourceCulture);
            }
        }
        
        internal static string newpassword {
            get {
                return ResourceManager.GetString("newpassword", resourceCulture);
            }
        }
        
        internal static string next {
            get {
                return ResourceManager.GetString("next", resourceCulture);
            }
        }
        
        internal static string nextpicture {
            get {
                return ResourceManager.GetString("nextpicture", resourceCulture);
            }
        }
        
        internal static string no {
            get {
                return ResourceManager.GetString("no", resourceCulture);
            }
        }
        
        internal static string noalbum {
            get {
                return ResourceManager.GetString("noalbum", resourceCulture);
            }
        }
        
        internal static string nodescription {
            get {
                return ResourceManager.GetString("nodescription", resourceCulture);
            }
        }
        
        internal static string nodiscussionyet {
            get {
                return ResourceManager.GetString("nodiscussionyet", resourceCulture);
            }
        }
        
        internal static string nogroup {
            get {
                return ResourceManager.GetString("nogroup", resourceCulture);
            }
        }
        
        internal static string nogroupdiscussion {
            get {
                return ResourceManager.GetString("nogroupdiscussion", resourceCulture);
            }
        }
        
        internal static string nogroupmembers {
            get {
                return ResourceManager.GetString("nogroupmembers", resourceCulture);
            }
        }
        
        internal static string noinformation {
            get {
                return ResourceManager.GetString("noinformation", resourceCulture);
            }
        }
        
        internal static string NoMediaFound {
            get {
                return ResourceManager.GetString("NoMediaFound", resourceCulture);
            }
        }
        
        internal static string nomembersfound {
            get {
                return ResourceManager.GetString("nomembersfound", resourceCulture);
            }
        }
        
        internal static string nonadult {
            get {
                return ResourceManager.GetString("nonadult", resourceCulture);
            }
        }
        
        internal static string nonadultselectedrecords {
            get {
                return ResourceManager.GetString("nonadultselectedrecords", resourceCulture);
            }
        }
        
        internal static string noparent {
            get {
                return ResourceManager.GetString("noparent", resourceCulture);
            }
        }
        
        internal static string nopermissions {
            get {
                return ResourceManager.GetString("nopermissions", resourceCulture);
            }
        }
        
        internal static string nopermission_msg {
            get {
                return ResourceManager.GetString("nopermission_msg", resourceCulture);
            }
        }
        
        internal static string norecordfound {
            get {
                return ResourceManager.GetString("norecordfound", resourceCulture);
            }
        }
        
        internal static string normal {
            get {
                return ResourceManager.GetString("normal", resourceCulture);
            }
        }
        
        internal static string normalmember {
            get {
                return ResourceManager.GetString("normalmember", resourceCulture);
            }
        }
        
        internal static string normalphoto {
            get {
                return ResourceManager.GetString("normalphoto", resourceCulture);
            }
        }
        
        internal static string normalselectedrecords {
            get {
                return ResourceManager.GetString("normalselectedrecords", resourceCulture);
            }
        }
        
        internal static string normaltags {
            get {
                return ResourceManager.GetString("normaltags", resourceCulture);
            }
        }
        
        internal static string notactivated {
            get {
                return ResourceManager.GetString("notactivated", resourceCulture);
            }
        }
        
        internal static string notadult {
            get {
                return ResourceManager.GetString("notadult", resourceCulture);
            }
        }
        
        internal static string notmemberyet {
            get {
                return ResourceManager.GetString("notmemberyet", resourceCulture);
            }
        }
        
        internal static string notresolved {
            get {
                return ResourceManager.GetString("notresolved", resourceCulture);
            }
        }
        
        internal static string notstarted {
            get {
                return ResourceManager.GetString("notstarted", resourceCulture);
            }
        }
        
        internal static string nowallpaperfound {
            get {
                return ResourceManager.GetString("nowallpaperfound", resourceCulture);
            }
        }
        
        internal static string occupations {
            get {
                return ResourceManager.GetString("occupations", resourceCulture);
            }
        }
        
        internal static string of {
            get {
                return ResourceManager.GetString("of", resourceCulture);
            }
        }
        
        internal static string open {
            get {
                return ResourceManager.GetString("open", resourceCulture);
            }
        }
        
        internal static string opengroup {
            get {
                return ResourceManager.GetString("opengroup", resourceCulture);
            }
        }
        
        internal static string operationperformed {
            get {
                return ResourceManager.GetString("operationperformed", resourceCulture);
            }
        }
        
        internal static string optional {
            get {
                return ResourceManager.GetString("optional", resourceCulture);
            }
        }
        
        internal static string options {
            get {
                return ResourceManager.GetString("options", resourceCulture);
            }
        }
        
        internal static string or {
            get {
                return ResourceManager.GetString("or", resourceCulture);
            }
        }
        
        internal static string order {
            get {
                return ResourceManager.GetString("order", resourceCulture);
            }
        }
        
        internal static string originalphotowallpaper {
            get {
                return ResourceManager.GetString("originalphotowallpaper", resourceCulture);
            }
        }
        
        internal static string originalpreview {
            get {
                return ResourceManager.GetString("originalpreview", resourceCulture);
            }
        }
        
        internal static string originalvideobucketname {
            get {
                return ResourceManager.GetString("originalvideobucketname", resourceCulture);
            }
        }
        
        internal static string other {
            get {
                return ResourceManager.GetString("other", resourceCulture);
            }
        }
        
        internal static string outof {
            get {
                return ResourceManager.GetString("outof", resourceCulture);
            }
        }
        
        internal static string overview {
            get {
                return ResourceManager.GetString("overview", resourceCulture);
            }
        }
        
        internal static string owner {
            get {
                return ResourceManager.GetString("owner", resourceCulture);
            }
        }
        
        internal static string ownmedia {
            get {
                return ResourceManager.GetString("ownmedia", resourceCulture);
            }
        }
        
        internal static string package {
            get {
                return ResourceManager.GetString("package", resourceCulture);
            }
        }
        
        internal static string packageinformation {
            get {
                return ResourceManager.GetString("packageinformation", resourceCulture);
            }
        }
        
        internal static string packagemsg01 {
            get {
                return ResourceManager.GetString("packagemsg01", resourceCulture);
            }
        }
        
        internal static string packagemsg02 {
            get {
                return ResourceManager.GetString("packagemsg02", resourceCulture);
            }
        }
        
        internal static string packagemsg03 {
            get {
                return ResourceManager.GetString("packagemsg03", resourceCulture);
            }
        }
        
        internal static string packagename {
            get {
                return ResourceManager.GetString("packagename", resourceCulture);
            }
        }
        
        internal static string packages {
            get {
                return ResourceManager.GetString("packages", resourceCulture);
            }
        }
        
        internal static string packagesmanagement {
            get {
                return ResourceManager.GetString("packagesmanagement", resourceCulture);
            }
        }
        
        internal static string packagesmsg01 {
            get {
                return ResourceManager.GetString("packagesmsg01", resourceCulture);
            }
        }
        
        internal static string packagesmsg02 {
            get {
                return ResourceManager.GetString("packagesmsg02", resourceCulture);
            }
        }
        
        internal static string packagetype {
            get {
                return ResourceManager.GetString("packagetype", resourceCulture);
            }
        }
        
        internal static string package_msg_01 {
            get {
                return ResourceManager.GetString("package_msg_01", resourceCulture);
            }
        }
        
        internal static string package_msg_02 {
            get {
                return ResourceManager.GetString("package_msg_02", resourceCulture);
            }
        }
        
        internal static string pagecaption {
            get {
                return ResourceManager.GetString("pagecaption", resourceCulture);
            }
        }
        
        internal static string pagesizesettings {
            get {
                return ResourceManager.GetString("pagesizesettings", resourceCulture);
            }
        }
        
        internal static string paginationlinks {
            get {
                return ResourceManager.GetString("paginationlinks", resourceCulture);
            }
        }
        
        internal static string paid {
            get {
                return ResourceManager.GetString("paid", resourceCulture);
            }
        }
        
        internal static string paidmember {
            get {
                return ResourceManager.GetString("paidmember", resourceCulture);
            }
        }
        
        internal static string paidmembers {
            get {
                return ResourceManager.GetString("paidmembers", resourceCulture);
            }
        }
        
        internal static string parent {
            get {
                return ResourceManager.GetString("parent", resourceCulture);
            }
        }
        
        internal static string password {
            get {
                return ResourceManager.GetString("password", resourceCulture);
            }
        }
        
        internal static string passwordpdatefailed {
            get {
                return ResourceManager.GetString("passwordpdatefailed", resourceCulture);
            }
        }
        
        internal static string passwordrequired {
            get {
                return ResourceManager.GetString("passwordrequired", resourceCulture);
            }
        }
        
        internal static string passwordupdated {
            get {
                return ResourceManager.GetString("passwordupdated", resourceCulture);
            }
        }
        
        internal static string payment_msg_01 {
            get {
                return ResourceManager.GetString("payment_msg_01", resourceCulture);
            }
        }
        
        internal static string pending {
            get {
                return ResourceManager.GetString("pending", resourceCulture);
            }
        }
        
        internal static string pendinggroupaudio {
            get {
                return ResourceManager.GetString("pendinggroupaudio", resourceCulture);
            }
        }
        
        internal static string pendinggroupmembers {
            get {
                return ResourceManager.GetString("pendinggroupmembers", resourceCulture);
            }
        }
        
        internal static string pendinggroupphotos {
            get {
                return ResourceManager.GetString("pendinggroupphotos", resourceCulture);
            }
        }
        
        internal static string pendinggroupposts {
            get {
                return ResourceManager.GetString("pendinggroupposts", resourceCulture);
            }
        }
        
        internal static string pendinggroupvideos {
            get {
                return ResourceManager.GetString("pendinggroupvideos", resourceCulture);
            }
        }
        
        internal static string permissiondenied {
            get {
                return ResourceManager.GetString("permissiondenied", resourceCulture);
            }
        }
        
        internal static string permissiondeniedmsg {
            get {
                return ResourceManager.GetString("permissiondeniedmsg", resourceCulture);
            }
        }
        
        internal static string permissionmessage {
            get {
                return ResourceManager.GetString("permissionmessage", resourceCulture);
            }
        }
        
        internal static string personaldetail {
            get {
                return ResourceManager.GetString("personaldetail", resourceCulture);
            }
        }
        
        internal static string phone {
            get {
                return ResourceManager.GetString("phone", resourceCulture);
            }
        }
        
        internal static string photo {
            get {
                return ResourceManager.GetString("photo", resourceCulture);
            }
        }
        
        internal static string photoalbums {
            get {
                return ResourceManager.GetString("photoalbums", resourceCulture);
            }
        }
        
        internal static string photoalbumss {
            get {
                return ResourceManager.GetString("photoalbumss", resourceCulture);
            }
        }
        
        internal static string photobucketname {
            get {
                return ResourceManager.GetString("photobucketname", resourceCulture);
            }
        }
        
        internal static string photobucketurl {
            get {
                return ResourceManager.GetString("photobucketurl", resourceCulture);
            }
        }
        
        internal static string photomidbucketname {
            get {
                return ResourceManager.GetString("photomidbucketname", resourceCulture);
            }
        }
        
        internal static string photopage {
            get {
                return ResourceManager.GetString("photopage", resourceCulture);
            }
        }
        
        internal static string photopreview {
            get {
                return ResourceManager.GetString("photopreview", resourceCulture);
            }
        }
        
        internal static string photoprocessmsg01 {
            get {
                return ResourceManager.GetString("photoprocessmsg01", resourceCulture);
            }
        }
        
        internal static string photoprocessmsg02 {
            get {
                return ResourceManager.GetString("photoprocessmsg02", resourceCulture);
            }
        }
        
        internal static string photoprocessmsg03 {
            get {
                return ResourceManager.GetString("photoprocessmsg03", resourceCulture);
            }
        }
        
        internal static string photoprocessmsg04 {
            get {
                return ResourceManager.GetString("photoprocessmsg04", resourceCulture);
            }
        }
        
        internal static string photoprocessmsg05 {
            get {
                return ResourceManager.GetString("photoprocessmsg05", resourceCulture);
            }
        }
        
        internal static string photoprocessmsg06 {
            get {
                return ResourceManager.GetString("photoprocessmsg06", resourceCulture);
            }
        }
        
        internal static string photoprocessmsg07 {
            get {
                return ResourceManager.GetString("photoprocessmsg07", resourceCulture);
            }
        }
        
        internal static string photoprocessmsg08 {
            get {
                return ResourceManager.GetString("photoprocessmsg08", resourceCulture);
            }
        }
        
        internal static string photoprocessmsg09 {
            get {
                return ResourceManager.GetString("photoprocessmsg09", resourceCulture);
            }
        }
        
        internal static string photoprocessmsg10 {
            get {
                return ResourceManager.GetString("photoprocessmsg10", resourceCulture);
            }
        }
        
        internal static string photos {
            get {
                return ResourceManager.GetString("photos", resourceCulture);
            }
        }
        
        internal static string photosinthisalbum {
            get {
                return ResourceManager.GetString("photosinthisalbum", resourceCulture);
            }
        }
        
        internal static string photostyle {
            get {
                return ResourceManager.GetString("photostyle", resourceCulture);
            }
        }
        
        internal static string photosupdated {
            get {
                return ResourceManager.GetString("photosupdated", resourceCulture);
            }
        }
        
        internal static string photosuploaded {
            get {
                return ResourceManager.GetString("photosuploaded", resourceCulture);
            }
        }
        
        internal static string photosuploadedsuccessfully {
            get {
                return ResourceManager.GetString("photosuploadedsuccessfully", resourceCulture);
            }
        }
        
        internal static string photos_advancesearch {
            get {
                return ResourceManager.GetString("photos_advancesearch", resourceCulture);
            }
        }
        
        internal static string photos_archive_default_meta {
            get {
                return ResourceManager.GetString("photos_archive_default_meta", resourceCulture);
            }
        }
        
        internal static string photos_archive_default_title {
            get {
                return ResourceManager.GetString("photos_archive_default_title", resourceCulture);
            }
        }
        
        internal static string photos_archive_like_meta {
            get {
                return ResourceManager.GetString("photos_archive_like_meta", resourceCulture);
            }
        }
        
        internal static string photos_archive_like_title {
            get {
                return ResourceManager.GetString("photos_archive_like_title", resourceCulture);
            }
        }
        
        internal static string photos_archive_list {
            get {
                return ResourceManager.GetString("photos_archive_list", resourceCulture);
            }
        }
        
        internal static string photos_archive_list_meta {
            get {
                return ResourceManager.GetString("photos_archive_list_meta", resourceCulture);
            }
        }
        
        internal static string photos_archive_view_meta {
            get {
                return ResourceManager.GetString("photos_archive_view_meta", resourceCulture);
            }
        }
        
        internal static string photos_archive_view_title {
            get {
                return ResourceManager.GetString("photos_archive_view_title", resourceCulture);
            }
        }
        
        internal static string photos_category_default_meta {
            get {
                return ResourceManager.GetString("photos_category_default_meta", resourceCulture);
            }
        }
        
        internal static string photos_category_default_title {
            get {
                return ResourceManager.GetString("photos_category_default_title", resourceCulture);
            }
        }
        
        internal static string photos_category_like_meta {
            get {
                return ResourceManager.GetString("photos_category_like_meta", resourceCulture);
            }
        }
        
        internal static string photos_category_like_title {
            get {
                return ResourceManager.GetString("photos_category_like_title", resourceCulture);
            }
        }
        
        internal static string photos_category_view_meta {
            get {
                return ResourceManager.GetString("photos_category_view_meta", resourceCulture);
            }
        }
        
        internal static string photos_category_view_title {
            get {
                return ResourceManager.GetString("photos_category_view_title", resourceCulture);
            }
        }
        
        internal static string photos_confirm_title {
            get {
                return ResourceManager.GetString("photos_confirm_title", resourceCulture);
            }
        }
        
        internal static string photos_default_meta {
            get {
                return ResourceManager.GetString("photos_default_meta", resourceCulture);
            }
        }
        
        internal static string photos_default_title {
            get {
                return ResourceManager.GetString("photos_default_title", resourceCulture);
            }
        }
        
        internal static string photos_editor_meta {
            get {
                return ResourceManager.GetString("photos_editor_meta", resourceCulture);
            }
        }
        
        internal static string photos_editor_title {
            get {
                return ResourceManager.GetString("photos_editor_title", resourceCulture);
            }
        }
        
        internal static string photos_like_meta {
            get {
                return ResourceManager.GetString("photos_like_meta", resourceCulture);
            }
        }
        
        internal static string photos_like_title {
            get {
                return ResourceManager.GetString("photos_like_title", resourceCulture);
            }
        }
        
        internal static string photos_popular_title {
            get {
                return ResourceManager.GetString("photos_popular_title", resourceCulture);
            }
        }
        
        internal static string photos_tags {
            get {
                return ResourceManager.GetString("photos_tags", resourceCulture);
            }
        }
        
        internal static string photos_tags_meta {
            get {
                return ResourceManager.GetString("photos_tags_meta", resourceCulture);
            }
        }
        
        internal static string photos_tag_meta {
            get {
                return ResourceManager.GetString("photos_tag_meta", resourceCulture);
            }
        }
        
        internal static string photos_tag_title {
            get {
                return ResourceManager.GetString("photos_tag_title", resourceCulture);
            }
        }
        
        internal static string photos_thismonth_meta {
            get {
                return ResourceManager.GetString("photos_thismonth_meta", resourceCulture);
            }
        }
        
        internal static string photos_thismonth_title {
            get {
                return ResourceManager.GetString("photos_thismonth_title", resourceCulture);
            }
        }
        
        internal static string photos_thisweek_meta {
            get {
                return ResourceManager.GetString("photos_thisweek_meta", resourceCulture);
            }
        }
        
        internal static string photos_this_title {
            get {
                return ResourceManager.GetString("photos_this_title", resourceCulture);
            }
        }
        
        internal static string photos_today_meta {
            get {
                return ResourceManager.GetString("photos_today_meta", resourceCulture);
            }
        }
        
        internal static string photos_today_title {
            get {
                return ResourceManager.GetString("photos_today_title", resourceCulture);
            }
        }
        
        internal static string photos_uploadoptions {
            get {
                return ResourceManager.GetString("photos_uploadoptions", resourceCulture);
            }
        }
        
        internal static string photos_view_meta {
            get {
                return ResourceManager.GetString("photos_view_meta", resourceCulture);
            }
        }
        
        internal static string photos_view_title {
            get {
                return ResourceManager.GetString("photos_view_title", resourceCulture);
            }
        }
        
        internal static string photos_wallpaper_meta {
            get {
                return ResourceManager.GetString("photos_wallpaper_meta", resourceCulture);
            }
        }
        
        internal static string photos_wallpaper_title {
            get {
                return ResourceManager.GetString("photos_wallpaper_title", resourceCulture);
            }
        }
        
        internal static string photo_categories {
            get {
                return ResourceManager.GetString("photo_categories", resourceCulture);
            }
        }
        
        internal static string photo_info_updated {
            get {
                return ResourceManager.GetString("photo_info_updated", resourceCulture);
            }
        }
        
        internal static string playall {
            get {
                return ResourceManager.GetString("playall", resourceCulture);
            }
        }
        
        internal static string player {
            get {
                return ResourceManager.GetString("player", resourceCulture);
            }
        }
        
        internal static string playersettings {
            get {
                return ResourceManager.GetString("playersettings", resourceCulture);
            }
        }
        
        internal static string playlists {
            get {
                return ResourceManager.GetString("playlists", resourceCulture);
            }
        }
        
        internal static string playlist_msg_01 {
            get {
                return ResourceManager.GetString("playlist_msg_01", resourceCulture);
            }
        }
        
        internal static string pleaseselectalbum {
            get {
                return ResourceManager.GetString("pleaseselectalbum", resourceCulture);
            }
        }
        
        internal static string pleaseselectatleastonerecord {
            get {
                return ResourceManager.GetString("pleaseselectatleastonerecord", resourceCulture);
            }
        }
        
        internal static string pleaseselectrecord {
            get {
                return ResourceManager.GetString("pleaseselectrecord", resourceCulture);
            }
        }
        
        internal static string pleaseselectsearchterm {
            get {
                return ResourceManager.GetString("pleaseselectsearchterm", resourceCulture);
            }
        }
        
        internal static string pleasesignup {
            get {
                return ResourceManager.GetString("pleasesignup", resourceCulture);
            }
        }
        
        internal static string points {
            get {
                return ResourceManager.GetString("points", resourceCulture);
            }
        }
        
        internal static string poll {
            get {
                return ResourceManager.GetString("poll", resourceCulture);
            }
        }
        
        internal static string pollmanagement {
            get {
                return ResourceManager.GetString("pollmanagement", resourceCulture);
            }
        }
        
        internal static string polls {
            get {
                return ResourceManager.GetString("polls", resourceCulture);
            }
        }
        
        internal static string poll_add {
            get {
                return ResourceManager.GetString("poll_add", resourceCulture);
            }
        }
        
        internal static string poll_advance_search {
            get {
                return ResourceManager.GetString("poll_advance_search", resourceCulture);
            }
        }
        
        internal static string poll_archivelist_title {
            get {
                return ResourceManager.GetString("poll_archivelist_title", resourceCulture);
            }
        }
        
        internal static string poll_archive_default_meta {
            get {
                return ResourceManager.GetString("poll_archive_default_meta", resourceCulture);
            }
        }
        
        internal static string poll_archive_default_title {
            get {
                return ResourceManager.GetString("poll_archive_default_title", resourceCulture);
            }
        }
        
        internal static string poll_category_default_meta {
            get {
                return ResourceManager.GetString("poll_category_default_meta", resourceCulture);
            }
        }
        
        internal static string poll_category_default_title {
            get {
                return ResourceManager.GetString("poll_category_default_title", resourceCulture);
            }
        }
        
        internal static string poll_default_meta {
            get {
                return ResourceManager.GetString("poll_default_meta", resourceCulture);
            }
        }
        
        internal static string poll_default_title {
            get {
                return ResourceManager.GetString("poll_default_title", resourceCulture);
            }
        }
        
        internal static string poll_featured_meta {
            get {
                return ResourceManager.GetString("poll_featured_meta", resourceCulture);
            }
        }
        
        internal static string poll_featured_title {
            get {
                return ResourceManager.GetString("poll_featured_title", resourceCulture);
            }
        }
        
        internal static string poll_tags_meta {
            get {
                return ResourceManager.GetString("poll_tags_meta", resourceCulture);
            }
        }
        
        internal static string poll_tags_title {
            get {
                return ResourceManager.GetString("poll_tags_title", resourceCulture);
            }
        }
        
        internal static string poll_tag_meta {
            get {
                return ResourceManager.GetString("poll_tag_meta", resourceCulture);
            }
        }
        
        internal static string poll_tag_title {
            get {
                return ResourceManager.GetString("poll_tag_title", resourceCulture);
            }
        }
        
        internal static string poll_thismonth_meta {
            get {
                return ResourceManager.GetString("poll_thismonth_meta", resourceCulture);
            }
        }
        
        internal static string poll_thismonth_title {
            get {
                return ResourceManager.GetString("poll_thismonth_title", resourceCulture);
            }
        }
        
        internal static string poll_thisweek_meta {
            get {
                return ResourceManager.GetString("poll_thisweek_meta", resourceCulture);
            }
        }
        
        internal static string poll_thisweek_title {
            get {
                return ResourceManager.GetString("poll_thisweek_title", resourceCulture);
            }
        }
        
        internal static string poll_today_meta {
            get {
                return ResourceManager.GetString("poll_today_meta", resourceCulture);
            }
        }
        
        internal static string poll_today_title {
            get {
                return ResourceManager.GetString("poll_today_title", resourceCulture);
            }
        }
        
        internal static string popular {
            get {
                return ResourceManager.GetString("popular", resourceCulture);
            }
        }
        
        internal static string popularity {
            get {
                return ResourceManager.GetString("popularity", resourceCulture);
            }
        }
        
        internal static string populartags {
            get {
                return ResourceManager.GetString("populartags", resourceCulture);
            }
        }
        
        internal static string post {
            get {
                return ResourceManager.GetString("post", resourceCulture);
            }
        }
        
        internal static string postaccess {
            get {
                return ResourceManager.GetString("postaccess", resourceCulture);
            }
        }
        
        internal static string postanswer {
            get {
                return ResourceManager.GetString("postanswer", resourceCulture);
            }
        }
        
        internal static string postarticle {
            get {
                return ResourceManager.GetString("postarticle", resourceCulture);
            }
        }
        
        internal static string postcontents {
            get {
                return ResourceManager.GetString("postcontents", resourceCulture);
            }
        }
        
        internal static string postdatetemplate {
            get {
                return ResourceManager.GetString("postdatetemplate", resourceCulture);
            }
        }
        
        internal static string posted {
            get {
                return ResourceManager.GetString("posted", resourceCulture);
            }
        }
        
        internal static string postedblogposts {
            get {
                return ResourceManager.GetString("postedblogposts", resourceCulture);
            }
        }
        
        internal static string postedby {
            get {
                return ResourceManager.GetString("postedby", resourceCulture);
            }
        }
        
        internal static string posteddate {
            get {
                return ResourceManager.GetString("posteddate", resourceCulture);
            }
        }
        
        internal static string postedtopics {
            get {
                return ResourceManager.GetString("postedtopics", resourceCulture);
            }
        }
        
        internal static string postedunder {
            get {
                return ResourceManager.GetString("postedunder", resourceCulture);
            }
        }
        
        internal static string postlength {
            get {
                return ResourceManager.GetString("postlength", resourceCulture);
            }
        }
        
        internal static string postnewtopic {
            get {
                return ResourceManager.GetString("postnewtopic", resourceCulture);
            }
        }
        
        internal static string postonwall {
            get {
                return ResourceManager.GetString("postonwall", resourceCulture);
            }
        }
        
        internal static string postreply {
            get {
                return ResourceManager.GetString("postreply", resourceCulture);
            }
        }
        
        internal static string posts {
            get {
                return ResourceManager.GetString("posts", resourceCulture);
            }
        }
        
        internal static string posttopic {
            get {
                return ResourceManager.GetString("posttopic", resourceCulture);
            }
        }
        
        internal static string posturlpattern {
            get {
                return ResourceManager.GetString("posturlpattern", resourceCulture);
            }
        }
        
        internal static string postyouranswer {
            get {
                return ResourceManager.GetString("postyouranswer", resourceCulture);
            }
        }
        
        internal static string post_access_01 {
            get {
                return ResourceManager.GetString("post_access_01", resourceCulture);
            }
        }
        
        internal static string post_access_02 {
            get {
                return ResourceManager.GetString("post_access_02", resourceCulture);
            }
        }
        
        internal static string premium {
            get {
                return ResourceManager.GetString("premium", resourceCulture);
            }
        }
        
        internal static string prev {
            get {
                return ResourceManager.GetString("prev", resourceCulture);
            }
        }
        
        internal static string preview {
            get {
                return ResourceManager.GetString("preview", resourceCulture);
            }
        }
        
        internal static string previous {
            get {
                return ResourceManager.GetString("previous", resourceCulture);
            }
        }
        
        internal static string previouspicture {
            get {
                return ResourceManager.GetString("previouspicture", resourceCulture);
            }
        }
        
        internal static string price {
            get {
                return ResourceManager.GetString("price", resourceCulture);
            }
        }
        
        internal static string priority {
            get {
                return ResourceManager.GetString("priority", resourceCulture);
            }
        }
        
        internal static string privacy {
            get {
                return ResourceManager.GetString("privacy", resourceCulture);
            }
        }
        
        internal static string privacypolicy {
            get {
                return ResourceManager.GetString("privacypolicy", resourceCulture);
            }
        }
        
        internal static string privacy_policy_title {
            get {
                return ResourceManager.GetString("privacy_policy_title", resourceCulture);
            }
        }
        
        internal static string privacy_private {
            get {
                return ResourceManager.GetString("privacy_private", resourceCulture);
            }
        }
        
        internal static string privacy_public {
            get {
                return ResourceManager.GetString("privacy_public", resourceCulture);
            }
        }
        
        internal static string privategroup {
            get {
                return ResourceManager.GetString("privategroup", resourceCulture);
            }
        }
        
        internal static string privates {
            get {
                return ResourceManager.GetString("privates", resourceCulture);
            }
        }
        
        internal static string processautolinkbuilding {
            get {
                return ResourceManager.GetString("processautolinkbuilding", resourceCulture);
            }
        }
        
        internal static string processstandardfeed {
            get {
                return ResourceManager.GetString("processstandardfeed", resourceCulture);
            }
        }
        
        internal static string processvideovalidation {
            get {
                return ResourceManager.GetString("processvideovalidation", resourceCulture);
            }
        }
        
        internal static string profile {
            get {
                return ResourceManager.GetString("profile", resourceCulture);
            }
        }
        
        internal static string profilesetup {
            get {
                return ResourceManager.GetString("profilesetup", resourceCulture);
            }
        }
        
        internal static string profileupdate {
            get {
                return ResourceManager.GetString("profileupdate", resourceCulture);
            }
        }
        
        internal static string publics {
            get {
                return ResourceManager.GetString("publics", resourceCulture);
            }
        }
        
        internal static string Published {
            get {
                return ResourceManager.GetString("Published", resourceCulture);
            }
        }
        
        internal static string publishedon {
            get {
                return ResourceManager.GetString("publishedon", resourceCulture);
            }
        }
        
        internal static string publishvideos {
            get {
                return ResourceManager.GetString("publishvideos", resourceCulture);
            }
        }
        
        internal static string purchase {
            get {
                return ResourceManager.GetString("purchase", resourceCulture);
            }
        }
        
        internal static string purchasehistory {
            get {
                return ResourceManager.GetString("purchasehistory", resourceCulture);
            }
        }
        
        internal static string purchasepackage {
            get {
                return ResourceManager.GetString("purchasepackage", resourceCulture);
            }
        }
        
        internal static string purchasepackage_msg01 {
            get {
                return ResourceManager.GetString("purchasepackage_msg01", resourceCulture);
            }
        }
        
        internal static string purchasepackage_msg02 {
            get {
                return ResourceManager.GetString("purchasepackage_msg02", resourceCulture);
            }
        }
        
        internal static string qa {
            get {
                return ResourceManager.GetString("qa", resourceCulture);
            }
        }
    }
}
