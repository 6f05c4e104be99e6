using System.Collections.Generic;
using Cyronex.Entity;
using Cyronex.Scripts;

namespace DorvaLin.models.ViewModels.List
{
    // Sort and date filter links of the channel list.
    public class ChannelListFilterViewModel
    {
        public string selectedFilter { get; set; }
        public string selectedOrder { get; set; }
        public string order_recent_url { get; set; }
        public string order_view_url { get; set; }
        public string filter_date_alltime_url { get; set; }
        public string filter_date_thismonth_url { get; set; }
        public string filter_date_thisweek_url { get; set; }
        public string filter_date_today_url { get; set; }
    }

    // A paged member channel list.
    public class ChannelListViewModel
    {
        public bool isListStatus { get; set; }
        public bool isListNav { get; set; }
        public ChannelListFilterViewModel Navigation { get; set; }
        public MemberEntity QueryOptions { get; set; }
        public ListItems ListObject { get; set; }
        public string DefaultUrl { get; set; }
        public string PaginationUrl { get; set; }
        public string NoRecordFoundText { get; set; }
        public string HeadingTitle { get; set; }
        public int TotalRecords { get; set; }
        public List<UserDataEntity> DataList { get; set; }
    }
}
