namespace Resources {
    internal partial class privebex {
        
        internal static string authenticationfailed {
            get {
                return ResourceManager.GetString("authenticationfailed", resourceCulture);
            }
        }
        
        internal static string author {
            get {
                return ResourceManager.GetString("author", resourceCulture);
            }
        }
        
        internal static string authorizationfailed {
            get {
                return ResourceManager.GetString("authorizationfailed", resourceCulture);
            }
        }
        
        internal static string autolinking {
            get {
                return ResourceManager.GetString("autolinking", resourceCulture);
            }
        }
        
        internal static string automail {
            get {
                return ResourceManager.GetString("automail", resourceCulture);
            }
        }
        
        internal static string automatic {
            get {
                return ResourceManager.GetString("automatic", resourceCulture);
            }
        }
        
        internal static string automaticyoutubedatafeed {
            get {
                return ResourceManager.GetString("automaticyoutubedatafeed", resourceCulture);
            }
        }
        
        internal static string azure_mediaservices {
            get {
                return ResourceManager.GetString("azure_mediaservices", resourceCulture);
            }
        }
        
        internal static string backtophotos {
            get {
                return ResourceManager.GetString("backtophotos", resourceCulture);
            }
        }
        
        internal static string bestanswer {
            get {
                return ResourceManager.GetString("bestanswer", resourceCulture);
            }
        }
        
        internal static string blocked {
            get {
                return ResourceManager.GetString("blocked", resourceCulture);
            }
        }
        
        internal static string blockipaddress {
            get {
                return ResourceManager.GetString("blockipaddress", resourceCulture);
            }
        }
        
        internal static string blocknewip {
            get {
                return ResourceManager.GetString("blocknewip", resourceCulture);
            }
        }
        
        internal static string blockreporter {
            get {
                return ResourceManager.GetString("blockreporter", resourceCulture);
            }
        }
        
        internal static string blog {
            get {
                return ResourceManager.GetString("blog", resourceCulture);
            }
        }
        
        internal static string blogcategories {
            get {
                return ResourceManager.GetString("blogcategories", resourceCulture);
            }
        }
        
        internal static string blogmoderation {
            get {
                return ResourceManager.GetString("blogmoderation", resourceCulture);
            }
        }
        
        internal static string blogpost {
            get {
                return ResourceManager.GetString("blogpost", resourceCulture);
            }
        }
        
        internal static string blogs {
            get {
                return ResourceManager.GetString("blogs", resourceCulture);
            }
        }
        
        internal static string blogsetting01 {
            get {
                return ResourceManager.GetString("blogsetting01", resourceCulture);
            }
        }
        
        internal static string blogsetting02 {
            get {
                return ResourceManager.GetString("blogsetting02", resourceCulture);
            }
        }
        
        internal static string blogsetting03 {
            get {
                return ResourceManager.GetString("blogsetting03", resourceCulture);
            }
        }
        
        internal static string blogsetting04 {
            get {
                return ResourceManager.GetString("blogsetting04", resourceCulture);
            }
        }
        
        internal static string blogsetting05 {
            get {
                return ResourceManager.GetString("blogsetting05", resourceCulture);
            }
        }
        
        internal static string blogsetting06 {
            get {
                return ResourceManager.GetString("blogsetting06", resourceCulture);
            }
        }
        
        internal static string blogsetting07 {
            get {
                return ResourceManager.GetString("blogsetting07", resourceCulture);
            }
        }
        
        internal static string blogsetting08 {
            get {
                return ResourceManager.GetString("blogsetting08", resourceCulture);
            }
        }
        
        internal static string blogsetting09 {
            get {
                return ResourceManager.GetString("blogsetting09", resourceCulture);
            }
        }
        
        internal static string blogsetting10 {
            get {
                return ResourceManager.GetString("blogsetting10", resourceCulture);
            }
        }
        
        internal static string blogsetting11 {
            get {
                return ResourceManager.GetString("blogsetting11", resourceCulture);
            }
        }
        
        internal static string blogsetting12 {
            get {
                return ResourceManager.GetString("blogsetting12", resourceCulture);
            }
        }
        
        internal static string blogsetting13 {
            get {
                return ResourceManager.GetString("blogsetting13", resourceCulture);
            }
        }
        
        internal static string blogsetting14 {
            get {
                return ResourceManager.GetString("blogsetting14", resourceCulture);
            }
        }
        
        internal static string blogsetting15 {
            get {
                return ResourceManager.GetString("blogsetting15", resourceCulture);
            }
        }
        
        internal static string blogsetting16 {
            get {
                return ResourceManager.GetString("blogsetting16", resourceCulture);
            }
        }
        
        internal static string blogsetting17 {
            get {
                return ResourceManager.GetString("blogsetting17", resourceCulture);
            }
        }
        
        internal static string blogsetting18 {
            get {
                return ResourceManager.GetString("blogsetting18", resourceCulture);
            }
        }
        
        internal static string blogsetting19 {
            get {
                return ResourceManager.GetString("blogsetting19", resourceCulture);
            }
        }
        
        internal static string blogssettings {
            get {
                return ResourceManager.GetString("blogssettings", resourceCulture);
            }
        }
        
        internal static string blogstyle {
            get {
                return ResourceManager.GetString("blogstyle", resourceCulture);
            }
        }
        
        internal static string blogs_archivelist_meta {
            get {
                return ResourceManager.GetString("blogs_archivelist_meta", resourceCulture);
            }
        }
        
        internal static string blogs_archivelist_title {
            get {
                return ResourceManager.GetString("blogs_archivelist_title", resourceCulture);
            }
        }
        
        internal static string blogs_archive_default_meta {
            get {
                return ResourceManager.GetString("blogs_archive_default_meta", resourceCulture);
            }
        }
        
        internal static string blogs_archive_default_title {
            get {
                return ResourceManager.GetString("blogs_archive_default_title", resourceCulture);
            }
        }
        
        internal static string blogs_category_default_meta {
            get {
                return ResourceManager.GetString("blogs_category_default_meta", resourceCulture);
            }
        }
        
        internal static string blogs_category_default_title {
            get {
                return ResourceManager.GetString("blogs_category_default_title", resourceCulture);
            }
        }
        
        internal static string blogs_default_meta {
            get {
                return ResourceManager.GetString("blogs_default_meta", resourceCulture);
            }
        }
        
        internal static string blogs_default_title {
            get {
                return ResourceManager.GetString("blogs_default_title", resourceCulture);
            }
        }
        
        internal static string blogs_featured_meta {
            get {
                return ResourceManager.GetString("blogs_featured_meta", resourceCulture);
            }
        }
        
        internal static string blogs_featured_title {
            get {
                return ResourceManager.GetString("blogs_featured_title", resourceCulture);
            }
        }
        
        internal static string blogs_post_message_03 {
            get {
                return ResourceManager.GetString("blogs_post_message_03", resourceCulture);
            }
        }
        
        internal static string blogs_post_message_04 {
            get {
                return ResourceManager.GetString("blogs_post_message_04", resourceCulture);
            }
        }
        
        internal static string blogs_searchoptions {
            get {
                return ResourceManager.GetString("blogs_searchoptions", resourceCulture);
            }
        }
        
        internal static string blogs_tags_home_meta {
            get {
                return ResourceManager.GetString("blogs_tags_home_meta", resourceCulture);
            }
        }
        
        internal static string blogs_tags_home_title {
            get {
                return ResourceManager.GetString("blogs_tags_home_title", resourceCulture);
            }
        }
        
        internal static string blogs_tags_meta {
            get {
                return ResourceManager.GetString("blogs_tags_meta", resourceCulture);
            }
        }
        
        internal static string blogs_tags_title {
            get {
                return ResourceManager.GetString("blogs_tags_title", resourceCulture);
            }
        }
        
        internal static string blogs_tag_meta {
            get {
                return ResourceManager.GetString("blogs_tag_meta", resourceCulture);
            }
        }
        
        internal static string blogs_tag_title {
            get {
                return ResourceManager.GetString("blogs_tag_title", resourceCulture);
            }
        }
        
        internal static string blogs_thismonth_meta {
            get {
                return ResourceManager.GetString("blogs_thismonth_meta", resourceCulture);
            }
        }
        
        internal static string blogs_thismonth_title {
            get {
                return ResourceManager.GetString("blogs_thismonth_title", resourceCulture);
            }
        }
        
        internal static string blogs_thisweek_meta {
            get {
                return ResourceManager.GetString("blogs_thisweek_meta", resourceCulture);
            }
        }
        
        internal static string blogs_this_title {
            get {
                return ResourceManager.GetString("blogs_this_title", resourceCulture);
            }
        }
        
        internal static string blogs_today_meta {
            get {
                return ResourceManager.GetString("blogs_today_meta", resourceCulture);
            }
        }
        
        internal static string blogs_today_title {
            get {
                return ResourceManager.GetString("blogs_today_title", resourceCulture);
            }
        }
        
        internal static string booked {
            get {
                return ResourceManager.GetString("booked", resourceCulture);
            }
        }
        
        internal static string bookevent {
            get {
                return ResourceManager.GetString("bookevent", resourceCulture);
            }
        }
        
        internal static string books {
            get {
                return ResourceManager.GetString("books", resourceCulture);
            }
        }
        
        internal static string bothsiteembedvideos {
            get {
                return ResourceManager.GetString("bothsiteembedvideos", resourceCulture);
            }
        }
        
        internal static string browse {
            get {
                return ResourceManager.GetString("browse", resourceCulture);
            }
        }
        
        internal static string browseallgroupmembers {
            get {
                return ResourceManager.GetString("browseallgroupmembers", resourceCulture);
            }
        }
        
        internal static string browsephoto {
            get {
                return ResourceManager.GetString("browsephoto", resourceCulture);
            }
        }
        
        internal static string browseprofilephoto {
            get {
                return ResourceManager.GetString("browseprofilephoto", resourceCulture);
            }
        }
        
        internal static string cacheduration {
            get {
                return ResourceManager.GetString("cacheduration", resourceCulture);
            }
        }
        
        internal static string cancel {
            get {
                return ResourceManager.GetString("cancel", resourceCulture);
            }
        }
        
        internal static string categories {
            get {
                return ResourceManager.GetString("categories", resourceCulture);
            }
        }
        
        internal static string category {
            get {
                return ResourceManager.GetString("category", resourceCulture);
            }
        }
        
        internal static string categorylinkprocessing {
            get {
                return ResourceManager.GetString("categorylinkprocessing", resourceCulture);
            }
        }
        
        internal static string categorymanagement {
            get {
                return ResourceManager.GetString("categorymanagement", resourceCulture);
            }
        }
        
        internal static string categorytype {
            get {
                return ResourceManager.GetString("categorytype", resourceCulture);
            }
        }
        
        internal static string change {
            get {
                return ResourceManager.GetString("change", resourceCulture);
            }
        }
        
        internal static string changeemail {
            get {
                return ResourceManager.GetString("changeemail", resourceCulture);
            }
        }
        
        internal static string changepassword {
            get {
                return ResourceManager.GetString("changepassword", resourceCulture);
            }
        }
        
        internal static string channelpage {
            get {
                return ResourceManager.GetString("channelpage", resourceCulture);
            }
        }
        
        internal static string channels {
            get {
                return ResourceManager.GetString("channels", resourceCulture);
            }
        }
        
        internal static string channelviews {
            get {
                return ResourceManager.GetString("channelviews", resourceCulture);
            }
        }
        
        internal static string channel_accounttype_meta {
            get {
                return ResourceManager.GetString("channel_accounttype_meta", resourceCulture);
            }
        }
        
        internal static string channel_accounttype_title {
            get {
                return ResourceManager.GetString("channel_accounttype_title", resourceCulture);
            }
        }
        
        internal static string channel_default_meta {
            get {
                return ResourceManager.GetString("channel_default_meta", resourceCulture);
            }
        }
        
        internal static string channel_default_title {
            get {
                return ResourceManager.GetString("channel_default_title", resourceCulture);
            }
        }
        
        internal static string channel_view_meta {
            get {
                return ResourceManager.GetString("channel_view_meta", resourceCulture);
            }
        }
        
        internal static string channel_view_title {
            get {
                return ResourceManager.GetString("channel_view_title", resourceCulture);
            }
        }
        
        internal static string character {
            get {
                return ResourceManager.GetString("character", resourceCulture);
            }
        }
        
        internal static string charsleft {
            get {
                return ResourceManager.GetString("charsleft", resourceCulture);
            }
        }
        
        internal static string checkout {
            get {
                return ResourceManager.GetString("checkout", resourceCulture);
            }
        }
        
        internal static string checkyoutubevideostatus {
            get {
                return ResourceManager.GetString("checkyoutubevideostatus", resourceCulture);
            }
        }
        
        internal static string choosephoto {
            get {
                return ResourceManager.GetString("choosephoto", resourceCulture);
            }
        }
        
        internal static string choosestandardfeed {
            get {
                return ResourceManager.GetString("choosestandardfeed", resourceCulture);
            }
        }
        
        internal static string clearall {
            get {
                return ResourceManager.GetString("clearall", resourceCulture);
            }
        }
        
        internal static string close {
            get {
                return ResourceManager.GetString("close", resourceCulture);
            }
        }
        
        internal static string closed {
            get {
                return ResourceManager.GetString("closed", resourceCulture);
            }
        }
        
        internal static string closedgroup {
            get {
                return ResourceManager.GetString("closedgroup", resourceCulture);
            }
        }
        
        internal static string cloud {
            get {
                return ResourceManager.GetString("cloud", resourceCulture);
            }
        }
        
        internal static string cloudsetting01 {
            get {
                return ResourceManager.GetString("cloudsetting01", resourceCulture);
            }
        }
        
        internal static string cloudsetting02 {
            get {
                return ResourceManager.GetString("cloudsetting02", resourceCulture);
            }
        }
        
        internal static string cloudsetting03 {
            get {
                return ResourceManager.GetString("cloudsetting03", resourceCulture);
            }
        }
        
        internal static string cloudsetting04 {
            get {
                return ResourceManager.GetString("cloudsetting04", resourceCulture);
            }
        }
        
        internal static string cloudsettings {
            get {
                return ResourceManager.GetString("cloudsettings", resourceCulture);
            }
        }
        
        internal static string commentaccess {
            get {
                return ResourceManager.GetString("commentaccess", resourceCulture);
            }
        }
        
        internal static string commentdisabled {
            get {
                return ResourceManager.GetString("commentdisabled", resourceCulture);
            }
        }
        
        internal static string commentenabled {
            get {
                return ResourceManager.GetString("commentenabled", resourceCulture);
            }
        }
        
        internal static string comments {
            get {
                return ResourceManager.GetString("comments", resourceCulture);
            }
        }
        
        internal static string Communities {
            get {
                return ResourceManager.GetString("Communities", resourceCulture);
            }
        }
        
        internal static string community {
            get {
                return ResourceManager.GetString("community", resourceCulture);
            }
        }
        
        internal static string companies {
            get {
                return ResourceManager.GetString("companies", resourceCulture);
            }
        }
        
        internal static string complete {
            get {
                return ResourceManager.GetString("complete", resourceCulture);
            }
        }
        
        internal static string completeterm {
            get {
                return ResourceManager.GetString("completeterm", resourceCulture);
            }
        }
        
        internal static string completeyourregistration {
            get {
                return ResourceManager.GetString("completeyourregistration", resourceCulture);
            }
        }
        
        internal static string configurations {
            get {
                return ResourceManager.GetString("configurations", resourceCulture);
            }
        }
        
        internal static string confirmphotomsg {
            get {
                return ResourceManager.GetString("confirmphotomsg", resourceCulture);
            }
        }
        
        internal static string confirmvideomsg {
            get {
                return ResourceManager.GetString("confirmvideomsg", resourceCulture);
            }
        }
        
        internal static string contactus {
            get {
                return ResourceManager.GetString("contactus", resourceCulture);
            }
        }
        
        internal static string contactus_title {
            get {
                return ResourceManager.GetString("contactus_title", resourceCulture);
            }
        }
        
        internal static string content {
            get {
                return ResourceManager.GetString("content", resourceCulture);
            }
        }
        
        internal static string contentarchives {
            get {
                return ResourceManager.GetString("contentarchives", resourceCulture);
            }
        }
        
        internal static string contentscreening {
            get {
                return ResourceManager.GetString("contentscreening", resourceCulture);
            }
        }
        
        internal static string controlpanel {
            get {
                return ResourceManager.GetString("controlpanel", resourceCulture);
            }
        }
        
        internal static string controlpanelmsg {
            get {
                return ResourceManager.GetString("controlpanelmsg", resourceCulture);
            }
        }
        
        internal static string controlpanelmsg01 {
            get {
                return ResourceManager.GetString("controlpanelmsg01", resourceCulture);
            }
        }
        
        internal static string copyright {
            get {
                return ResourceManager.GetString("copyright", resourceCulture);
            }
        }
        
        internal static string coresections {
            get {
                return ResourceManager.GetString("coresections", resourceCulture);
            }
        }
        
        internal static string country {
            get {
                return ResourceManager.GetString("country", resourceCulture);
            }
        }
        
        internal static string coversettings {
            get {
                return ResourceManager.GetString("coversettings", resourceCulture);
            }
        }
        
        internal static string create {
            get {
                return ResourceManager.GetString("create", resourceCulture);
            }
        }
        
        internal static string createaccount {
            get {
                return ResourceManager.GetString("createaccount", resourceCulture);
            }
        }
        
        internal static string createalbum {
            get {
                return ResourceManager.GetString("createalbum", resourceCulture);
            }
        }
        
        internal static string createalbums {
            get {
                return ResourceManager.GetString("createalbums", resourceCulture);
            }
        }
        
        internal static string createaudioalbum {
            get {
                return ResourceManager.GetString("createaudioalbum", resourceCulture);
            }
        }
        
        internal static string createcategory {
            get {
                return ResourceManager.GetString("createcategory", resourceCulture);
            }
        }
        
        internal static string created {
            get {
                return ResourceManager.GetString("created", resourceCulture);
            }
        }
        
        internal static string createdby {
            get {
                return ResourceManager.GetString("createdby", resourceCulture);
            }
        }
        
        internal static string createforum {
            get {
                return ResourceManager.GetString("createforum", resourceCulture);
            }
        }
        
        internal static string creategroup {
            get {
                return ResourceManager.GetString("creategroup", resourceCulture);
            }
        }
        
        internal static string createnewmailtemplate {
            get {
                return ResourceManager.GetString("createnewmailtemplate", resourceCulture);
            }
        }
        
        internal static string createpackage {
            get {
                return ResourceManager.GetString("createpackage", resourceCulture);
            }
        }
        
        internal static string createphotoalbum {
            get {
                return ResourceManager.GetString("createphotoalbum", resourceCulture);
            }
        }
        
        internal static string createplaylist {
            get {
                return ResourceManager.GetString("createplaylist", resourceCulture);
            }
        }
        
        internal static string createpost {
            get {
                return ResourceManager.GetString("createpost", resourceCulture);
            }
        }
        
        internal static string createtemplate {
            get {
                return ResourceManager.GetString("createtemplate", resourceCulture);
            }
        }
        
        internal static string createtopic {
            get {
                return ResourceManager.GetString("createtopic", resourceCulture);
            }
        }
        
        internal static string createvideoalbum {
            get {
                return ResourceManager.GetString("createvideoalbum", resourceCulture);
            }
        }
        
        internal static string credits {
            get {
                return ResourceManager.GetString("credits", resourceCulture);
            }
        }
        
        internal static string cronejoblink {
            get {
                return ResourceManager.GetString("cronejoblink", resourceCulture);
            }
        }
        
        internal static string cronejobstatus {
            get {
                return ResourceManager.GetString("cronejobstatus", resourceCulture);
            }
        }
        
        internal static string currentcity {
            get {
                return ResourceManager.GetString("currentcity", resourceCulture);
            }
        }
        
        internal static string currentemail {
            get {
                return ResourceManager.GetString("currentemail", resourceCulture);
            }
        }
        
        internal static string customyoutubedatafeedsettings {
            get {
                return ResourceManager.GetString("customyoutubedatafeedsettings", resourceCulture);
            }
        }
        
        internal static string dataapisettings {
            get {
                return ResourceManager.GetString("dataapisettings", resourceCulture);
            }
        }
        
        internal static string date {
            get {
                return ResourceManager.GetString("date", resourceCulture);
            }
        }
        
        internal static string dateadded {
            get {
                return ResourceManager.GetString("dateadded", resourceCulture);
            }
        }
        
        internal static string datepurchased {
            get {
                return ResourceManager.GetString("datepurchased", resourceCulture);
            }
        }
        
        internal static string daysleft {
            get {
                return ResourceManager.GetString("daysleft", resourceCulture);
            }
        }
        
        internal static string delete {
            get {
                return ResourceManager.GetString("delete", resourceCulture);
            }
        }
        
        internal static string deletealbum {
            get {
                return ResourceManager.GetString("deletealbum", resourceCulture);
            }
        }
        
        internal static string deleteall {
            get {
                return ResourceManager.GetString("deleteall", resourceCulture);
            }
        }
        
        internal static string deleteallinactivetags {
            get {
                return ResourceManager.GetString("deleteallinactivetags", resourceCulture);
            }
        }
        
        internal static string deleteanswer {
            get {
                return ResourceManager.GetString("deleteanswer", resourceCulture);
            }
        }
        
        internal static string deletecategoryconfirmation {
            get {
                return ResourceManager.GetString("deletecategoryconfirmation", resourceCulture);
            }
        }
        
        internal static string deletecategorymsg {
            get {
                return ResourceManager.GetString("deletecategorymsg", resourceCulture);
            }
        }
        
        internal static string deleteinactivetags {
            get {
                return ResourceManager.GetString("deleteinactivetags", resourceCulture);
            }
        }
        
        internal static string deleteoriginalmedia {
            get {
                return ResourceManager.GetString("deleteoriginalmedia", resourceCulture);
            }
        }
        
        internal static string deletequestion {
            get {
                return ResourceManager.GetString("deletequestion", resourceCulture);
            }
        }
        
        internal static string deleterecord {
            get {
                return ResourceManager.GetString("deleterecord", resourceCulture);
            }
        }
        
        internal static string deleterecords {
            get {
                return ResourceManager.GetString("deleterecords", resourceCulture);
            }
        }
        
        internal static string deleteselected {
            get {
                return ResourceManager.GetString("deleteselected", resourceCulture);
            }
        }
        
        internal static string deleteselectedrecords {
            get {
                return ResourceManager.GetString("deleteselectedrecords", resourceCulture);
            }
        }
        
        internal static string describeyourself {
            get {
                return ResourceManager.GetString("describeyourself", resourceCulture);
            }
        }
        
        internal static string description {
            get {
                return ResourceManager.GetString("description", resourceCulture);
            }
        }
        
        internal static string detail {
            get {
                return ResourceManager.GetString("detail", resourceCulture);
            }
        }
        
        internal static string detailinformation {
            get {
                return ResourceManager.GetString("detailinformation", resourceCulture);
            }
        }
        
        internal static string detailprofile {
            get {
                return ResourceManager.GetString("detailprofile", resourceCulture);
            }
        }
        
        internal static string details {
            get {
                return ResourceManager.GetString("details", resourceCulture);
            }
        }
        
        internal static string dictionary {
            get {
                return ResourceManager.GetString("dictionary", resourceCulture);
            }
        }
        
        internal static string direct {
            get {
                return ResourceManager.GetString("direct", resourceCulture);
            }
        }
        
        internal static string directpublishing {
            get {
                return ResourceManager.GetString("directpublishing", resourceCulture);
            }
        }
        
        internal static string directupload {
            get {
                return ResourceManager.GetString("directupload", resourceCulture);
            }
        }
        
        internal static string directvideouploads {
            get {
                return ResourceManager.GetString("directvideouploads", resourceCulture);
            }
        }
        
        internal static string disable {
            get {
                return ResourceManager.GetString("disable", resourceCulture);
            }
        }
        
        internal static string disabled {
            get {
                return ResourceManager.GetString("disabled", resourceCulture);
            }
        }
        
        internal static string disabledrecordmsg {
            get {
                return ResourceManager.GetString("disabledrecordmsg", resourceCulture);
            }
        }
        
        internal static string disablerecord {
            get {
                return ResourceManager.GetString("disablerecord", resourceCulture);
            }
        }
        
        internal static string disableselectedrecords {
            get {
                return ResourceManager.GetString("disableselectedrecords", resourceCulture);
            }
        }
        
        internal static string discount {
            get {
                return ResourceManager.GetString("discount", resourceCulture);
            }
        }
        
        internal static string disliked {
            get {
                return ResourceManager.GetString("disliked", resourceCulture);
            }
        }
        
        internal static string dislikes {
            get {
                return ResourceManager.GetString("dislikes", resourceCulture);
            }
        }
        
        internal static string displayheadlines {
            get {
                return ResourceManager.GetString("displayheadlines", resourceCulture);
            }
        }
        
        internal static string displaylabelcounter {
            get {
                return ResourceManager.GetString("displaylabelcounter", resourceCulture);
            }
        }
        
        internal static string displaylabels {
            get {
                return ResourceManager.GetString("displaylabels", resourceCulture);
            }
        }
        
        internal static string displaynewsletter {
            get {
                return ResourceManager.GetString("displaynewsletter", resourceCulture);
            }
        }
        
        internal static string dollar {
            get {
                return ResourceManager.GetString("dollar", resourceCulture);
            }
        }
        
        internal static string dontallow {
            get {
                return ResourceManager.GetString("dontallow", resourceCulture);
            }
        }
        
        internal static string download {
            get {
                return ResourceManager.GetString("download", resourceCulture);
            }
        }
        
        internal static string downloadoptions {
            get {
                return ResourceManager.GetString("downloadoptions", resourceCulture);
            }
        }
        
        internal static string downloads {
            get {
                return ResourceManager.GetString("downloads", resourceCulture);
            }
        }
        
        internal static string edit {
            get {
                return ResourceManager.GetString("edit", resourceCulture);
            }
        }
        
        internal static string editanswer {
            get {
                return ResourceManager.GetString("editanswer", resourceCulture);
            }
        }
        
        internal static string editgroup {
            get {
                return ResourceManager.GetString("editgroup", resourceCulture);
            }
        }
        
        internal static string editinformation {
            get {
                return ResourceManager.GetString("editinformation", resourceCulture);
            }
        }
        
        internal static string editorpicked {
            get {
                return ResourceManager.GetString("editorpicked", resourceCulture);
            }
        }
        
        internal static string editprofile {
            get {
                return ResourceManager.GetString("editprofile", resourceCulture);
            }
        }
        
        internal static string editquestion {
            get {
                return ResourceManager.GetString("editquestion", resourceCulture);
            }
        }
        
        internal static string editrecord {
            get {
                return ResourceManager.GetString("editrecord", resourceCulture);
            }
        }
        
        internal static string edit_answer_01 {
            get {
                return ResourceManager.GetString("edit_answer_01", resourceCulture);
            }
        }
        
        internal static string edtanswer {
            get {
                return ResourceManager.GetString("edtanswer", resourceCulture);
            }
        }
        
        internal static string education {
            get {
                return ResourceManager.GetString("education", resourceCulture);
            }
        }
        
        internal static string emailaddress {
            get {
                return ResourceManager.GetString("emailaddress", resourceCulture);
            }
        }
        
        internal static string emailalreadyexist {
            get {
                return ResourceManager.GetString("emailalreadyexist", resourceCulture);
            }
        }
        
        internal static string emaildisplayname {
            get {
                return ResourceManager.GetString("emaildisplayname", resourceCulture);
            }
        }
        
        internal static string emailoptions {
            get {
                return ResourceManager.GetString("emailoptions", resourceCulture);
            }
        }
        
        internal static string emailorusername {
            get {
                return ResourceManager.GetString("emailorusername", resourceCulture);
            }
        }
        
        internal static string embedaudio {
            get {
                return ResourceManager.GetString("embedaudio", resourceCulture);
            }
        }
        
        internal static string embedaudiofile {
            get {
                return ResourceManager.GetString("embedaudiofile", resourceCulture);
            }
        }
        
        internal static string embedcode {
            get {
                return ResourceManager.GetString("embedcode", resourceCulture);
            }
        }
        
        internal static string embedmediafile {
            get {
                return ResourceManager.GetString("embedmediafile", resourceCulture);
            }
        }
        
        internal static string embednotavailable {
            get {
                return ResourceManager.GetString("embednotavailable", resourceCulture);
            }
        }
        
        internal static string embedphotomsg {
            get {
                return ResourceManager.GetString("embedphotomsg", resourceCulture);
            }
        }
        
        internal static string embedthis {
            get {
                return ResourceManager.GetString("embedthis", resourceCulture);
            }
        }
        
        internal static string embedvideo {
            get {
                return ResourceManager.GetString("embedvideo", resourceCulture);
            }
        }
        
        internal static string embedvideomsg01 {
            get {
                return ResourceManager.GetString("embedvideomsg01", resourceCulture);
            }
        }
        
        internal static string embedvideos {
            get {
                return ResourceManager.GetString("embedvideos", resourceCulture);
            }
        }
        
        internal static string embed_video_01 {
            get {
                return ResourceManager.GetString("embed_video_01", resourceCulture);
            }
        }
        
        internal static string enable {
            get {
                return ResourceManager.GetString("enable", resourceCulture);
            }
        }
        
        internal static string enableblogsearch {
            get {
                return ResourceManager.GetString("enableblogsearch", resourceCulture);
            }
        }
        
        internal static string enabled {
            get {
                return ResourceManager.GetString("enabled", resourceCulture);
            }
        }
        
        internal static string enablefacebook {
            get {
                return ResourceManager.GetString("enablefacebook", resourceCulture);
            }
        }
        
        internal static string enablegoogleplus {
            get {
                return ResourceManager.GetString("enablegoogleplus", resourceCulture);
            }
        }
        
        internal static string enablemediastorage {
            get {
                return ResourceManager.GetString("enablemediastorage", resourceCulture);
            }
        }
        
        internal static string enablemicrosoft {
            get {
                return ResourceManager.GetString("enablemicrosoft", resourceCulture);
            }
        }
        
        internal static string enablephotostorage {
            get {
                return ResourceManager.GetString("enablephotostorage", resourceCulture);
            }
        }
        
        internal static string enablerecord {
            get {
                return ResourceManager.GetString("enablerecord", resourceCulture);
            }
        }
        
        internal static string enableselectedrecords {
            get {
                return ResourceManager.GetString("enableselectedrecords", resourceCulture);
            }
        }
        
        internal static string enabletwitter {
            get {
                return ResourceManager.GetString("enabletwitter", resourceCulture);
            }
        }
        
        internal static string enablevastad {
            get {
                return ResourceManager.GetString("enablevastad", resourceCulture);
            }
        }
        
        internal static string enablevideojs {
            get {
                return ResourceManager.GetString("enablevideojs", resourceCulture);
            }
        }
        
        internal static string encodingoption {
            get {
                return ResourceManager.GetString("encodingoption", resourceCulture);
            }
        }
        
        internal static string enter {
            get {
                return ResourceManager.GetString("enter", resourceCulture);
            }
        }
        
        internal static string enterdescription {
            get {
                return ResourceManager.GetString("enterdescription", resourceCulture);
            }
        }
        
        internal static string enteremailaddress {
            get {
                return ResourceManager.GetString("enteremailaddress", resourceCulture);
            }
        }
        
        internal static string enterfetchurl {
            get {
                return ResourceManager.GetString("enterfetchurl", resourceCulture);
            }
        }
        
        internal static string enterimageurl {
            get {
                return ResourceManager.GetString("enterimageurl", resourceCulture);
            }
        }
        
        internal static string enterkey {
            get {
                return ResourceManager.GetString("enterkey", resourceCulture);
            }
        }
        
        internal static string enterpicturecaption {
            get {
                return ResourceManager.GetString("enterpicturecaption", resourceCulture);
            }
        }
        
        internal static string entersearchterm {
            get {
                return ResourceManager.GetString("entersearchterm", resourceCulture);
            }
        }
        
        internal static string entersubject {
            get {
                return ResourceManager.GetString("entersubject", resourceCulture);
            }
        }
        
        internal static string entertagsseparatedbycomma {
            get {
                return ResourceManager.GetString("entertagsseparatedbycomma", resourceCulture);
            }
        }
        
        internal static string entertitle {
            get {
                return ResourceManager.GetString("entertitle", resourceCulture);
            }
        }
        
        internal static string enterusernamepassword {
            get {
                return ResourceManager.GetString("enterusernamepassword", resourceCulture);
            }
        }
        
        internal static string entervalidkey {
            get {
                return ResourceManager.GetString("entervalidkey", resourceCulture);
            }
        }
        
        internal static string erroroccupred {
            get {
                return ResourceManager.GetString("erroroccupred", resourceCulture);
            }
        }
        
        internal static string erroroccuredtext {
            get {
                return ResourceManager.GetString("erroroccuredtext", resourceCulture);
            }
        }
        
        internal static string erroroccuredwhileuploading {
            get {
                return ResourceManager.GetString("erroroccuredwhileuploading", resourceCulture);
            }
        }
        
        internal static string errorprocessingvideos {
            get {
                return ResourceManager.GetString("errorprocessingvideos", resourceCulture);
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
        
        internal static string featured {
            get {
                return ResourceManager.GetString("featured", resourceCulture);
            }
        }
    }
}
