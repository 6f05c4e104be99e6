/*
 * Category record with hand-written backing fields, so members start from set defaults rather than
 * zero or null: empty strings, parentid -1, both dates at construction time, isDropdown false and
 * showSeparator true. It extends ContentEntity, and some member names differ from
 * CategoryDataEntity's.
 */
using System;

namespace Cyronex.Entity
{
	public class CategoryEntity : ContentEntity
	{
        private int _id = 0;

		private string _title = "";

		private int _records = 0;

		/// <summary>
		/// Starts at -1, not 0, so a category whose parent is never set carries -1, and checks for
		/// 0 will miss it.
		/// </summary>
		private int _parentid = -1;

		private int _type = 0;

		private int _priority = 0;

		private int _mode = 0;

		private string _picturename = "";

		private string _description = "";

        private string _level = "";

		/// <summary>
		/// Both dates take the local time at construction and keep the build time unless their
		/// setters are called.
		/// </summary>
		private DateTime _created_at = DateTime.Now;

		private DateTime _updated_at = DateTime.Now;



        private bool _isdropdown = false;
        private bool _showSeparator = true;

        /// <summary>
        /// Pascal-cased, unlike CategoryDataEntity's isdropdown, so a copy that matches names
        /// exactly will not pair the two.
        /// </summary>
        public bool isDropdown
        {
            get { return _isdropdown; }
            set { _isdropdown = value; }
        }
        public bool showSeparator
        {
            get { return _showSeparator; }
            set { _showSeparator = value; }
        }
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        public int records
        {
            get { return _records; }
            set { _records = value; }
        }
        public int parentid
        {
            get { return _parentid; }
            set { _parentid = value; }
        }

        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        public int priority
        {
            get { return _priority; }
            set { _priority = value; }
        }
        public int mode
        {
            get { return _mode; }
            set { _mode = value; }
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

        public string level
        {
            get { return _level; }
            set { _level = value; }
        }

        public DateTime updated_at
        {
            get { return _updated_at; }
            set { _updated_at = value; }
        }
        public DateTime created_at
        {
            get { return _created_at; }
            set { _created_at = value; }
        }
    }


}
