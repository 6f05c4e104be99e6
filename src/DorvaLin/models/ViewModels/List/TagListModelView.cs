/*
 * Holds the tag page's paging, URL and heading values as settable properties with no logic;
 * pagenumber and TotalRecords are plain ints with no range check here.
 */
namespace DorvaLin.models.ViewModels.List
{
    // Tag cloud page and its lookup form (Query posted with Type).
    public class TagListModelView
    {
        public int pagenumber { get; set; }
        public int TotalRecords { get; set; }
        public int Type { get; set; }
        public string Path { get; set; }
        public string DefaultUrl { get; set; }
        public string PaginationUrl { get; set; }
        public string NoRecordFoundText { get; set; }
        public string Action { get; set; }
        public string HeadingTitle { get; set; }
        public string Term { get; set; }
        public string Query { get; set; }
    }
}
