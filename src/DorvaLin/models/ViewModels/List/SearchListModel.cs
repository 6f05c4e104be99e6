namespace DorvaLin.models.ViewModels.List
{
    // The quick search box form: the phrase and, for album searches, the album type path.
    public class SearchListModel
    {
        public string Query { get; set; }
        public string Type { get; set; }
    }

    // The site search result page.
    public class SearchModelView
    {
        public bool isSearch { get; set; }
        public string RawTerm { get; set; }
        public string SearchTerm { get; set; }
    }
}
