/*
 * Holds the paging, ordering, search and filter options that every listing entity inherits, so one
 * query object carries both an entity's own keys and how rows are to be listed. Every member is a
 * plain get/set over a private field with a default. Nothing here validates or reads the values;
 * the code that receives the entity interprets them.
 */
namespace Cyronex.Entity
{
    // Query options shared by every listing entity: ordering, paging and listing flags.
    public class ContentEntity
    {
        /// <summary>
        /// order and direction start empty rather than null, so the entity itself picks no sort.
        /// </summary>
        private string _order = "";
        private string _direction = "";
        /// <summary>
        /// Paging starts at a page size of 20 and page number 1; neither setter rejects zero or
        /// negative values.
        /// </summary>
        private int _pagesize = 20;
        private int _pagenumber = 1;
        /// <summary>
        /// Every flag starts false, so a new entity turns on none of the listing modes.
        /// </summary>
        private bool _loadall = false;
        private bool _iscount = false;
        private string _actionstatus = "";
        private bool _nofilter = false;
        private bool _issummary = false;
        private bool _isdropdown = false;
        private bool _loadstats = false;
        private bool _iscache = false;
        private bool _ispublic = false;
        /// <summary>
        /// term starts as an empty string, not null, so string methods can be called on it without
        /// a null check.
        /// </summary>
        private string _term = "";
        /// <summary>
        /// The numeric filters status, datefilter, month, year and searchtype all start at 0.
        /// </summary>
        private int _status = 0;
        private int _datefilter = 0;
        private int _month = 0;
        private int _year = 0;
        private int _searchtype = 0;

        public string order
        {
            get { return _order; }
            set { _order = value; }
        }

        public string direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        public int pagesize
        {
            get { return _pagesize; }
            set { _pagesize = value; }
        }

        public int pagenumber
        {
            get { return _pagenumber; }
            set { _pagenumber = value; }
        }

        public bool loadall
        {
            get { return _loadall; }
            set { _loadall = value; }
        }

        public bool iscount
        {
            get { return _iscount; }
            set { _iscount = value; }
        }

        public string actionstatus
        {
            get { return _actionstatus; }
            set { _actionstatus = value; }
        }

        public bool nofilter
        {
            get { return _nofilter; }
            set { _nofilter = value; }
        }

        public bool issummary
        {
            get { return _issummary; }
            set { _issummary = value; }
        }

        public bool isdropdown
        {
            get { return _isdropdown; }
            set { _isdropdown = value; }
        }

        public bool loadstats
        {
            get { return _loadstats; }
            set { _loadstats = value; }
        }

        public bool iscache
        {
            get { return _iscache; }
            set { _iscache = value; }
        }

        public bool ispublic
        {
            get { return _ispublic; }
            set { _ispublic = value; }
        }

        public string term
        {
            get { return _term; }
            set { _term = value; }
        }

        public int status
        {
            get { return _status; }
            set { _status = value; }
        }

        public int datefilter
        {
            get { return _datefilter; }
            set { _datefilter = value; }
        }

        public int month
        {
            get { return _month; }
            set { _month = value; }
        }

        public int year
        {
            get { return _year; }
            set { _year = value; }
        }

        public int searchtype
        {
            get { return _searchtype; }
            set { _searchtype = value; }
        }
    }
}
