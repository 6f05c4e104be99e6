namespace Resources {
    internal partial class privebex {
        
        internal static string qamanagement {
            get {
                return ResourceManager.GetString("qamanagement", resourceCulture);
            }
        }

        internal static string qastyle {
            get {
                return ResourceManager.GetString("qastyle", resourceCulture);
            }
        }

        internal static string qa_advance_search {
            get {
                return ResourceManager.GetString("qa_advance_search", resourceCulture);
            }
        }
        
        internal static string qa_ans_meta {
            get {
                return ResourceManager.GetString("qa_ans_meta", resourceCulture);
            }
        }
        
        internal static string qa_ans_title {
            get {
                return ResourceManager.GetString("qa_ans_title", resourceCulture);
            }
        }
        
        internal static string qa_archivelist_meta {
            get {
                return ResourceManager.GetString("qa_archivelist_meta", resourceCulture);
            }
        }
        
        internal static string qa_archivelist_title {
            get {
                return ResourceManager.GetString("qa_archivelist_title", resourceCulture);
            }
        }
        
        internal static string qa_archive_default_meta {
            get {
                return ResourceManager.GetString("qa_archive_default_meta", resourceCulture);
            }
        }
        
        internal static string qa_archive_default_title {
            get {
                return ResourceManager.GetString("qa_archive_default_title", resourceCulture);
            }
        }
        
        internal static string qa_ask_title {
            get {
                return ResourceManager.GetString("qa_ask_title", resourceCulture);
            }
        }
        
        internal static string qa_categories {
            get {
                return ResourceManager.GetString("qa_categories", resourceCulture);
            }
        }
        
        internal static string qa_category_default_meta {
            get {
                return ResourceManager.GetString("qa_category_default_meta", resourceCulture);
            }
        }
        
        internal static string qa_category_default_title {
            get {
                return ResourceManager.GetString("qa_category_default_title", resourceCulture);
            }
        }
        
        internal static string qa_default_meta {
            get {
                return ResourceManager.GetString("qa_default_meta", resourceCulture);
            }
        }
        
        internal static string qa_default_title {
            get {
                return ResourceManager.GetString("qa_default_title", resourceCulture);
            }
        }
        
        internal static string qa_featured_meta {
            get {
                return ResourceManager.GetString("qa_featured_meta", resourceCulture);
            }
        }
        
        internal static string qa_featured_title {
            get {
                return ResourceManager.GetString("qa_featured_title", resourceCulture);
            }
        }
        
        internal static string qa_popular_meta {
            get {
                return ResourceManager.GetString("qa_popular_meta", resourceCulture);
            }
        }
        
        internal static string qa_popular_title {
            get {
                return ResourceManager.GetString("qa_popular_title", resourceCulture);
            }
        }
        
        internal static string qa_resolved_meta {
            get {
                return ResourceManager.GetString("qa_resolved_meta", resourceCulture);
            }
        }
        
        internal static string qa_resolved_title {
            get {
                return ResourceManager.GetString("qa_resolved_title", resourceCulture);
            }
        }
        
        internal static string qa_tags_meta {
            get {
                return ResourceManager.GetString("qa_tags_meta", resourceCulture);
            }
        }
        
        internal static string qa_tags_title {
            get {
                return ResourceManager.GetString("qa_tags_title", resourceCulture);
            }
        }
        
        internal static string qa_tag_meta {
            get {
                return ResourceManager.GetString("qa_tag_meta", resourceCulture);
            }
        }
        
        internal static string qa_tag_title {
            get {
                return ResourceManager.GetString("qa_tag_title", resourceCulture);
            }
        }
        
        internal static string qa_thismonth_meta {
            get {
                return ResourceManager.GetString("qa_thismonth_meta", resourceCulture);
            }
        }
        
        internal static string qa_thismonth_title {
            get {
                return ResourceManager.GetString("qa_thismonth_title", resourceCulture);
            }
        }
        
        internal static string qa_thisweek_meta {
            get {
                return ResourceManager.GetString("qa_thisweek_meta", resourceCulture);
            }
        }
        
        internal static string qa_this_title {
            get {
                return ResourceManager.GetString("qa_this_title", resourceCulture);
            }
        }
        
        internal static string qa_today_meta {
            get {
                return ResourceManager.GetString("qa_today_meta", resourceCulture);
            }
        }
        
        internal static string qa_today_title {
            get {
                return ResourceManager.GetString("qa_today_title", resourceCulture);
            }
        }
        
        internal static string qa_validation_msg {
            get {
                return ResourceManager.GetString("qa_validation_msg", resourceCulture);
            }
        }
        
        internal static string qa_validation_msg_02 {
            get {
                return ResourceManager.GetString("qa_validation_msg_02", resourceCulture);
            }
        }
        
        internal static string qa_validation_msg_03 {
            get {
                return ResourceManager.GetString("qa_validation_msg_03", resourceCulture);
            }
        }
        
        internal static string qa_validation_msg_04 {
            get {
                return ResourceManager.GetString("qa_validation_msg_04", resourceCulture);
            }
        }
        
        internal static string qa_validation_msg_05 {
            get {
                return ResourceManager.GetString("qa_validation_msg_05", resourceCulture);
            }
        }

        internal static string questionposted {
            get {
                return ResourceManager.GetString("questionposted", resourceCulture);
            }
        }

        internal static string questions {
            get {
                return ResourceManager.GetString("questions", resourceCulture);
            }
        }
        
        internal static string questionupdated {
            get {
                return ResourceManager.GetString("questionupdated", resourceCulture);
            }
        }
        
        internal static string question_msg_01 {
            get {
                return ResourceManager.GetString("question_msg_01", resourceCulture);
            }
        }
        
        internal static string question_msg_02 {
            get {
                return ResourceManager.GetString("question_msg_02", resourceCulture);
            }
        }
        
        internal static string question_msg_03 {
            get {
                return ResourceManager.GetString("question_msg_03", resourceCulture);
            }
        }
        
        internal static string question_msg_04 {
            get {
                return ResourceManager.GetString("question_msg_04", resourceCulture);
            }
        }
        
        internal static string question_msg_05 {
            get {
                return ResourceManager.GetString("question_msg_05", resourceCulture);
            }
        }
        
        internal static string question_msg_06 {
            get {
                return ResourceManager.GetString("question_msg_06", resourceCulture);
            }
        }
        
        internal static string quote {
            get {
                return ResourceManager.GetString("quote", resourceCulture);
            }
        }
        
        internal static string rating {
            get {
                return ResourceManager.GetString("rating", resourceCulture);
            }
        }
        
        internal static string ratingdisabledonthis {
            get {
                return ResourceManager.GetString("ratingdisabledonthis", resourceCulture);
            }
        }
        
        internal static string ratings {
            get {
                return ResourceManager.GetString("ratings", resourceCulture);
            }
        }
        
        internal static string readmore {
            get {
                return ResourceManager.GetString("readmore", resourceCulture);
            }
        }
        
        internal static string reason {
            get {
                return ResourceManager.GetString("reason", resourceCulture);
            }
        }
        
        internal static string recent {
            get {
                return ResourceManager.GetString("recent", resourceCulture);
            }
        }
        
        internal static string recentloginactivity {
            get {
                return ResourceManager.GetString("recentloginactivity", resourceCulture);
            }
        }
        
        internal static string recentlyadded {
            get {
                return ResourceManager.GetString("recentlyadded", resourceCulture);
            }
        }
        
        internal static string recordaddedsuccessfully {
            get {
                return ResourceManager.GetString("recordaddedsuccessfully", resourceCulture);
            }
        }
        
        internal static string recordalreadyexist {
            get {
                return ResourceManager.GetString("recordalreadyexist", resourceCulture);
            }
        }
        
        internal static string recorddeletedsuccessfully {
            get {
                return ResourceManager.GetString("recorddeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string records {
            get {
                return ResourceManager.GetString("records", resourceCulture);
            }
        }
        
        internal static string recordsaddedsuccessfully {
            get {
                return ResourceManager.GetString("recordsaddedsuccessfully", resourceCulture);
            }
        }
        
        internal static string recordsapprovedsuccessfully {
            get {
                return ResourceManager.GetString("recordsapprovedsuccessfully", resourceCulture);
            }
        }
        
        internal static string recordsdeletedsuccessfully {
            get {
                return ResourceManager.GetString("recordsdeletedsuccessfully", resourceCulture);
            }
        }
        
        internal static string recordsdisabledsuccessfully {
            get {
                return ResourceManager.GetString("recordsdisabledsuccessfully", resourceCulture);
            }
        }
        
        internal static string recordsenabledsuccessfully {
            get {
                return ResourceManager.GetString("recordsenabledsuccessfully", resourceCulture);
            }
        }
        
        internal static string recordsunapprovedsuccessfully {
            get {
                return ResourceManager.GetString("recordsunapprovedsuccessfully", resourceCulture);
            }
        }
        
        internal static string recordsupdatedsuccessfully {
            get {
                return ResourceManager.GetString("recordsupdatedsuccessfully", resourceCulture);
            }
        }
        
        internal static string recordupdatedsuccessfully {
            get {
                return ResourceManager.GetString("recordupdatedsuccessfully", resourceCulture);
            }
        }
        
        internal static string region {
            get {
                return ResourceManager.GetString("region", resourceCulture);
            }
        }
        
        internal static string register {
            get {
                return ResourceManager.GetString("register", resourceCulture);
            }
        }
        
        internal static string registeration_message {
            get {
                return ResourceManager.GetString("registeration_message", resourceCulture);
            }
        }
        
        internal static string registernewlanguage {
            get {
                return ResourceManager.GetString("registernewlanguage", resourceCulture);
            }
        }

        internal static string register_page_title {
            get {
                return ResourceManager.GetString("register_page_title", resourceCulture);
            }
        }
        
        internal static string registrationkeyvalidationfailed {
            get {
                return ResourceManager.GetString("registrationkeyvalidationfailed", resourceCulture);
            }
        }
        
        internal static string registrationverification {
            get {
                return ResourceManager.GetString("registrationverification", resourceCulture);
            }
        }
        
        internal static string reject {
            get {
                return ResourceManager.GetString("reject", resourceCulture);
            }
        }
        
        internal static string related {
            get {
                return ResourceManager.GetString("related", resourceCulture);
            }
        }
        
        internal static string relatedposts {
            get {
                return ResourceManager.GetString("relatedposts", resourceCulture);
            }
        }
        
        internal static string relationshipstatus {
            get {
                return ResourceManager.GetString("relationshipstatus", resourceCulture);
            }
        }
        
        internal static string relevance {
            get {
                return ResourceManager.GetString("relevance", resourceCulture);
            }
        }
        
        internal static string rememberme {
            get {
                return ResourceManager.GetString("rememberme", resourceCulture);
            }
        }
        
        internal static string remove {
            get {
                return ResourceManager.GetString("remove", resourceCulture);
            }
        }
        
        internal static string removephotos {
            get {
                return ResourceManager.GetString("removephotos", resourceCulture);
            }
        }
        
        internal static string repeatepassword {
            get {
                return ResourceManager.GetString("repeatepassword", resourceCulture);
            }
        }
        
        internal static string replies {
            get {
                return ResourceManager.GetString("replies", resourceCulture);
            }
        }
        
        internal static string reply {
            get {
                return ResourceManager.GetString("reply", resourceCulture);
            }
        }
        
        internal static string report {
            get {
                return ResourceManager.GetString("report", resourceCulture);
            }
        }
        
        internal static string reset {
            get {
                return ResourceManager.GetString("reset", resourceCulture);
            }
        }
        
        internal static string resetselectedrecords {
            get {
                return ResourceManager.GetString("resetselectedrecords", resourceCulture);
            }
        }
        
        internal static string resizeanddownload {
            get {
                return ResourceManager.GetString("resizeanddownload", resourceCulture);
            }
        }
        
        internal static string resolve {
            get {
                return ResourceManager.GetString("resolve", resourceCulture);
            }
        }
        
        internal static string resolved {
            get {
                return ResourceManager.GetString("resolved", resourceCulture);
            }
        }
        
        internal static string restrictedusernames {
            get {
                return ResourceManager.GetString("restrictedusernames", resourceCulture);
            }
        }
        
        internal static string restrictedwords {
            get {
                return ResourceManager.GetString("restrictedwords", resourceCulture);
            }
        }
        
        internal static string retypenewpassword {
            get {
                return ResourceManager.GetString("retypenewpassword", resourceCulture);
            }
        }
        
        internal static string reviewtype {
            get {
                return ResourceManager.GetString("reviewtype", resourceCulture);
            }
        }
        
        internal static string savechanges {
            get {
                return ResourceManager.GetString("savechanges", resourceCulture);
            }
        }
        
        internal static string schools {
            get {
                return ResourceManager.GetString("schools", resourceCulture);
            }
        }
        
        internal static string screen {
            get {
                return ResourceManager.GetString("screen", resourceCulture);
            }
        }
        
        internal static string screencontent {
            get {
                return ResourceManager.GetString("screencontent", resourceCulture);
            }
        }
        
        internal static string screencontentmsg {
            get {
                return ResourceManager.GetString("screencontentmsg", resourceCulture);
            }
        }
        
        internal static string screeningmanagement {
            get {
                return ResourceManager.GetString("screeningmanagement", resourceCulture);
            }
        }
        
        internal static string screeningwords {
            get {
                return ResourceManager.GetString("screeningwords", resourceCulture);
            }
        }
        
        internal static string screenreplace {
            get {
                return ResourceManager.GetString("screenreplace", resourceCulture);
            }
        }
        
        internal static string screenwords {
            get {
                return ResourceManager.GetString("screenwords", resourceCulture);
            }
        }
        
        internal static string search {
            get {
                return ResourceManager.GetString("search", resourceCulture);
            }
        }
        
        internal static string searchauthor {
            get {
                return ResourceManager.GetString("searchauthor", resourceCulture);
            }
        }
        
        internal static string searchkeyword {
            get {
                return ResourceManager.GetString("searchkeyword", resourceCulture);
            }
        }
        
        internal static string searchoption {
            get {
                return ResourceManager.GetString("searchoption", resourceCulture);
            }
        }
        
        internal static string searchrecords {
            get {
                return ResourceManager.GetString("searchrecords", resourceCulture);
            }
        }
        
        internal static string searchresult {
            get {
                return ResourceManager.GetString("searchresult", resourceCulture);
            }
        }
        
        internal static string search_placeholder {
            get {
                return ResourceManager.GetString("search_placeholder", resourceCulture);
            }
        }
        
        internal static string secretekey {
            get {
                return ResourceManager.GetString("secretekey", resourceCulture);
            }
        }
        
        internal static string section_settings {
            get {
                return ResourceManager.GetString("section_settings", resourceCulture);
            }
        }
        
        internal static string seeall {
            get {
                return ResourceManager.GetString("seeall", resourceCulture);
            }
        }
        
        internal static string select {
            get {
                return ResourceManager.GetString("select", resourceCulture);
            }
        }
        
        internal static string selectalbum {
            get {
                return ResourceManager.GetString("selectalbum", resourceCulture);
            }
        }
        
        internal static string selectall {
            get {
                return ResourceManager.GetString("selectall", resourceCulture);
            }
        }
        
        internal static string selectareason {
            get {
                return ResourceManager.GetString("selectareason", resourceCulture);
            }
        }
        
        internal static string selectatleastonecategory {
            get {
                return ResourceManager.GetString("selectatleastonecategory", resourceCulture);
            }
        }
        
        internal static string selectaudio {
            get {
                return ResourceManager.GetString("selectaudio", resourceCulture);
            }
        }
        
        internal static string selectcategories {
            get {
                return ResourceManager.GetString("selectcategories", resourceCulture);
            }
        }
        
        internal static string selectcategory {
            get {
                return ResourceManager.GetString("selectcategory", resourceCulture);
            }
        }
        
        internal static string selectcountry {
            get {
                return ResourceManager.GetString("selectcountry", resourceCulture);
            }
        }
        
        internal static string selectcurrency {
            get {
                return ResourceManager.GetString("selectcurrency", resourceCulture);
            }
        }
        
        internal static string selected {
            get {
                return ResourceManager.GetString("selected", resourceCulture);
            }
        }
        
        internal static string selectedphotosremoved {
            get {
                return ResourceManager.GetString("selectedphotosremoved", resourceCulture);
            }
        }
        
        internal static string selectedrecordmarkedas {
            get {
                return ResourceManager.GetString("selectedrecordmarkedas", resourceCulture);
            }
        }
        
        internal static string selectedrecordsdisapproved {
            get {
                return ResourceManager.GetString("selectedrecordsdisapproved", resourceCulture);
            }
        }
        
        internal static string selectedrecordslocked {
            get {
                return ResourceManager.GetString("selectedrecordslocked", resourceCulture);
            }
        }
        
        internal static string selectedrecordsmarekdasimage {
            get {
                return ResourceManager.GetString("selectedrecordsmarekdasimage", resourceCulture);
            }
        }
        
        internal static string selectedrecordsmarkedasclosed {
            get {
                return ResourceManager.GetString("selectedrecordsmarkedasclosed", resourceCulture);
            }
        }
        
        internal static string selectedrecordsmarkedaswallpaper {
            get {
                return ResourceManager.GetString("selectedrecordsmarkedaswallpaper", resourceCulture);
            }
        }
        
        internal static string selectedrecordspremium {
            get {
                return ResourceManager.GetString("selectedrecordspremium", resourceCulture);
            }
        }
        
        internal static string selectedrecordsunlocked {
            get {
                return ResourceManager.GetString("selectedrecordsunlocked", resourceCulture);
            }
        }
        
        internal static string selectfiles {
            get {
                return ResourceManager.GetString("selectfiles", resourceCulture);
            }
        }
        
        internal static string selectforum {
            get {
                return ResourceManager.GetString("selectforum", resourceCulture);
            }
        }
        
        internal static string selectlanguage {
            get {
                return ResourceManager.GetString("selectlanguage", resourceCulture);
            }
        }
        
        internal static string selectoneormorecategories {
            get {
                return ResourceManager.GetString("selectoneormorecategories", resourceCulture);
            }
        }
        
        internal static string selectphotos {
            get {
                return ResourceManager.GetString("selectphotos", resourceCulture);
            }
        }
        
        internal static string selectrecord {
            get {
                return ResourceManager.GetString("selectrecord", resourceCulture);
            }
        }
        
        internal static string selectrecords {
            get {
                return ResourceManager.GetString("selectrecords", resourceCulture);
            }
        }
        
        internal static string selectvideo {
            get {
                return ResourceManager.GetString("selectvideo", resourceCulture);
            }
        }
        
        internal static string sendmailtosubscribers {
            get {
                return ResourceManager.GetString("sendmailtosubscribers", resourceCulture);
            }
        }
        
        internal static string sendmessage {
            get {
                return ResourceManager.GetString("sendmessage", resourceCulture);
            }
        }
        
        internal static string sendrequest {
            get {
                return ResourceManager.GetString("sendrequest", resourceCulture);
            }
        }
        
        internal static string sent {
            get {
                return ResourceManager.GetString("sent", resourceCulture);
            }
        }
        
        internal static string separatedbycomma {
            get {
                return ResourceManager.GetString("separatedbycomma", resourceCulture);
            }
        }
        
        internal static string settings {
            get {
                return ResourceManager.GetString("settings", resourceCulture);
            }
        }
        
        internal static string setvideo {
            get {
                return ResourceManager.GetString("setvideo", resourceCulture);
            }
        }
        
        internal static string share {
            get {
                return ResourceManager.GetString("share", resourceCulture);
            }
        }
        
        internal static string shareorembedthis {
            get {
                return ResourceManager.GetString("shareorembedthis", resourceCulture);
            }
        }
        
        internal static string sharethis {
            get {
                return ResourceManager.GetString("sharethis", resourceCulture);
            }
        }

        internal static string sheduledpublishing {
            get {
                return ResourceManager.GetString("sheduledpublishing", resourceCulture);
            }
        }
        
        internal static string showauthor {
            get {
                return ResourceManager.GetString("showauthor", resourceCulture);
            }
        }
        
        internal static string showExpire {
            get {
                return ResourceManager.GetString("showExpire", resourceCulture);
            }
        }
        
        internal static string showing {
            get {
                return ResourceManager.GetString("showing", resourceCulture);
            }
        }
        
        internal static string showmaxheadlines {
            get {
                return ResourceManager.GetString("showmaxheadlines", resourceCulture);
            }
        }
        
        internal static string showmore {
            get {
                return ResourceManager.GetString("showmore", resourceCulture);
            }
        }
        
        internal static string showpostdate {
            get {
                return ResourceManager.GetString("showpostdate", resourceCulture);
            }
        }
        
        internal static string signin {
            get {
                return ResourceManager.GetString("signin", resourceCulture);
            }
        }
        
        internal static string signinorsignup {
            get {
                return ResourceManager.GetString("signinorsignup", resourceCulture);
            }
        }
        
        internal static string signout {
            get {
                return ResourceManager.GetString("signout", resourceCulture);
            }
        }
        
        internal static string signup {
            get {
                return ResourceManager.GetString("signup", resourceCulture);
            }
        }
        
        internal static string single {
            get {
                return ResourceManager.GetString("single", resourceCulture);
            }
        }
        
        internal static string sitemap {
            get {
                return ResourceManager.GetString("sitemap", resourceCulture);
            }
        }

        internal static string sitesettings {
            get {
                return ResourceManager.GetString("sitesettings", resourceCulture);
            }
        }

        internal static string sitevideos {
            get {
                return ResourceManager.GetString("sitevideos", resourceCulture);
            }
        }

        internal static string sizeimage {
            get {
                return ResourceManager.GetString("sizeimage", resourceCulture);
            }
        }

        internal static string social {
            get {
                return ResourceManager.GetString("social", resourceCulture);
            }
        }

        internal static string socialsettings {
            get {
                return ResourceManager.GetString("socialsettings", resourceCulture);
            }
        }
        
        internal static string sortby {
            get {
                return ResourceManager.GetString("sortby", resourceCulture);
            }
        }
        
        internal static string spamcount {
            get {
                return ResourceManager.GetString("spamcount", resourceCulture);
            }
        }
        
        internal static string standard {
            get {
                return ResourceManager.GetString("standard", resourceCulture);
            }
        }
        
        internal static string startuploading {
            get {
                return ResourceManager.GetString("startuploading", resourceCulture);
            }
        }
        
        internal static string statistics {
            get {
                return ResourceManager.GetString("statistics", resourceCulture);
            }
        }
        
        internal static string status {
            get {
                return ResourceManager.GetString("status", resourceCulture);
            }
        }
        
        internal static string storeipaddress {
            get {
                return ResourceManager.GetString("storeipaddress", resourceCulture);
            }
        }
        
        internal static string storesearches {
            get {
                return ResourceManager.GetString("storesearches", resourceCulture);
            }
        }
        
        internal static string streamingaudiodomainname {
            get {
                return ResourceManager.GetString("streamingaudiodomainname", resourceCulture);
            }
        }
        
        internal static string streamingdomainname {
            get {
                return ResourceManager.GetString("streamingdomainname", resourceCulture);
            }
        }
        
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        internal static string subject {
            get {
                return ResourceManager.GetString("subject", resourceCulture);
            }
        }
        
        internal static string submit {
            get {
                return ResourceManager.GetString("submit", resourceCulture);
            }
        }

        internal static string subscribe {
            get {
                return ResourceManager.GetString("subscribe", resourceCulture);
            }
        }

        internal static string subscribedmember {
            get {
                return ResourceManager.GetString("subscribedmember", resourceCulture);
            }
        }
        
        internal static string subscription_msg {
            get {
                return ResourceManager.GetString("subscription_msg", resourceCulture);
            }
        }
        
        internal static string tagerror {
            get {
                return ResourceManager.GetString("tagerror", resourceCulture);
            }
        }
        
        internal static string taglinkprocessing {
            get {
                return ResourceManager.GetString("taglinkprocessing", resourceCulture);
            }
        }
        
        internal static string tags {
            get {
                return ResourceManager.GetString("tags", resourceCulture);
            }
        }
        
        internal static string tagsmsg01 {
            get {
                return ResourceManager.GetString("tagsmsg01", resourceCulture);
            }
        }
        
        internal static string tagsmsg02 {
            get {
                return ResourceManager.GetString("tagsmsg02", resourceCulture);
            }
        }
        
        internal static string tagsmsg03 {
            get {
                return ResourceManager.GetString("tagsmsg03", resourceCulture);
            }
        }
        
        internal static string tags_message_01 {
            get {
                return ResourceManager.GetString("tags_message_01", resourceCulture);
            }
        }
        
        internal static string tagtype {
            get {
                return ResourceManager.GetString("tagtype", resourceCulture);
            }
        }
        
        internal static string taken {
            get {
                return ResourceManager.GetString("taken", resourceCulture);
            }
        }
        
        internal static string templatekey {
            get {
                return ResourceManager.GetString("templatekey", resourceCulture);
            }
        }
        
        internal static string templatemsg01 {
            get {
                return ResourceManager.GetString("templatemsg01", resourceCulture);
            }
        }
        
        internal static string term {
            get {
                return ResourceManager.GetString("term", resourceCulture);
            }
        }
        
        internal static string termsofuse {
            get {
                return ResourceManager.GetString("termsofuse", resourceCulture);
            }
        }

        internal static string terms_page_title {
            get {
                return ResourceManager.GetString("terms_page_title", resourceCulture);
            }
        }
        
        internal static string thirdparty {
            get {
                return ResourceManager.GetString("thirdparty", resourceCulture);
            }
        }
        
        internal static string thismonth {
            get {
                return ResourceManager.GetString("thismonth", resourceCulture);
            }
        }
        
        internal static string thisweek {
            get {
                return ResourceManager.GetString("thisweek", resourceCulture);
            }
        }
        
        internal static string threads {
            get {
                return ResourceManager.GetString("threads", resourceCulture);
            }
        }
        
        internal static string thumbphotobucketurl {
            get {
                return ResourceManager.GetString("thumbphotobucketurl", resourceCulture);
            }
        }
        
        internal static string thumbpreview {
            get {
                return ResourceManager.GetString("thumbpreview", resourceCulture);
            }
        }
        
        internal static string thumbquality {
            get {
                return ResourceManager.GetString("thumbquality", resourceCulture);
            }
        }
        
        internal static string thumbsbucketname {
            get {
                return ResourceManager.GetString("thumbsbucketname", resourceCulture);
            }
        }
        
        internal static string thumbsettings {
            get {
                return ResourceManager.GetString("thumbsettings", resourceCulture);
            }
        }
        
        internal static string thumbsfailedtograp {
            get {
                return ResourceManager.GetString("thumbsfailedtograp", resourceCulture);
            }
        }
        
        internal static string time {
            get {
                return ResourceManager.GetString("time", resourceCulture);
            }
        }
        
        internal static string title {
            get {
                return ResourceManager.GetString("title", resourceCulture);
            }
        }
        
        internal static string titletooshort {
            get {
                return ResourceManager.GetString("titletooshort", resourceCulture);
            }
        }
        
        internal static string to {
            get {
                return ResourceManager.GetString("to", resourceCulture);
            }
        }
        
        internal static string today {
            get {
                return ResourceManager.GetString("today", resourceCulture);
            }
        }
        
        internal static string tools {
            get {
                return ResourceManager.GetString("tools", resourceCulture);
            }
        }
        
        internal static string topic {
            get {
                return ResourceManager.GetString("topic", resourceCulture);
            }
        }
        
        internal static string topicposted {
            get {
                return ResourceManager.GetString("topicposted", resourceCulture);
            }
        }
        
        internal static string topics {
            get {
                return ResourceManager.GetString("topics", resourceCulture);
            }
        }
        
        internal static string topicupdated {
            get {
                return ResourceManager.GetString("topicupdated", resourceCulture);
            }
        }
        
        internal static string toprated {
            get {
                return ResourceManager.GetString("toprated", resourceCulture);
            }
        }
        
        internal static string total {
            get {
                return ResourceManager.GetString("total", resourceCulture);
            }
        }
        
        internal static string totalposts {
            get {
                return ResourceManager.GetString("totalposts", resourceCulture);
            }
        }
        
        internal static string trackingscript {
            get {
                return ResourceManager.GetString("trackingscript", resourceCulture);
            }
        }
        
        internal static string twitterkey {
            get {
                return ResourceManager.GetString("twitterkey", resourceCulture);
            }
        }
        
        internal static string twittersecrete {
            get {
                return ResourceManager.GetString("twittersecrete", resourceCulture);
            }
        }
        
        internal static string type {
            get {
                return ResourceManager.GetString("type", resourceCulture);
            }
        }
        
        internal static string typeyourpasswordagain {
            get {
                return ResourceManager.GetString("typeyourpasswordagain", resourceCulture);
            }
        }
        
        internal static string unanswered {
            get {
                return ResourceManager.GetString("unanswered", resourceCulture);
            }
        }
        
        internal static string unapproved {
            get {
                return ResourceManager.GetString("unapproved", resourceCulture);
            }
        }
        
        internal static string unlisted {
            get {
                return ResourceManager.GetString("unlisted", resourceCulture);
            }
        }
        
        internal static string unlocked {
            get {
                return ResourceManager.GetString("unlocked", resourceCulture);
            }
        }
        
        internal static string unlockselectedrecords {
            get {
                return ResourceManager.GetString("unlockselectedrecords", resourceCulture);
            }
        }
        
        internal static string update {
            get {
                return ResourceManager.GetString("update", resourceCulture);
            }
        }
        
        internal static string updateaccounttype {
            get {
                return ResourceManager.GetString("updateaccounttype", resourceCulture);
            }
        }
        
        internal static string updatealbuminfo {
            get {
                return ResourceManager.GetString("updatealbuminfo", resourceCulture);
            }
        }
        
        internal static string updatealbummsg01 {
            get {
                return ResourceManager.GetString("updatealbummsg01", resourceCulture);
            }
        }
        
        internal static string updatedefaultphoto {
            get {
                return ResourceManager.GetString("updatedefaultphoto", resourceCulture);
            }
        }
        
        internal static string updateinformation {
            get {
                return ResourceManager.GetString("updateinformation", resourceCulture);
            }
        }
        
        internal static string updatepassword {
            get {
                return ResourceManager.GetString("updatepassword", resourceCulture);
            }
        }
        
        internal static string updaterecords {
            get {
                return ResourceManager.GetString("updaterecords", resourceCulture);
            }
        }
        
        internal static string updatethumb {
            get {
                return ResourceManager.GetString("updatethumb", resourceCulture);
            }
        }
        
        internal static string updatethumbs {
            get {
                return ResourceManager.GetString("updatethumbs", resourceCulture);
            }
        }
        
        internal static string updatevideoinfo {
            get {
                return ResourceManager.GetString("updatevideoinfo", resourceCulture);
            }
        }
        
        internal static string update_videoinfo_authorization {
            get {
                return ResourceManager.GetString("update_videoinfo_authorization", resourceCulture);
            }
        }
        
        internal static string upload {
            get {
                return ResourceManager.GetString("upload", resourceCulture);
            }
        }
        
        internal static string uploadaudio {
            get {
                return ResourceManager.GetString("uploadaudio", resourceCulture);
            }
        }
        
        internal static string uploadaudiofile {
            get {
                return ResourceManager.GetString("uploadaudiofile", resourceCulture);
            }
        }
        
        internal static string uploadaudiofiles {
            get {
                return ResourceManager.GetString("uploadaudiofiles", resourceCulture);
            }
        }
        
        internal static string uploadcontentsnopermission {
            get {
                return ResourceManager.GetString("uploadcontentsnopermission", resourceCulture);
            }
        }
        
        internal static string uploadcover {
            get {
                return ResourceManager.GetString("uploadcover", resourceCulture);
            }
        }
        
        internal static string uploadedaudio {
            get {
                return ResourceManager.GetString("uploadedaudio", resourceCulture);
            }
        }
        
        internal static string uploadedby {
            get {
                return ResourceManager.GetString("uploadedby", resourceCulture);
            }
        }
        
        internal static string uploadedphotos {
            get {
                return ResourceManager.GetString("uploadedphotos", resourceCulture);
            }
        }
        
        internal static string uploadedvideos {
            get {
                return ResourceManager.GetString("uploadedvideos", resourceCulture);
            }
        }
        
        internal static string uploadfiles {
            get {
                return ResourceManager.GetString("uploadfiles", resourceCulture);
            }
        }
        
        internal static string uploadphotos {
            get {
                return ResourceManager.GetString("uploadphotos", resourceCulture);
            }
        }
        
        internal static string uploadprofilephoto {
            get {
                return ResourceManager.GetString("uploadprofilephoto", resourceCulture);
            }
        }
        
        internal static string uploads {
            get {
                return ResourceManager.GetString("uploads", resourceCulture);
            }
        }
        
        internal static string uploadvideos {
            get {
                return ResourceManager.GetString("uploadvideos", resourceCulture);
            }
        }
        
        internal static string urllength {
            get {
                return ResourceManager.GetString("urllength", resourceCulture);
            }
        }
    }
}
