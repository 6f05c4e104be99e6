namespace Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class LocalizedStrings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal LocalizedStrings() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.LocalizedStrings", global::System.Reflection.Assembly.Load("App_GlobalResources"));
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
    }
internal partial class LocalizedStrings {
    
    internal static string eventcategories {
        get {
            return ResourceManager.GetString("eventcategories", resourceCulture);
        }
    }
    
    internal static string eventcompleted {
        get {
            return ResourceManager.GetString("eventcompleted", resourceCulture);
        }
    }
    
    internal static string events {
        get {
            return ResourceManager.GetString("events", resourceCulture);
        }
    }
    
    internal static string eventstyle {
        get {
            return ResourceManager.GetString("eventstyle", resourceCulture);
        }
    }
    
    internal static string events_archive_default_meta {
        get {
            return ResourceManager.GetString("events_archive_default_meta", resourceCulture);
        }
    }
    
    internal static string events_archive_default_title {
        get {
            return ResourceManager.GetString("events_archive_default_title", resourceCulture);
        }
    }
    
    internal static string event_add {
        get {
            return ResourceManager.GetString("event_add", resourceCulture);
        }
    }
    
    internal static string event_advance_search {
        get {
            return ResourceManager.GetString("event_advance_search", resourceCulture);
        }
    }
    
    internal static string event_archivelist_title {
        get {
            return ResourceManager.GetString("event_archivelist_title", resourceCulture);
        }
    }
    
    internal static string event_archive_default_meta {
        get {
            return ResourceManager.GetString("event_archive_default_meta", resourceCulture);
        }
    }
    
    internal static string event_archive_default_title {
        get {
            return ResourceManager.GetString("event_archive_default_title", resourceCulture);
        }
    }
    
    internal static string event_category_default_meta {
        get {
            return ResourceManager.GetString("event_category_default_meta", resourceCulture);
        }
    }
    
    internal static string event_category_default_title {
        get {
            return ResourceManager.GetString("event_category_default_title", resourceCulture);
        }
    }
    
    internal static string event_default_meta {
        get {
            return ResourceManager.GetString("event_default_meta", resourceCulture);
        }
    }
    
    internal static string event_default_title {
        get {
            return ResourceManager.GetString("event_default_title", resourceCulture);
        }
    }
    
    internal static string event_featured_meta {
        get {
            return ResourceManager.GetString("event_featured_meta", resourceCulture);
        }
    }
    
    internal static string event_featured_title {
        get {
            return ResourceManager.GetString("event_featured_title", resourceCulture);
        }
    }
    
    internal static string event_tags_meta {
        get {
            return ResourceManager.GetString("event_tags_meta", resourceCulture);
        }
    }
    
    internal static string event_tags_title {
        get {
            return ResourceManager.GetString("event_tags_title", resourceCulture);
        }
    }
    
    internal static string event_tag_meta {
        get {
            return ResourceManager.GetString("event_tag_meta", resourceCulture);
        }
    }
    
    internal static string event_tag_title {
        get {
            return ResourceManager.GetString("event_tag_title", resourceCulture);
        }
    }
    
    internal static string event_thismonth_meta {
        get {
            return ResourceManager.GetString("event_thismonth_meta", resourceCulture);
        }
    }
    
    internal static string event_thismonth_title {
        get {
            return ResourceManager.GetString("event_thismonth_title", resourceCulture);
        }
    }
    
    internal static string event_thisweek_meta {
        get {
            return ResourceManager.GetString("event_thisweek_meta", resourceCulture);
        }
    }
    
    internal static string event_thisweek_title {
        get {
            return ResourceManager.GetString("event_thisweek_title", resourceCulture);
        }
    }
    
    internal static string event_today_meta {
        get {
            return ResourceManager.GetString("event_today_meta", resourceCulture);
        }
    }
    
    internal static string event_today_title {
        get {
            return ResourceManager.GetString("event_today_title", resourceCulture);
        }
    }
    
    internal static string ExpiredEvent {
        get {
            return ResourceManager.GetString("ExpiredEvent", resourceCulture);
        }
    }
    
    internal static string exploreallnewphotos {
        get {
            return ResourceManager.GetString("exploreallnewphotos", resourceCulture);
        }
    }
    
    internal static string exploreallnewvideos {
        get {
            return ResourceManager.GetString("exploreallnewvideos", resourceCulture);
        }
    }
    
    internal static string externalaccountfeature {
        get {
            return ResourceManager.GetString("externalaccountfeature", resourceCulture);
        }
    }
    
    internal static string facebookappid {
        get {
            return ResourceManager.GetString("facebookappid", resourceCulture);
        }
    }
    
    internal static string facebookappsecrete {
        get {
            return ResourceManager.GetString("facebookappsecrete", resourceCulture);
        }
    }
    
    internal static string favorite {
        get {
            return ResourceManager.GetString("favorite", resourceCulture);
        }
    }
    
    internal static string favorited {
        get {
            return ResourceManager.GetString("favorited", resourceCulture);
        }
    }
    
    internal static string favoritedalbums {
        get {
            return ResourceManager.GetString("favoritedalbums", resourceCulture);
        }
    }
    
    internal static string favorites {
        get {
            return ResourceManager.GetString("favorites", resourceCulture);
        }
    }
    
    internal static string featured {
        get {
            return ResourceManager.GetString("featured", resourceCulture);
        }
    }
    
    internal static string featuredgroup {
        get {
            return ResourceManager.GetString("featuredgroup", resourceCulture);
        }
    }
    
    internal static string featureds {
        get {
            return ResourceManager.GetString("featureds", resourceCulture);
        }
    }
    
    internal static string featuredselectedrecords {
        get {
            return ResourceManager.GetString("featuredselectedrecords", resourceCulture);
        }
    }
    
    internal static string features {
        get {
            return ResourceManager.GetString("features", resourceCulture);
        }
    }
    
    internal static string featuresettings {
        get {
            return ResourceManager.GetString("featuresettings", resourceCulture);
        }
    }
    
    internal static string feature_config_msg01 {
        get {
            return ResourceManager.GetString("feature_config_msg01", resourceCulture);
        }
    }
    
    internal static string feature_config_msg02 {
        get {
            return ResourceManager.GetString("feature_config_msg02", resourceCulture);
        }
    }
    
    internal static string feature_config_msg03 {
        get {
            return ResourceManager.GetString("feature_config_msg03", resourceCulture);
        }
    }
    
    internal static string feature_config_msg04 {
        get {
            return ResourceManager.GetString("feature_config_msg04", resourceCulture);
        }
    }
    
    internal static string feature_config_msg05 {
        get {
            return ResourceManager.GetString("feature_config_msg05", resourceCulture);
        }
    }
    
    internal static string feature_config_msg06 {
        get {
            return ResourceManager.GetString("feature_config_msg06", resourceCulture);
        }
    }
    
    internal static string feature_config_msg07 {
        get {
            return ResourceManager.GetString("feature_config_msg07", resourceCulture);
        }
    }
    
    internal static string feature_config_msg08 {
        get {
            return ResourceManager.GetString("feature_config_msg08", resourceCulture);
        }
    }
    
    internal static string female {
        get {
            return ResourceManager.GetString("female", resourceCulture);
        }
    }
    
    internal static string fetch {
        get {
            return ResourceManager.GetString("fetch", resourceCulture);
        }
    }
    
    internal static string fetchyoutubevideos {
        get {
            return ResourceManager.GetString("fetchyoutubevideos", resourceCulture);
        }
    }
    
    internal static string fileremoved {
        get {
            return ResourceManager.GetString("fileremoved", resourceCulture);
        }
    }
    
    internal static string fileunder {
        get {
            return ResourceManager.GetString("fileunder", resourceCulture);
        }
    }
    
    internal static string filter {
        get {
            return ResourceManager.GetString("filter", resourceCulture);
        }
    }
    
    internal static string filterrecords {
        get {
            return ResourceManager.GetString("filterrecords", resourceCulture);
        }
    }
    
    internal static string findmore {
        get {
            return ResourceManager.GetString("findmore", resourceCulture);
        }
    }
    
    internal static string first {
        get {
            return ResourceManager.GetString("first", resourceCulture);
        }
    }
    
    internal static string firstName {
        get {
            return ResourceManager.GetString("firstName", resourceCulture);
        }
    }
    
    internal static string fixallerrors {
        get {
            return ResourceManager.GetString("fixallerrors", resourceCulture);
        }
    }
    
    internal static string flagasinappropriate {
        get {
            return ResourceManager.GetString("flagasinappropriate", resourceCulture);
        }
    }
    
    internal static string flagreportmanagement {
        get {
            return ResourceManager.GetString("flagreportmanagement", resourceCulture);
        }
    }
    
    internal static string forgotpassword {
        get {
            return ResourceManager.GetString("forgotpassword", resourceCulture);
        }
    }
    
    internal static string forgotpassword_msg {
        get {
            return ResourceManager.GetString("forgotpassword_msg", resourceCulture);
        }
    }
    
    internal static string forgotpassword_title {
        get {
            return ResourceManager.GetString("forgotpassword_title", resourceCulture);
        }
    }
    
    internal static string formatdisplay {
        get {
            return ResourceManager.GetString("formatdisplay", resourceCulture);
        }
    }
    
    internal static string forum {
        get {
            return ResourceManager.GetString("forum", resourceCulture);
        }
    }
    
    internal static string forumcategories {
        get {
            return ResourceManager.GetString("forumcategories", resourceCulture);
        }
    }
    
    internal static string forumlist {
        get {
            return ResourceManager.GetString("forumlist", resourceCulture);
        }
    }
    
    internal static string forummanagement {
        get {
            return ResourceManager.GetString("forummanagement", resourceCulture);
        }
    }
    
    internal static string forumpostdetail {
        get {
            return ResourceManager.GetString("forumpostdetail", resourceCulture);
        }
    }
    
    internal static string forumposts {
        get {
            return ResourceManager.GetString("forumposts", resourceCulture);
        }
    }
    
    internal static string forums {
        get {
            return ResourceManager.GetString("forums", resourceCulture);
        }
    }
    
    internal static string forumstyle {
        get {
            return ResourceManager.GetString("forumstyle", resourceCulture);
        }
    }
    
    internal static string forums_archivelist_meta {
        get {
            return ResourceManager.GetString("forums_archivelist_meta", resourceCulture);
        }
    }
    
    internal static string forums_archivelist_title {
        get {
            return ResourceManager.GetString("forums_archivelist_title", resourceCulture);
        }
    }
    
    internal static string forums_archive_default_meta {
        get {
            return ResourceManager.GetString("forums_archive_default_meta", resourceCulture);
        }
    }
    
    internal static string forums_archive_default_title {
        get {
            return ResourceManager.GetString("forums_archive_default_title", resourceCulture);
        }
    }
    
    internal static string forums_category_default_meta {
        get {
            return ResourceManager.GetString("forums_category_default_meta", resourceCulture);
        }
    }
    
    internal static string forums_category_default_title {
        get {
            return ResourceManager.GetString("forums_category_default_title", resourceCulture);
        }
    }
    
    internal static string forums_home_meta {
        get {
            return ResourceManager.GetString("forums_home_meta", resourceCulture);
        }
    }
    
    internal static string forums_home_title {
        get {
            return ResourceManager.GetString("forums_home_title", resourceCulture);
        }
    }
    
    internal static string forums_post_message01 {
        get {
            return ResourceManager.GetString("forums_post_message01", resourceCulture);
        }
    }
    
    internal static string forums_post_message010 {
        get {
            return ResourceManager.GetString("forums_post_message010", resourceCulture);
        }
    }
    
    internal static string forums_post_message011 {
        get {
            return ResourceManager.GetString("forums_post_message011", resourceCulture);
        }
    }
    
    internal static string forums_post_message02 {
        get {
            return ResourceManager.GetString("forums_post_message02", resourceCulture);
        }
    }
    
    internal static string forums_post_message03 {
        get {
            return ResourceManager.GetString("forums_post_message03", resourceCulture);
        }
    }
    
    internal static string forums_post_message04 {
        get {
            return ResourceManager.GetString("forums_post_message04", resourceCulture);
        }
    }
    
    internal static string forums_post_message05 {
        get {
            return ResourceManager.GetString("forums_post_message05", resourceCulture);
        }
    }
    
    internal static string forums_post_message06 {
        get {
            return ResourceManager.GetString("forums_post_message06", resourceCulture);
        }
    }
    
    internal static string forums_post_message07 {
        get {
            return ResourceManager.GetString("forums_post_message07", resourceCulture);
        }
    }
    
    internal static string forums_search_meta {
        get {
            return ResourceManager.GetString("forums_search_meta", resourceCulture);
        }
    }
    
    internal static string forums_search_title {
        get {
            return ResourceManager.GetString("forums_search_title", resourceCulture);
        }
    }
    
    internal static string forums_tag_meta {
        get {
            return ResourceManager.GetString("forums_tag_meta", resourceCulture);
        }
    }
    
    internal static string forums_tag_title {
        get {
            return ResourceManager.GetString("forums_tag_title", resourceCulture);
        }
    }
    
    internal static string forumtopic {
        get {
            return ResourceManager.GetString("forumtopic", resourceCulture);
        }
    }
    
    internal static string forumtopicmanagement {
        get {
            return ResourceManager.GetString("forumtopicmanagement", resourceCulture);
        }
    }
    
    internal static string forum_categories {
        get {
            return ResourceManager.GetString("forum_categories", resourceCulture);
        }
    }
    
    internal static string forum_home_meta {
        get {
            return ResourceManager.GetString("forum_home_meta", resourceCulture);
        }
    }
    
    internal static string forum_home_title {
        get {
            return ResourceManager.GetString("forum_home_title", resourceCulture);
        }
    }
    
    internal static string forum_post_msg {
        get {
            return ResourceManager.GetString("forum_post_msg", resourceCulture);
        }
    }
    
    internal static string forum_tags_meta {
        get {
            return ResourceManager.GetString("forum_tags_meta", resourceCulture);
        }
    }
    
    internal static string forum_tags_title {
        get {
            return ResourceManager.GetString("forum_tags_title", resourceCulture);
        }
    }
    
    internal static string found {
        get {
            return ResourceManager.GetString("found", resourceCulture);
        }
    }
    
    internal static string free {
        get {
            return ResourceManager.GetString("free", resourceCulture);
        }
    }
    
    internal static string friends {
        get {
            return ResourceManager.GetString("friends", resourceCulture);
        }
    }
    
    internal static string friend_message_01 {
        get {
            return ResourceManager.GetString("friend_message_01", resourceCulture);
        }
    }
    
    internal static string galleries {
        get {
            return ResourceManager.GetString("galleries", resourceCulture);
        }
    }
    
    internal static string galleries_archivelist_meta {
        get {
            return ResourceManager.GetString("galleries_archivelist_meta", resourceCulture);
        }
    }
    
    internal static string galleries_archivelist_title {
        get {
            return ResourceManager.GetString("galleries_archivelist_title", resourceCulture);
        }
    }
    
    internal static string galleries_archive_default_meta {
        get {
            return ResourceManager.GetString("galleries_archive_default_meta", resourceCulture);
        }
    }
    
    internal static string galleries_archive_default_title {
        get {
            return ResourceManager.GetString("galleries_archive_default_title", resourceCulture);
        }
    }
    
    internal static string galleries_archive_like_meta {
        get {
            return ResourceManager.GetString("galleries_archive_like_meta", resourceCulture);
        }
    }
    
    internal static string galleries_archive_like_title {
        get {
            return ResourceManager.GetString("galleries_archive_like_title", resourceCulture);
        }
    }
    
    internal static string galleries_archive_view_meta {
        get {
            return ResourceManager.GetString("galleries_archive_view_meta", resourceCulture);
        }
    }
    
    internal static string galleries_archive_view_title {
        get {
            return ResourceManager.GetString("galleries_archive_view_title", resourceCulture);
        }
    }
    
    internal static string galleries_categories {
        get {
            return ResourceManager.GetString("galleries_categories", resourceCulture);
        }
    }
    
    internal static string galleries_category_default_meta {
        get {
            return ResourceManager.GetString("galleries_category_default_meta", resourceCulture);
        }
    }
    
    internal static string galleries_category_default_title {
        get {
            return ResourceManager.GetString("galleries_category_default_title", resourceCulture);
        }
    }
    
    internal static string galleries_category_like_meta {
        get {
            return ResourceManager.GetString("galleries_category_like_meta", resourceCulture);
        }
    }
    
    internal static string galleries_category_like_title {
        get {
            return ResourceManager.GetString("galleries_category_like_title", resourceCulture);
        }
    }
    
    internal static string galleries_category_view_meta {
        get {
            return ResourceManager.GetString("galleries_category_view_meta", resourceCulture);
        }
    }
    
    internal static string galleries_category_view_title {
        get {
            return ResourceManager.GetString("galleries_category_view_title", resourceCulture);
        }
    }
    
    internal static string galleries_featured_default_meta {
        get {
            return ResourceManager.GetString("galleries_featured_default_meta", resourceCulture);
        }
    }
    
    internal static string galleries_featured_default_title {
        get {
            return ResourceManager.GetString("galleries_featured_default_title", resourceCulture);
        }
    }
    
    internal static string galleries_home_default_meta {
        get {
            return ResourceManager.GetString("galleries_home_default_meta", resourceCulture);
        }
    }
    
    internal static string galleries_home_default_title {
        get {
            return ResourceManager.GetString("galleries_home_default_title", resourceCulture);
        }
    }
    
    internal static string galleries_home_like_meta {
        get {
            return ResourceManager.GetString("galleries_home_like_meta", resourceCulture);
        }
    }
    
    internal static string galleries_home_like_title {
        get {
            return ResourceManager.GetString("galleries_home_like_title", resourceCulture);
        }
    }
    
    internal static string galleries_home_view_meta {
        get {
            return ResourceManager.GetString("galleries_home_view_meta", resourceCulture);
        }
    }
    
    internal static string galleries_home_view_title {
        get {
            return ResourceManager.GetString("galleries_home_view_title", resourceCulture);
        }
    }
    
    internal static string galleries_tags_meta {
        get {
            return ResourceManager.GetString("galleries_tags_meta", resourceCulture);
        }
    }
    
    internal static string galleries_tags_title {
        get {
            return ResourceManager.GetString("galleries_tags_title", resourceCulture);
        }
    }
    
    internal static string galleries_tag_meta {
        get {
            return ResourceManager.GetString("galleries_tag_meta", resourceCulture);
        }
    }
    
    internal static string galleries_tag_title {
        get {
            return ResourceManager.GetString("galleries_tag_title", resourceCulture);
        }
    }
    
    internal static string gallery {
        get {
            return ResourceManager.GetString("gallery", resourceCulture);
        }
    }
    
    internal static string norecordfound {
        get {
            return ResourceManager.GetString("norecordfound", resourceCulture);
        }
    }
    
    internal static string album_msg_01 {
        get {
            return ResourceManager.GetString("album_msg_01", resourceCulture);
        }
    }
    
    internal static string album {
        get {
            return ResourceManager.GetString("album", resourceCulture);
        }
    }
    
    internal static string publishedon {
        get {
            return ResourceManager.GetString("publishedon", resourceCulture);
        }
    }
    
    internal static string gallery_message_01 {
        get {
            return ResourceManager.GetString("gallery_message_01", resourceCulture);
        }
    }
    
    internal static string gallery_msg_02 {
        get {
            return ResourceManager.GetString("gallery_msg_02", resourceCulture);
        }
    }
    
    internal static string gallery_updated {
        get {
            return ResourceManager.GetString("gallery_updated", resourceCulture);
        }
    }
    
    internal static string gallery_update_msg01 {
        get {
            return ResourceManager.GetString("gallery_update_msg01", resourceCulture);
        }
    }
    
    internal static string gallery_update_msg02 {
        get {
            return ResourceManager.GetString("gallery_update_msg02", resourceCulture);
        }
    }
    
    internal static string gallery_update_msg03 {
        get {
            return ResourceManager.GetString("gallery_update_msg03", resourceCulture);
        }
    }
    
    internal static string gallery_update_msg04 {
        get {
            return ResourceManager.GetString("gallery_update_msg04", resourceCulture);
        }
    }
    
    internal static string gamify {
        get {
            return ResourceManager.GetString("gamify", resourceCulture);
        }
    }
    
    internal static string gender {
        get {
            return ResourceManager.GetString("gender", resourceCulture);
        }
    }
    
    internal static string general {
        get {
            return ResourceManager.GetString("general", resourceCulture);
        }
    }
    
    internal static string generalsettings {
        get {
            return ResourceManager.GetString("generalsettings", resourceCulture);
        }
    }
    
    internal static string generalsettings01 {
        get {
            return ResourceManager.GetString("generalsettings01", resourceCulture);
        }
    }
    
    internal static string generalsettings02 {
        get {
            return ResourceManager.GetString("generalsettings02", resourceCulture);
        }
    }
    
    internal static string generalsettings03 {
        get {
            return ResourceManager.GetString("generalsettings03", resourceCulture);
        }
    }
    
    internal static string generalsettings04 {
        get {
            return ResourceManager.GetString("generalsettings04", resourceCulture);
        }
    }
    
    internal static string generalsettings05 {
        get {
            return ResourceManager.GetString("generalsettings05", resourceCulture);
        }
    }
    
    internal static string generalsettings06 {
        get {
            return ResourceManager.GetString("generalsettings06", resourceCulture);
        }
    }
    
    internal static string generalsettings07 {
        get {
            return ResourceManager.GetString("generalsettings07", resourceCulture);
        }
    }
    
    internal static string generalsettings08 {
        get {
            return ResourceManager.GetString("generalsettings08", resourceCulture);
        }
    }
    
    internal static string generalsettings09 {
        get {
            return ResourceManager.GetString("generalsettings09", resourceCulture);
        }
    }
    
    internal static string generalsettings10 {
        get {
            return ResourceManager.GetString("generalsettings10", resourceCulture);
        }
    }
    
    internal static string generalsettings11 {
        get {
            return ResourceManager.GetString("generalsettings11", resourceCulture);
        }
    }
    
    internal static string generalsettings12 {
        get {
            return ResourceManager.GetString("generalsettings12", resourceCulture);
        }
    }
    
    internal static string generatevalidationlinks {
        get {
            return ResourceManager.GetString("generatevalidationlinks", resourceCulture);
        }
    }
    
    internal static string getembedcode {
        get {
            return ResourceManager.GetString("getembedcode", resourceCulture);
        }
    }
    
    internal static string glossary {
        get {
            return ResourceManager.GetString("glossary", resourceCulture);
        }
    }
    
    internal static string glossarylinkprocessing {
        get {
            return ResourceManager.GetString("glossarylinkprocessing", resourceCulture);
        }
    }
    
    internal static string glossarylist {
        get {
            return ResourceManager.GetString("glossarylist", resourceCulture);
        }
    }
    
    internal static string glossaryterms {
        get {
            return ResourceManager.GetString("glossaryterms", resourceCulture);
        }
    }
    
    internal static string glossarytermsbycharacter {
        get {
            return ResourceManager.GetString("glossarytermsbycharacter", resourceCulture);
        }
    }
    
    internal static string glossary_character_meta {
        get {
            return ResourceManager.GetString("glossary_character_meta", resourceCulture);
        }
    }
    
    internal static string glossary_character_title {
        get {
            return ResourceManager.GetString("glossary_character_title", resourceCulture);
        }
    }
    
    internal static string glossary_home_meta {
        get {
            return ResourceManager.GetString("glossary_home_meta", resourceCulture);
        }
    }
    
    internal static string glossary_home_title {
        get {
            return ResourceManager.GetString("glossary_home_title", resourceCulture);
        }
    }
    
    internal static string glossary_query_meta {
        get {
            return ResourceManager.GetString("glossary_query_meta", resourceCulture);
        }
    }
    
    internal static string glossary_query_title {
        get {
            return ResourceManager.GetString("glossary_query_title", resourceCulture);
        }
    }
    
    internal static string go {
        get {
            return ResourceManager.GetString("go", resourceCulture);
        }
    }
    
    internal static string googleclientid {
        get {
            return ResourceManager.GetString("googleclientid", resourceCulture);
        }
    }
    
    internal static string googleclientsecrete {
        get {
            return ResourceManager.GetString("googleclientsecrete", resourceCulture);
        }
    }
    
    internal static string group {
        get {
            return ResourceManager.GetString("group", resourceCulture);
        }
    }
    
    internal static string groupaudio {
        get {
            return ResourceManager.GetString("groupaudio", resourceCulture);
        }
    }
    
    internal static string groupicon {
        get {
            return ResourceManager.GetString("groupicon", resourceCulture);
        }
    }
    
    internal static string groupmanagement {
        get {
            return ResourceManager.GetString("groupmanagement", resourceCulture);
        }
    }
    
    internal static string groupmembers {
        get {
            return ResourceManager.GetString("groupmembers", resourceCulture);
        }
    }
    
    internal static string grouposts {
        get {
            return ResourceManager.GetString("grouposts", resourceCulture);
        }
    }
    
    internal static string grouppage {
        get {
            return ResourceManager.GetString("grouppage", resourceCulture);
        }
    }
    
    internal static string groupphostos {
        get {
            return ResourceManager.GetString("groupphostos", resourceCulture);
        }
    }
    
    internal static string groupposts {
        get {
            return ResourceManager.GetString("groupposts", resourceCulture);
        }
    }
    
    internal static string groupproblemexist {
        get {
            return ResourceManager.GetString("groupproblemexist", resourceCulture);
        }
    }
    
    internal static string groups {
        get {
            return ResourceManager.GetString("groups", resourceCulture);
        }
    }
    
    internal static string groupsmanagement {
        get {
            return ResourceManager.GetString("groupsmanagement", resourceCulture);
        }
    }
    
    internal static string groupsyouown {
        get {
            return ResourceManager.GetString("groupsyouown", resourceCulture);
        }
    }
    
    internal static string groups_categories {
        get {
            return ResourceManager.GetString("groups_categories", resourceCulture);
        }
    }
    
    internal static string groups_categories_meta {
        get {
            return ResourceManager.GetString("groups_categories_meta", resourceCulture);
        }
    }
    
    internal static string groups_category_default_meta {
        get {
            return ResourceManager.GetString("groups_category_default_meta", resourceCulture);
        }
    }
    
    internal static string groups_category_default_title {
        get {
            return ResourceManager.GetString("groups_category_default_title", resourceCulture);
        }
    }
    
    internal static string groups_featured_meta {
        get {
            return ResourceManager.GetString("groups_featured_meta", resourceCulture);
        }
    }
    
    internal static string groups_featured_title {
        get {
            return ResourceManager.GetString("groups_featured_title", resourceCulture);
        }
    }
    
    internal static string groups_haveicon_meta {
        get {
            return ResourceManager.GetString("groups_haveicon_meta", resourceCulture);
        }
    }
    
    internal static string groups_haveicon_title {
        get {
            return ResourceManager.GetString("groups_haveicon_title", resourceCulture);
        }
    }
    
    internal static string groups_home_meta {
        get {
            return ResourceManager.GetString("groups_home_meta", resourceCulture);
        }
    }
    
    internal static string groups_home_title {
        get {
            return ResourceManager.GetString("groups_home_title", resourceCulture);
        }
    }
    
    internal static string groups_tag_meta {
        get {
            return ResourceManager.GetString("groups_tag_meta", resourceCulture);
        }
    }
    
    internal static string groups_tag_title {
        get {
            return ResourceManager.GetString("groups_tag_title", resourceCulture);
        }
    }
    
    internal static string groupvideos {
        get {
            return ResourceManager.GetString("groupvideos", resourceCulture);
        }
    }
    
    internal static string group_about_title {
        get {
            return ResourceManager.GetString("group_about_title", resourceCulture);
        }
    }
    
    internal static string group_access_msg01 {
        get {
            return ResourceManager.GetString("group_access_msg01", resourceCulture);
        }
    }
    
    internal static string group_audio_title {
        get {
            return ResourceManager.GetString("group_audio_title", resourceCulture);
        }
    }
    
    internal static string group_forum_title {
        get {
            return ResourceManager.GetString("group_forum_title", resourceCulture);
        }
    }
    
    internal static string group_media_option_01 {
        get {
            return ResourceManager.GetString("group_media_option_01", resourceCulture);
        }
    }
    
    internal static string group_media_option_02 {
        get {
            return ResourceManager.GetString("group_media_option_02", resourceCulture);
        }
    }
    
    internal static string group_media_option_03 {
        get {
            return ResourceManager.GetString("group_media_option_03", resourceCulture);
        }
    }
    
    internal static string group_members_title {
        get {
            return ResourceManager.GetString("group_members_title", resourceCulture);
        }
    }
    
    internal static string group_msg_01 {
        get {
            return ResourceManager.GetString("group_msg_01", resourceCulture);
        }
    }
    
    internal static string group_msg_02 {
        get {
            return ResourceManager.GetString("group_msg_02", resourceCulture);
        }
    }
    
    internal static string group_msg_03 {
        get {
            return ResourceManager.GetString("group_msg_03", resourceCulture);
        }
    }
    
    internal static string group_photos_title {
        get {
            return ResourceManager.GetString("group_photos_title", resourceCulture);
        }
    }
    
    internal static string group_privacy_option_01 {
        get {
            return ResourceManager.GetString("group_privacy_option_01", resourceCulture);
        }
    }
    
    internal static string group_privacy_option_02 {
        get {
            return ResourceManager.GetString("group_privacy_option_02", resourceCulture);
        }
    }
    
    internal static string group_privacy_option_03 {
        get {
            return ResourceManager.GetString("group_privacy_option_03", resourceCulture);
        }
    }
    
    internal static string group_qa_title {
        get {
            return ResourceManager.GetString("group_qa_title", resourceCulture);
        }
    }
    
    internal static string group_tags_meta {
        get {
            return ResourceManager.GetString("group_tags_meta", resourceCulture);
        }
    }
    
    internal static string group_tags_title {
        get {
            return ResourceManager.GetString("group_tags_title", resourceCulture);
        }
    }
    
    internal static string group_video_title {
        get {
            return ResourceManager.GetString("group_video_title", resourceCulture);
        }
    }
    
    internal static string hasbeenblocked {
        get {
            return ResourceManager.GetString("hasbeenblocked", resourceCulture);
        }
    }
    
    internal static string havephoto {
        get {
            return ResourceManager.GetString("havephoto", resourceCulture);
        }
    }
    
    internal static string high {
        get {
            return ResourceManager.GetString("high", resourceCulture);
        }
    }
    
    internal static string history {
        get {
            return ResourceManager.GetString("history", resourceCulture);
        }
    }
    
    internal static string hobbies {
        get {
            return ResourceManager.GetString("hobbies", resourceCulture);
        }
    }
    
    internal static string home {
        get {
            return ResourceManager.GetString("home", resourceCulture);
        }
    }
    
    internal static string homepage_description {
        get {
            return ResourceManager.GetString("homepage_description", resourceCulture);
        }
    }
    
    internal static string homepage_title {
        get {
            return ResourceManager.GetString("homepage_title", resourceCulture);
        }
    }
    
    internal static string hometown {
        get {
            return ResourceManager.GetString("hometown", resourceCulture);
        }
    }
    
    internal static string hot {
        get {
            return ResourceManager.GetString("hot", resourceCulture);
        }
    }
    
    internal static string iamlookingfor {
        get {
            return ResourceManager.GetString("iamlookingfor", resourceCulture);
        }
    }
    
    internal static string idislikethis {
        get {
            return ResourceManager.GetString("idislikethis", resourceCulture);
        }
    }
    
    internal static string ignore {
        get {
            return ResourceManager.GetString("ignore", resourceCulture);
        }
    }
    
    internal static string ilikethis {
        get {
            return ResourceManager.GetString("ilikethis", resourceCulture);
        }
    }
    
    internal static string imageformats {
        get {
            return ResourceManager.GetString("imageformats", resourceCulture);
        }
    }
    
    internal static string inbox {
        get {
            return ResourceManager.GetString("inbox", resourceCulture);
        }
    }
    
    internal static string informationupdated {
        get {
            return ResourceManager.GetString("informationupdated", resourceCulture);
        }
    }
    
    internal static string interests {
        get {
            return ResourceManager.GetString("interests", resourceCulture);
        }
    }
    
    internal static string invalidimagemsg {
        get {
            return ResourceManager.GetString("invalidimagemsg", resourceCulture);
        }
    }
    
    internal static string invalidkey {
        get {
            return ResourceManager.GetString("invalidkey", resourceCulture);
        }
    }
    
    internal static string invalid_photo_message {
        get {
            return ResourceManager.GetString("invalid_photo_message", resourceCulture);
        }
    }
    
    internal static string invitefriends {
        get {
            return ResourceManager.GetString("invitefriends", resourceCulture);
        }
    }
    
    internal static string invite_msg {
        get {
            return ResourceManager.GetString("invite_msg", resourceCulture);
        }
    }
    
    internal static string ipaddress {
        get {
            return ResourceManager.GetString("ipaddress", resourceCulture);
        }
    }
    
    internal static string ipaddressblocked {
        get {
            return ResourceManager.GetString("ipaddressblocked", resourceCulture);
        }
    }
    
    internal static string ipblockedmsg {
        get {
            return ResourceManager.GetString("ipblockedmsg", resourceCulture);
        }
    }
    
    internal static string isadult {
        get {
            return ResourceManager.GetString("isadult", resourceCulture);
        }
    }
    
    internal static string joined {
        get {
            return ResourceManager.GetString("joined", resourceCulture);
        }
    }
    
    internal static string joingroup {
        get {
            return ResourceManager.GetString("joingroup", resourceCulture);
        }
    }
    
    internal static string language {
        get {
            return ResourceManager.GetString("language", resourceCulture);
        }
    }
    
    internal static string languages {
        get {
            return ResourceManager.GetString("languages", resourceCulture);
        }
    }
    
    internal static string enterusernamepassword {
        get {
            return ResourceManager.GetString("enterusernamepassword", resourceCulture);
        }
    }
    
    internal static string message_06 {
        get {
            return ResourceManager.GetString("message_06", resourceCulture);
        }
    }
    
    internal static string message_07 {
        get {
            return ResourceManager.GetString("message_07", resourceCulture);
        }
    }
    
    internal static string passwordpdatefailed {
        get {
            return ResourceManager.GetString("passwordpdatefailed", resourceCulture);
        }
    }
    
    internal static string passwordupdated {
        get {
            return ResourceManager.GetString("passwordupdated", resourceCulture);
        }
    }
    
    internal static string signin {
        get {
            return ResourceManager.GetString("signin", resourceCulture);
        }
    }
    
    internal static string updatepassword {
        get {
            return ResourceManager.GetString("updatepassword", resourceCulture);
        }
    }
    
    internal static string controlpanelmsg {
        get {
            return ResourceManager.GetString("controlpanelmsg", resourceCulture);
        }
    }
    
    internal static string relevance {
        get {
            return ResourceManager.GetString("relevance", resourceCulture);
        }
    }
    
    internal static string viewCount {
        get {
            return ResourceManager.GetString("viewCount", resourceCulture);
        }
    }
    
    internal static string Published {
        get {
            return ResourceManager.GetString("Published", resourceCulture);
        }
    }
    
    internal static string title {
        get {
            return ResourceManager.GetString("title", resourceCulture);
        }
    }
    
    internal static string rating {
        get {
            return ResourceManager.GetString("rating", resourceCulture);
        }
    }
    
    internal static string alltime {
        get {
            return ResourceManager.GetString("alltime", resourceCulture);
        }
    }
    
    internal static string today {
        get {
            return ResourceManager.GetString("today", resourceCulture);
        }
    }
    
    internal static string thisweek {
        get {
            return ResourceManager.GetString("thisweek", resourceCulture);
        }
    }
    
    internal static string thismonth {
        get {
            return ResourceManager.GetString("thismonth", resourceCulture);
        }
    }
    
    internal static string allcategories {
        get {
            return ResourceManager.GetString("allcategories", resourceCulture);
        }
    }
}
}
