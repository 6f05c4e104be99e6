namespace Resources {
    internal partial class privebex {
        
        internal static string languagesselected {
            get {
                return ResourceManager.GetString("languagesselected", resourceCulture);
            }
        }
        
        internal static string last {
            get {
                return ResourceManager.GetString("last", resourceCulture);
            }
        }
        
        internal static string lastlogin {
            get {
                return ResourceManager.GetString("lastlogin", resourceCulture);
            }
        }
        
        internal static string lastname {
            get {
                return ResourceManager.GetString("lastname", resourceCulture);
            }
        }
        
        internal static string lastpage {
            get {
                return ResourceManager.GetString("lastpage", resourceCulture);
            }
        }
        
        internal static string lastpost {
            get {
                return ResourceManager.GetString("lastpost", resourceCulture);
            }
        }
        
        internal static string lastsignin {
            get {
                return ResourceManager.GetString("lastsignin", resourceCulture);
            }
        }
        
        internal static string leavegroup {
            get {
                return ResourceManager.GetString("leavegroup", resourceCulture);
            }
        }
        
        internal static string level {
            get {
                return ResourceManager.GetString("level", resourceCulture);
            }
        }
        
        internal static string lifetime {
            get {
                return ResourceManager.GetString("lifetime", resourceCulture);
            }
        }
        
        internal static string like {
            get {
                return ResourceManager.GetString("like", resourceCulture);
            }
        }
        
        internal static string liked {
            get {
                return ResourceManager.GetString("liked", resourceCulture);
            }
        }
        
        internal static string likedalbums {
            get {
                return ResourceManager.GetString("likedalbums", resourceCulture);
            }
        }
        
        internal static string likes {
            get {
                return ResourceManager.GetString("likes", resourceCulture);
            }
        }
        
        internal static string linkprocessing {
            get {
                return ResourceManager.GetString("linkprocessing", resourceCulture);
            }
        }
        
        internal static string links {
            get {
                return ResourceManager.GetString("links", resourceCulture);
            }
        }
        
        internal static string listofcategories {
            get {
                return ResourceManager.GetString("listofcategories", resourceCulture);
            }
        }
        
        internal static string live {
            get {
                return ResourceManager.GetString("live", resourceCulture);
            }
        }
        
        internal static string loadmore {
            get {
                return ResourceManager.GetString("loadmore", resourceCulture);
            }
        }
        
        internal static string locked {
            get {
                return ResourceManager.GetString("locked", resourceCulture);
            }
        }
        
        internal static string lockeds {
            get {
                return ResourceManager.GetString("lockeds", resourceCulture);
            }
        }
        
        internal static string lockselectedrecords {
            get {
                return ResourceManager.GetString("lockselectedrecords", resourceCulture);
            }
        }
        
        internal static string loghistory {
            get {
                return ResourceManager.GetString("loghistory", resourceCulture);
            }
        }
        
        internal static string login_page_title {
            get {
                return ResourceManager.GetString("login_page_title", resourceCulture);
            }
        }
        
        internal static string logreporting {
            get {
                return ResourceManager.GetString("logreporting", resourceCulture);
            }
        }
        
        internal static string low {
            get {
                return ResourceManager.GetString("low", resourceCulture);
            }
        }
        
        internal static string mailtemplatemanagement {
            get {
                return ResourceManager.GetString("mailtemplatemanagement", resourceCulture);
            }
        }
        
        internal static string mailtemplates {
            get {
                return ResourceManager.GetString("mailtemplates", resourceCulture);
            }
        }
        
        internal static string main {
            get {
                return ResourceManager.GetString("main", resourceCulture);
            }
        }
        
        internal static string makelive {
            get {
                return ResourceManager.GetString("makelive", resourceCulture);
            }
        }
        
        internal static string male {
            get {
                return ResourceManager.GetString("male", resourceCulture);
            }
        }
        
        internal static string manage {
            get {
                return ResourceManager.GetString("manage", resourceCulture);
            }
        }
        
        internal static string manageaccount {
            get {
                return ResourceManager.GetString("manageaccount", resourceCulture);
            }
        }
        
        internal static string manageblogposts {
            get {
                return ResourceManager.GetString("manageblogposts", resourceCulture);
            }
        }
        
        internal static string manageblogsettings {
            get {
                return ResourceManager.GetString("manageblogsettings", resourceCulture);
            }
        }
        
        internal static string manageevents {
            get {
                return ResourceManager.GetString("manageevents", resourceCulture);
            }
        }
        
        internal static string managefiles {
            get {
                return ResourceManager.GetString("managefiles", resourceCulture);
            }
        }
        
        internal static string managegamify {
            get {
                return ResourceManager.GetString("managegamify", resourceCulture);
            }
        }
        
        internal static string managegroupaudio {
            get {
                return ResourceManager.GetString("managegroupaudio", resourceCulture);
            }
        }
        
        internal static string managegroupmembers {
            get {
                return ResourceManager.GetString("managegroupmembers", resourceCulture);
            }
        }
        
        internal static string managegroupphotos {
            get {
                return ResourceManager.GetString("managegroupphotos", resourceCulture);
            }
        }
        
        internal static string managegroupposts {
            get {
                return ResourceManager.GetString("managegroupposts", resourceCulture);
            }
        }
        
        internal static string managegroupqa {
            get {
                return ResourceManager.GetString("managegroupqa", resourceCulture);
            }
        }
        
        internal static string managegrouptopics {
            get {
                return ResourceManager.GetString("managegrouptopics", resourceCulture);
            }
        }
        
        internal static string managegroupvideos {
            get {
                return ResourceManager.GetString("managegroupvideos", resourceCulture);
            }
        }
        
        internal static string manageipaddresses {
            get {
                return ResourceManager.GetString("manageipaddresses", resourceCulture);
            }
        }
        
        internal static string managelanguages {
            get {
                return ResourceManager.GetString("managelanguages", resourceCulture);
            }
        }
        
        internal static string managemembers {
            get {
                return ResourceManager.GetString("managemembers", resourceCulture);
            }
        }
        
        internal static string management {
            get {
                return ResourceManager.GetString("management", resourceCulture);
            }
        }
        
        internal static string managephotos {
            get {
                return ResourceManager.GetString("managephotos", resourceCulture);
            }
        }
        
        internal static string manageposts {
            get {
                return ResourceManager.GetString("manageposts", resourceCulture);
            }
        }
        
        internal static string managetags {
            get {
                return ResourceManager.GetString("managetags", resourceCulture);
            }
        }
        
        internal static string manual {
            get {
                return ResourceManager.GetString("manual", resourceCulture);
            }
        }
        
        internal static string markasadult {
            get {
                return ResourceManager.GetString("markasadult", resourceCulture);
            }
        }
        
        internal static string markasalbumcover {
            get {
                return ResourceManager.GetString("markasalbumcover", resourceCulture);
            }
        }
        
        internal static string markasanswer {
            get {
                return ResourceManager.GetString("markasanswer", resourceCulture);
            }
        }
        
        internal static string markasanswers {
            get {
                return ResourceManager.GetString("markasanswers", resourceCulture);
            }
        }
        
        internal static string markasbestanswer {
            get {
                return ResourceManager.GetString("markasbestanswer", resourceCulture);
            }
        }
        
        internal static string markascomplete {
            get {
                return ResourceManager.GetString("markascomplete", resourceCulture);
            }
        }
        
        internal static string markaseditorpicked {
            get {
                return ResourceManager.GetString("markaseditorpicked", resourceCulture);
            }
        }
        
        internal static string markasfeatured {
            get {
                return ResourceManager.GetString("markasfeatured", resourceCulture);
            }
        }
        
        internal static string markashigh {
            get {
                return ResourceManager.GetString("markashigh", resourceCulture);
            }
        }
        
        internal static string markaslow {
            get {
                return ResourceManager.GetString("markaslow", resourceCulture);
            }
        }
        
        internal static string markasmedium {
            get {
                return ResourceManager.GetString("markasmedium", resourceCulture);
            }
        }
        
        internal static string markasnonadult {
            get {
                return ResourceManager.GetString("markasnonadult", resourceCulture);
            }
        }
        
        internal static string markasnormal {
            get {
                return ResourceManager.GetString("markasnormal", resourceCulture);
            }
        }
        
        internal static string markasnotanswer {
            get {
                return ResourceManager.GetString("markasnotanswer", resourceCulture);
            }
        }
        
        internal static string markaswallpaper {
            get {
                return ResourceManager.GetString("markaswallpaper", resourceCulture);
            }
        }
        
        internal static string markedasadult {
            get {
                return ResourceManager.GetString("markedasadult", resourceCulture);
            }
        }
        
        internal static string markedasanswer {
            get {
                return ResourceManager.GetString("markedasanswer", resourceCulture);
            }
        }
        
        internal static string markedasbestanswer {
            get {
                return ResourceManager.GetString("markedasbestanswer", resourceCulture);
            }
        }
        
        internal static string markedaseditorchoice {
            get {
                return ResourceManager.GetString("markedaseditorchoice", resourceCulture);
            }
        }
        
        internal static string markedasfeatured {
            get {
                return ResourceManager.GetString("markedasfeatured", resourceCulture);
            }
        }
        
        internal static string markedasnonadult {
            get {
                return ResourceManager.GetString("markedasnonadult", resourceCulture);
            }
        }
        
        internal static string markedasnormal {
            get {
                return ResourceManager.GetString("markedasnormal", resourceCulture);
            }
        }
        
        internal static string markedaspremium {
            get {
                return ResourceManager.GetString("markedaspremium", resourceCulture);
            }
        }
        
        internal static string markedasreset {
            get {
                return ResourceManager.GetString("markedasreset", resourceCulture);
            }
        }
        
        internal static string markedaswallpaper {
            get {
                return ResourceManager.GetString("markedaswallpaper", resourceCulture);
            }
        }
        
        internal static string maximumsize {
            get {
                return ResourceManager.GetString("maximumsize", resourceCulture);
            }
        }
        
        internal static string maxrecentposts {
            get {
                return ResourceManager.GetString("maxrecentposts", resourceCulture);
            }
        }
        
        internal static string maxrelatedposts {
            get {
                return ResourceManager.GetString("maxrelatedposts", resourceCulture);
            }
        }
        
        internal static string media {
            get {
                return ResourceManager.GetString("media", resourceCulture);
            }
        }
        
        internal static string mediamanagement {
            get {
                return ResourceManager.GetString("mediamanagement", resourceCulture);
            }
        }
        
        internal static string mediapage {
            get {
                return ResourceManager.GetString("mediapage", resourceCulture);
            }
        }
        
        internal static string mediaplay {
            get {
                return ResourceManager.GetString("mediaplay", resourceCulture);
            }
        }
        
        internal static string mediapublishing {
            get {
                return ResourceManager.GetString("mediapublishing", resourceCulture);
            }
        }
        
        internal static string mediasettings {
            get {
                return ResourceManager.GetString("mediasettings", resourceCulture);
            }
        }
        
        internal static string mediasettings01 {
            get {
                return ResourceManager.GetString("mediasettings01", resourceCulture);
            }
        }
        
        internal static string mediasettings02 {
            get {
                return ResourceManager.GetString("mediasettings02", resourceCulture);
            }
        }
        
        internal static string mediasettings03 {
            get {
                return ResourceManager.GetString("mediasettings03", resourceCulture);
            }
        }
        
        internal static string mediasettings04 {
            get {
                return ResourceManager.GetString("mediasettings04", resourceCulture);
            }
        }
        
        internal static string mediasettings05 {
            get {
                return ResourceManager.GetString("mediasettings05", resourceCulture);
            }
        }
        
        internal static string mediasettings06 {
            get {
                return ResourceManager.GetString("mediasettings06", resourceCulture);
            }
        }
        
        internal static string mediasettings07 {
            get {
                return ResourceManager.GetString("mediasettings07", resourceCulture);
            }
        }
        
        internal static string mediasettings08 {
            get {
                return ResourceManager.GetString("mediasettings08", resourceCulture);
            }
        }
        
        internal static string mediasettings09 {
            get {
                return ResourceManager.GetString("mediasettings09", resourceCulture);
            }
        }
        
        internal static string mediasettings10 {
            get {
                return ResourceManager.GetString("mediasettings10", resourceCulture);
            }
        }
        
        internal static string mediasettings11 {
            get {
                return ResourceManager.GetString("mediasettings11", resourceCulture);
            }
        }
        
        internal static string mediatype {
            get {
                return ResourceManager.GetString("mediatype", resourceCulture);
            }
        }
        
        internal static string media_upload_01 {
            get {
                return ResourceManager.GetString("media_upload_01", resourceCulture);
            }
        }
        
        internal static string media_upload_02 {
            get {
                return ResourceManager.GetString("media_upload_02", resourceCulture);
            }
        }
        
        internal static string media_upload_03 {
            get {
                return ResourceManager.GetString("media_upload_03", resourceCulture);
            }
        }
        
        internal static string media_upload_04 {
            get {
                return ResourceManager.GetString("media_upload_04", resourceCulture);
            }
        }
        
        internal static string media_upload_05 {
            get {
                return ResourceManager.GetString("media_upload_05", resourceCulture);
            }
        }
        
        internal static string medium {
            get {
                return ResourceManager.GetString("medium", resourceCulture);
            }
        }
        
        internal static string member {
            get {
                return ResourceManager.GetString("member", resourceCulture);
            }
        }
        
        internal static string memberlogin {
            get {
                return ResourceManager.GetString("memberlogin", resourceCulture);
            }
        }
        
        internal static string memberprofile {
            get {
                return ResourceManager.GetString("memberprofile", resourceCulture);
            }
        }
        
        internal static string memberregister {
            get {
                return ResourceManager.GetString("memberregister", resourceCulture);
            }
        }
        
        internal static string members {
            get {
                return ResourceManager.GetString("members", resourceCulture);
            }
        }
        
        internal static string membership {
            get {
                return ResourceManager.GetString("membership", resourceCulture);
            }
        }
        
        internal static string membershipexpirydate {
            get {
                return ResourceManager.GetString("membershipexpirydate", resourceCulture);
            }
        }
        
        internal static string memberstatistics {
            get {
                return ResourceManager.GetString("memberstatistics", resourceCulture);
            }
        }
        
        internal static string menu {
            get {
                return ResourceManager.GetString("menu", resourceCulture);
            }
        }
        
        internal static string message {
            get {
                return ResourceManager.GetString("message", resourceCulture);
            }
        }
        
        internal static string messages {
            get {
                return ResourceManager.GetString("messages", resourceCulture);
            }
        }
        
        internal static string message_04 {
            get {
                return ResourceManager.GetString("message_04", resourceCulture);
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
        
        internal static string message_blogs_01 {
            get {
                return ResourceManager.GetString("message_blogs_01", resourceCulture);
            }
        }
        
        internal static string message_blogs_02 {
            get {
                return ResourceManager.GetString("message_blogs_02", resourceCulture);
            }
        }
        
        internal static string message_blogs_03 {
            get {
                return ResourceManager.GetString("message_blogs_03", resourceCulture);
            }
        }
        
        internal static string message_channel_01 {
            get {
                return ResourceManager.GetString("message_channel_01", resourceCulture);
            }
        }
        
        internal static string message_channel_02 {
            get {
                return ResourceManager.GetString("message_channel_02", resourceCulture);
            }
        }
        
        internal static string message_channel_03 {
            get {
                return ResourceManager.GetString("message_channel_03", resourceCulture);
            }
        }
        
        internal static string message_channel_04 {
            get {
                return ResourceManager.GetString("message_channel_04", resourceCulture);
            }
        }
        
        internal static string message_channel_05 {
            get {
                return ResourceManager.GetString("message_channel_05", resourceCulture);
            }
        }
        
        internal static string message_channel_06 {
            get {
                return ResourceManager.GetString("message_channel_06", resourceCulture);
            }
        }
        
        internal static string message_channel_07 {
            get {
                return ResourceManager.GetString("message_channel_07", resourceCulture);
            }
        }
        
        internal static string message_channel_11 {
            get {
                return ResourceManager.GetString("message_channel_11", resourceCulture);
            }
        }
        
        internal static string message_channel_12 {
            get {
                return ResourceManager.GetString("message_channel_12", resourceCulture);
            }
        }
        
        internal static string message_channel_13 {
            get {
                return ResourceManager.GetString("message_channel_13", resourceCulture);
            }
        }
        
        internal static string message_channel_14 {
            get {
                return ResourceManager.GetString("message_channel_14", resourceCulture);
            }
        }
        
        internal static string message_channel_16 {
            get {
                return ResourceManager.GetString("message_channel_16", resourceCulture);
            }
        }
        
        internal static string message_channel_17 {
            get {
                return ResourceManager.GetString("message_channel_17", resourceCulture);
            }
        }
        
        internal static string message_emailoptions_01 {
            get {
                return ResourceManager.GetString("message_emailoptions_01", resourceCulture);
            }
        }
        
        internal static string message_emailoptions_02 {
            get {
                return ResourceManager.GetString("message_emailoptions_02", resourceCulture);
            }
        }
        
        internal static string message_emailoptions_03 {
            get {
                return ResourceManager.GetString("message_emailoptions_03", resourceCulture);
            }
        }
        
        internal static string message_emailoptions_04 {
            get {
                return ResourceManager.GetString("message_emailoptions_04", resourceCulture);
            }
        }
        
        internal static string message_emailoptions_05 {
            get {
                return ResourceManager.GetString("message_emailoptions_05", resourceCulture);
            }
        }
        
        internal static string message_fav_02 {
            get {
                return ResourceManager.GetString("message_fav_02", resourceCulture);
            }
        }
        
        internal static string message_fav_03 {
            get {
                return ResourceManager.GetString("message_fav_03", resourceCulture);
            }
        }
        
        internal static string message_groups_01 {
            get {
                return ResourceManager.GetString("message_groups_01", resourceCulture);
            }
        }
        
        internal static string message_groups_02 {
            get {
                return ResourceManager.GetString("message_groups_02", resourceCulture);
            }
        }
        
        internal static string message_groups_03 {
            get {
                return ResourceManager.GetString("message_groups_03", resourceCulture);
            }
        }
        
        internal static string message_groups_04 {
            get {
                return ResourceManager.GetString("message_groups_04", resourceCulture);
            }
        }
        
        internal static string message_groups_05 {
            get {
                return ResourceManager.GetString("message_groups_05", resourceCulture);
            }
        }
        
        internal static string message_groups_06 {
            get {
                return ResourceManager.GetString("message_groups_06", resourceCulture);
            }
        }
        
        internal static string message_groups_07 {
            get {
                return ResourceManager.GetString("message_groups_07", resourceCulture);
            }
        }
        
        internal static string message_groups_08 {
            get {
                return ResourceManager.GetString("message_groups_08", resourceCulture);
            }
        }
        
        internal static string message_groups_12 {
            get {
                return ResourceManager.GetString("message_groups_12", resourceCulture);
            }
        }
        
        internal static string message_groups_13 {
            get {
                return ResourceManager.GetString("message_groups_13", resourceCulture);
            }
        }
        
        internal static string message_groups_14 {
            get {
                return ResourceManager.GetString("message_groups_14", resourceCulture);
            }
        }
        
        internal static string message_groups_15 {
            get {
                return ResourceManager.GetString("message_groups_15", resourceCulture);
            }
        }
        
        internal static string message_groups_17 {
            get {
                return ResourceManager.GetString("message_groups_17", resourceCulture);
            }
        }
        
        internal static string message_groups_18 {
            get {
                return ResourceManager.GetString("message_groups_18", resourceCulture);
            }
        }
        
        internal static string message_groups_19 {
            get {
                return ResourceManager.GetString("message_groups_19", resourceCulture);
            }
        }
        
        internal static string message_groups_20 {
            get {
                return ResourceManager.GetString("message_groups_20", resourceCulture);
            }
        }
        
        internal static string message_groups_21 {
            get {
                return ResourceManager.GetString("message_groups_21", resourceCulture);
            }
        }
        
        internal static string message_groups_22 {
            get {
                return ResourceManager.GetString("message_groups_22", resourceCulture);
            }
        }
        
        internal static string message_groups_23 {
            get {
                return ResourceManager.GetString("message_groups_23", resourceCulture);
            }
        }
        
        internal static string message_groups_24 {
            get {
                return ResourceManager.GetString("message_groups_24", resourceCulture);
            }
        }
        
        internal static string message_groups_25 {
            get {
                return ResourceManager.GetString("message_groups_25", resourceCulture);
            }
        }
        
        internal static string message_groups_26 {
            get {
                return ResourceManager.GetString("message_groups_26", resourceCulture);
            }
        }
        
        internal static string message_groups_27 {
            get {
                return ResourceManager.GetString("message_groups_27", resourceCulture);
            }
        }
        
        internal static string message_groups_28 {
            get {
                return ResourceManager.GetString("message_groups_28", resourceCulture);
            }
        }
        
        internal static string message_groups_29 {
            get {
                return ResourceManager.GetString("message_groups_29", resourceCulture);
            }
        }
        
        internal static string message_groups_30 {
            get {
                return ResourceManager.GetString("message_groups_30", resourceCulture);
            }
        }
        
        internal static string message_groups_31 {
            get {
                return ResourceManager.GetString("message_groups_31", resourceCulture);
            }
        }
        
        internal static string message_groups_32 {
            get {
                return ResourceManager.GetString("message_groups_32", resourceCulture);
            }
        }
        
        internal static string message_inbox_02 {
            get {
                return ResourceManager.GetString("message_inbox_02", resourceCulture);
            }
        }
        
        internal static string message_inbox_03 {
            get {
                return ResourceManager.GetString("message_inbox_03", resourceCulture);
            }
        }
        
        internal static string message_inbox_04 {
            get {
                return ResourceManager.GetString("message_inbox_04", resourceCulture);
            }
        }
        
        internal static string message_inbox_06 {
            get {
                return ResourceManager.GetString("message_inbox_06", resourceCulture);
            }
        }
        
        internal static string message_inbox_07 {
            get {
                return ResourceManager.GetString("message_inbox_07", resourceCulture);
            }
        }
        
        internal static string message_inbox_08 {
            get {
                return ResourceManager.GetString("message_inbox_08", resourceCulture);
            }
        }
        
        internal static string message_inbox_10 {
            get {
                return ResourceManager.GetString("message_inbox_10", resourceCulture);
            }
        }
        
        internal static string message_inbox_11 {
            get {
                return ResourceManager.GetString("message_inbox_11", resourceCulture);
            }
        }
        
        internal static string message_inbox_12 {
            get {
                return ResourceManager.GetString("message_inbox_12", resourceCulture);
            }
        }
        
        internal static string message_inbox_14 {
            get {
                return ResourceManager.GetString("message_inbox_14", resourceCulture);
            }
        }
        
        internal static string message_inbox_15 {
            get {
                return ResourceManager.GetString("message_inbox_15", resourceCulture);
            }
        }
        
        internal static string message_inbox_16 {
            get {
                return ResourceManager.GetString("message_inbox_16", resourceCulture);
            }
        }
        
        internal static string message_inbox_17 {
            get {
                return ResourceManager.GetString("message_inbox_17", resourceCulture);
            }
        }
        
        internal static string message_managed_01 {
            get {
                return ResourceManager.GetString("message_managed_01", resourceCulture);
            }
        }
        
        internal static string message_myaccount_01 {
            get {
                return ResourceManager.GetString("message_myaccount_01", resourceCulture);
            }
        }
        
        internal static string message_myaccount_02 {
            get {
                return ResourceManager.GetString("message_myaccount_02", resourceCulture);
            }
        }
        
        internal static string message_myplaylists_01 {
            get {
                return ResourceManager.GetString("message_myplaylists_01", resourceCulture);
            }
        }
        
        internal static string message_myplaylists_02 {
            get {
                return ResourceManager.GetString("message_myplaylists_02", resourceCulture);
            }
        }
        
        internal static string message_myvideos_02 {
            get {
                return ResourceManager.GetString("message_myvideos_02", resourceCulture);
            }
        }
        
        internal static string message_myvideos_03 {
            get {
                return ResourceManager.GetString("message_myvideos_03", resourceCulture);
            }
        }
        
        internal static string message_pass_01 {
            get {
                return ResourceManager.GetString("message_pass_01", resourceCulture);
            }
        }
        
        internal static string message_photos_01 {
            get {
                return ResourceManager.GetString("message_photos_01", resourceCulture);
            }
        }
        
        internal static string message_photos_02 {
            get {
                return ResourceManager.GetString("message_photos_02", resourceCulture);
            }
        }
        
        internal static string message_photos_03 {
            get {
                return ResourceManager.GetString("message_photos_03", resourceCulture);
            }
        }
        
        internal static string message_photos_04 {
            get {
                return ResourceManager.GetString("message_photos_04", resourceCulture);
            }
        }
        
        internal static string message_photos_05 {
            get {
                return ResourceManager.GetString("message_photos_05", resourceCulture);
            }
        }
        
        internal static string message_playlist_03 {
            get {
                return ResourceManager.GetString("message_playlist_03", resourceCulture);
            }
        }
        
        internal static string message_privacy_01 {
            get {
                return ResourceManager.GetString("message_privacy_01", resourceCulture);
            }
        }
        
        internal static string message_profile_01 {
            get {
                return ResourceManager.GetString("message_profile_01", resourceCulture);
            }
        }
        
        internal static string message_profile_02 {
            get {
                return ResourceManager.GetString("message_profile_02", resourceCulture);
            }
        }
        
        internal static string message_profile_03 {
            get {
                return ResourceManager.GetString("message_profile_03", resourceCulture);
            }
        }
        
        internal static string message_profile_04 {
            get {
                return ResourceManager.GetString("message_profile_04", resourceCulture);
            }
        }
        
        internal static string message_profile_08 {
            get {
                return ResourceManager.GetString("message_profile_08", resourceCulture);
            }
        }
        
        internal static string message_profile_09 {
            get {
                return ResourceManager.GetString("message_profile_09", resourceCulture);
            }
        }
        
        internal static string message_profile_10 {
            get {
                return ResourceManager.GetString("message_profile_10", resourceCulture);
            }
        }
        
        internal static string message_profile_11 {
            get {
                return ResourceManager.GetString("message_profile_11", resourceCulture);
            }
        }
        
        internal static string message_profile_12 {
            get {
                return ResourceManager.GetString("message_profile_12", resourceCulture);
            }
        }
        
        internal static string message_profile_13 {
            get {
                return ResourceManager.GetString("message_profile_13", resourceCulture);
            }
        }
        
        internal static string message_profile_14 {
            get {
                return ResourceManager.GetString("message_profile_14", resourceCulture);
            }
        }
        
        internal static string message_profile_15 {
            get {
                return ResourceManager.GetString("message_profile_15", resourceCulture);
            }
        }
        
        internal static string message_reg_01 {
            get {
                return ResourceManager.GetString("message_reg_01", resourceCulture);
            }
        }
        
        internal static string message_reg_03 {
            get {
                return ResourceManager.GetString("message_reg_03", resourceCulture);
            }
        }
        
        internal static string message_reg_04 {
            get {
                return ResourceManager.GetString("message_reg_04", resourceCulture);
            }
        }
        
        internal static string message_spam_01 {
            get {
                return ResourceManager.GetString("message_spam_01", resourceCulture);
            }
        }
        
        internal static string message_spam_02 {
            get {
                return ResourceManager.GetString("message_spam_02", resourceCulture);
            }
        }
        
        internal static string message_spam_03 {
            get {
                return ResourceManager.GetString("message_spam_03", resourceCulture);
            }
        }
        
        internal static string message_spam_04 {
            get {
                return ResourceManager.GetString("message_spam_04", resourceCulture);
            }
        }
        
        internal static string message_spam_05 {
            get {
                return ResourceManager.GetString("message_spam_05", resourceCulture);
            }
        }
        
        internal static string microsoftclientid {
            get {
                return ResourceManager.GetString("microsoftclientid", resourceCulture);
            }
        }
        
        internal static string microsoftclientsecrete {
            get {
                return ResourceManager.GetString("microsoftclientsecrete", resourceCulture);
            }
        }
        
        internal static string midphotobucketurl {
            get {
                return ResourceManager.GetString("midphotobucketurl", resourceCulture);
            }
        }
        
        internal static string midthumbbucketname {
            get {
                return ResourceManager.GetString("midthumbbucketname", resourceCulture);
            }
        }
        
        internal static string months {
            get {
                return ResourceManager.GetString("months", resourceCulture);
            }
        }
        
        internal static string monthysubscription {
            get {
                return ResourceManager.GetString("monthysubscription", resourceCulture);
            }
        }
        
        internal static string more {
            get {
                return ResourceManager.GetString("more", resourceCulture);
            }
        }
        
        internal static string morealbums {
            get {
                return ResourceManager.GetString("morealbums", resourceCulture);
            }
        }
        
        internal static string moreinformation {
            get {
                return ResourceManager.GetString("moreinformation", resourceCulture);
            }
        }
        
        internal static string morevideos {
            get {
                return ResourceManager.GetString("morevideos", resourceCulture);
            }
        }
        
        internal static string mostfavorited {
            get {
                return ResourceManager.GetString("mostfavorited", resourceCulture);
            }
        }
        
        internal static string mostliked {
            get {
                return ResourceManager.GetString("mostliked", resourceCulture);
            }
        }
        
        internal static string mostviewed {
            get {
                return ResourceManager.GetString("mostviewed", resourceCulture);
            }
        }
        
        internal static string movies {
            get {
                return ResourceManager.GetString("movies", resourceCulture);
            }
        }
        
        internal static string mthumbquality {
            get {
                return ResourceManager.GetString("mthumbquality", resourceCulture);
            }
        }
        
        internal static string multilogin {
            get {
                return ResourceManager.GetString("multilogin", resourceCulture);
            }
        }
        
        internal static string multiloginsettings {
            get {
                return ResourceManager.GetString("multiloginsettings", resourceCulture);
            }
        }
        
        internal static string multiplecategories {
            get {
                return ResourceManager.GetString("multiplecategories", resourceCulture);
            }
        }
        
        internal static string musics {
            get {
                return ResourceManager.GetString("musics", resourceCulture);
            }
        }
        
        internal static string myaccount {
            get {
                return ResourceManager.GetString("myaccount", resourceCulture);
            }
        }
        
        internal static string myaccount_03 {
            get {
                return ResourceManager.GetString("myaccount_03", resourceCulture);
            }
        }
        
        internal static string myalbums {
            get {
                return ResourceManager.GetString("myalbums", resourceCulture);
            }
        }
        
        internal static string myanswers {
            get {
                return ResourceManager.GetString("myanswers", resourceCulture);
            }
        }
        
        internal static string myaudioalbums {
            get {
                return ResourceManager.GetString("myaudioalbums", resourceCulture);
            }
        }
        
        internal static string myaudiofiles {
            get {
                return ResourceManager.GetString("myaudiofiles", resourceCulture);
            }
        }
        
        internal static string myblogs {
            get {
                return ResourceManager.GetString("myblogs", resourceCulture);
            }
        }
        
        internal static string mybookedevents {
            get {
                return ResourceManager.GetString("mybookedevents", resourceCulture);
            }
        }
        
        internal static string mychannel {
            get {
                return ResourceManager.GetString("mychannel", resourceCulture);
            }
        }
        
        internal static string myevents {
            get {
                return ResourceManager.GetString("myevents", resourceCulture);
            }
        }
        
        internal static string myfavaudiofiles {
            get {
                return ResourceManager.GetString("myfavaudiofiles", resourceCulture);
            }
        }
        
        internal static string myfavoritedaudioalbums {
            get {
                return ResourceManager.GetString("myfavoritedaudioalbums", resourceCulture);
            }
        }
        
        internal static string myfavoritedphotoalbums {
            get {
                return ResourceManager.GetString("myfavoritedphotoalbums", resourceCulture);
            }
        }
        
        internal static string myfavoritedvideoalbums {
            get {
                return ResourceManager.GetString("myfavoritedvideoalbums", resourceCulture);
            }
        }
        
        internal static string myfavphotos {
            get {
                return ResourceManager.GetString("myfavphotos", resourceCulture);
            }
        }
        
        internal static string myfavpolls {
            get {
                return ResourceManager.GetString("myfavpolls", resourceCulture);
            }
        }
        
        internal static string myfavquestions {
            get {
                return ResourceManager.GetString("myfavquestions", resourceCulture);
            }
        }
        
        internal static string myfavvideos {
            get {
                return ResourceManager.GetString("myfavvideos", resourceCulture);
            }
        }
        
        internal static string myforumtopics {
            get {
                return ResourceManager.GetString("myforumtopics", resourceCulture);
            }
        }
        
        internal static string mygroups {
            get {
                return ResourceManager.GetString("mygroups", resourceCulture);
            }
        }
        
        internal static string mylikedaudioalbums {
            get {
                return ResourceManager.GetString("mylikedaudioalbums", resourceCulture);
            }
        }
        
        internal static string mylikedaudiofiles {
            get {
                return ResourceManager.GetString("mylikedaudiofiles", resourceCulture);
            }
        }
    }
}
