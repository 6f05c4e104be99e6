/*
 * Album record with explicit backing fields and preset defaults, extending ContentEntity. Most
 * members are plain get/set pairs. The one with logic is categories, which splits the
 * comma-separated categories_str into an array on every read. Several int flags start non-zero
 * (isdisabled and isapproved 1, isfeatured and privacy 3, isadult, iscloud and iscomments 2), so a
 * fresh object does not read as all zeros.
 */
using System;

namespace Cyronex.Entity
{
	public class AlbumEntity : ContentEntity
	{
		private Int64 _galleryid = 0;

		private string _title = "";

		private string _username = "";

		private string _description = "";

		private string _tags = "";

		private int _categoryid = 0;

		private int _isdisabled = 1;

		private int _isapproved = 1;

		private int _isfeatured = 3;

		private int _isadult = 2;

		private DateTime _added_date = DateTime.Now;

        private int _total_photos = 0;

        /// <summary>
        /// Starts as the literal "none", not empty, so an unset picture name is a non-empty string.
        /// </summary>
        private string _picturename = "none";

        private int _iscloud = 2;

        private int _privacy = 3;

        private string _language = "en";

        /// <summary>
        /// The only field with no initializer: it is null until categories_str is set or categories
        /// is first read.
        /// </summary>
        private string _categories;

        public string categories_str
        {
            get { return _categories; }
            set { _categories = value; }
        }

        /// <summary>
        /// Read-only, so callers set categories_str instead. Each read splits again, so edits to a
        /// returned array are not kept.
        /// </summary>
        public string[] categories
        {
            get
            {
                // Replaces null with empty so Split cannot throw. An empty string splits into one
                // empty element, so the length is 1, not 0. The write also makes categories_str
                // read empty afterwards.
                if (_categories == null) _categories = "";
                // Entries are neither trimmed nor filtered: "a,,b" gives three items with an empty
                // middle one, and " b" keeps its space.
                return _categories.Split(new char[] { char.Parse(",") });
            }
        }

        public string language
        {
            get { return _language; }
            set { _language = value; }
        }


        private int _type = 0;

        

        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        private int _iscomments = 2;

        private Int64 _artistid = 0;
        public Int64 artistid
        {
            get { return _artistid; }
            set { _artistid = value; }
        }


        private int _mode = 0;

        public int mode
        {
            get { return _mode; }
            set { _mode = value; }
        }



        //
        // Properties
        //
        public Int64 galleryid
		{
			get { return _galleryid; }
			set { _galleryid = value; }
		}
		public string username
		{
			get { return _username; }
			set { _username = value; }
		}
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		public string picturename
		{
			get { return _picturename; }
			set { _picturename = value; }
		}
		public string description
		{
			get { return _description; }
			set { _description = value; }
		}
		public string tags
		{
			get { return _tags; }
			set { _tags = value; }
		}
		public int categoryid
		{
			get { return _categoryid; }
			set { _categoryid = value; }
		}
		public int isdisabled
		{
			get { return _isdisabled; }
			set { _isdisabled = value; }
		}
		public int isapproved
		{
			get { return _isapproved; }
			set { _isapproved = value; }
		}
		public int isfeatured
		{
			get { return _isfeatured; }
			set { _isfeatured = value; }
		}
		public int isadult
		{
			get { return _isadult; }
			set { _isadult = value; }
		}
		public DateTime added_date
		{
			get { return _added_date; }
			set { _added_date = value; }
		}
        public int total_photos
        {
            get { return _total_photos; }
            set { _total_photos = value; }
        }
        public int iscloud
        {
            get { return _iscloud; }
            set { _iscloud = value; }
        }
        public int privacy
        {
            get { return _privacy; }
            set { _privacy = value; }
        }
        public int iscomments
        {
            get { return _iscomments; }
            set { _iscomments = value; }
        }
    }
}
