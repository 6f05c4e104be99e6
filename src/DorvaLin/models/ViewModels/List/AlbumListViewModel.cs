using System.Collections.Generic;
using Cyronex.Entity;
using Cyronex.Scripts;

namespace DorvaLin.models.ViewModels.List
{
    // Sort and date filter links of a list page.
    public class AlbumListFilterViewModel
    {
        public string selectedFilter { get; set; }
        public string selectedOrder { get; set; }
        public string order_rating_url { get; set; }
        public string order_recent_url { get; set; }
        public string order_view_url { get; set; }
        public string order_featured_url { get; set; }
        public string filter_date_alltime_url { get; set; }
        public string filter_date_thismonth_url { get; set; }
        public string filter_date_thisweek_url { get; set; }
        public string filter_date_today_url { get; set; }
    }

    // A paged album list (index, category, tag, archive, search).
    public class AlbumListViewModel
    {
        public int AlbumType { get; set; }
        public string AlbumTypePath { get; set; }
        public bool isListStatus { get; set; }
        public bool isListNav { get; set; }
        public AlbumListFilterViewModel Navigation { get; set; }
        public AlbumEntity QueryOptions { get; set; }
        public ListItems ListObject { get; set; }
        public string HeaderTextCss { get; set; }
        public string DefaultUrl { get; set; }
        public string PaginationUrl { get; set; }
        public string NoRecordFoundText { get; set; }
        public string HeadingTitle { get; set; }
        public int TotalRecords { get; set; }
        public List<AlbumDataEntity> DataList { get; set; }
    }

    // A paged album category directory.
    public class AlbumCategoryListViewModel
    {
        public int AlbumType { get; set; }
        public string AlbumTypePath { get; set; }
        public bool isListStatus { get; set; }
        public bool isListNav { get; set; }
        public CategoryEntity QueryOptions { get; set; }
        public ListItems ListObject { get; set; }
        public string Path { get; set; }
        public string DefaultUrl { get; set; }
        public string PaginationUrl { get; set; }
        public string NoRecordFoundText { get; set; }
        public string HeadingTitle { get; set; }
        public int TotalRecords { get; set; }
        public List<CategoryDataEntity> DataList { get; set; }
    }

    // The album archive month list.
    public class AlbumArchiveListModelView
    {
        public int AlbumType { get; set; }
        public string AlbumTypePath { get; set; }
        public string Path { get; set; }
        public string HeadingTitle { get; set; }
        public bool isAll { get; set; }
    }

    // The album tag cloud; AlbumTypePath is what the lookup form posts back.
    public class AlbumTagListModelView : TagListModelView
    {
        public int AlbumType { get; set; }
        public string AlbumTypePath { get; set; }
    }
}
