namespace Cyronex.Scripts
{
    // Options for how a list of items is displayed.
    public class ListItems
    {
        public bool isresize { get; set; }
        public string size { get; set; } = "";
        public string ColWidth { get; set; }
        public ListType ListType { get; set; }
        public ItemType ItemType { get; set; }
        public bool showRating { get; set; }
        public bool showViews { get; set; }
        public bool showDate { get; set; }
    }
}
