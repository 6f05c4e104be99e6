/*
 * Declares view models for media lists, category directories and archive months, each only
 * settable properties with no logic. The two paged list models pair query options, a ListItems
 * object, page URLs and a typed data list.
 */
using System.Collections.Generic;
using Cyronex.Entity;
using Cyronex.Scripts;

namespace DorvaLin.models.ViewModels.List
{
    // Sort and date filter links of an audio or video list page.
    public class VideoListFilterViewModel : AlbumListFilterViewModel
    {
    }

    // A paged audio or video list (index, category, tag, archive, search).
    public class VideoListViewModel
    {
        public bool isListStatus { get; set; }
        public bool isListNav { get; set; }
        /// <summary>
        /// Its type adds no members to AlbumListFilterViewModel, so it carries exactly that base
        /// class's filter data.
        /// </summary>
        public VideoListFilterViewModel Navigation { get; set; }
        public VideoEntity QueryOptions { get; set; }
        public ListItems ListObject { get; set; }
        public string HeaderTextCss { get; set; }
        public string DefaultUrl { get; set; }
        public string PaginationUrl { get; set; }
        public string NoRecordFoundText { get; set; }
        public string HeadingTitle { get; set; }
        /// <summary>
        /// TotalRecords and DataList are set separately, so the count need not equal
        /// DataList.Count. DataList stays null until a caller assigns it.
        /// </summary>
        public int TotalRecords { get; set; }
        public List<VideoDataEntity> DataList { get; set; }
    }

    // A paged category directory.
    public class CategoryListViewModel_v2
    {
        public bool isListStatus { get; set; }
        public bool isListNav { get; set; }
        /// <summary>
        /// CategoryEntity here plays the role that VideoEntity plays in the video list model,
        /// holding the options the list was queried with.
        /// </summary>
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

    // The archive month list.
    public class ArchiveListModelView
    {
        public int Type { get; set; }
        public string Path { get; set; }
        public string HeadingTitle { get; set; }
        /// <summary>
        /// A plain flag with no logic here; the code gives it no meaning beyond being settable
        /// alongside Type and Path.
        /// </summary>
        public bool isAll { get; set; }
    }
}
