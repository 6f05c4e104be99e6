/*
 * Holds the details panel for a piece of content: id, owner, description, category, tags, date,
 * likes, dislikes and path. Each value sits in a private field behind a pass-through property.
 * Every field has a default, so strings are never null unless a caller assigns null, and the date
 * falls back to the moment the object was built.
 */
using System;
using System.Data.Entity;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Resources;
using Cyronex.Entity;
using Cyronex.Settings;

namespace DorvaLin.models.ViewModels.Shared
{
    public class InfoViewModel
    {
        private Int64 _contentid = 0;
        private string _username = "";
        private string _description = "";
        /// <summary>
        /// DateTime.Now is local server time at construction, so a panel never filled in shows when
        /// it was created.
        /// </summary>
        private DateTime _added_date = DateTime.Now;
        private int _categoryid = 0;
        private string _categoryname = "";
        private string _tags = "";
        private int _Mediatype = 0;
        private int _liked = 0;
        private int _disliked = 0;
        private string _path = "";

        /// <summary>
        /// Starts true, so the like box shows unless a caller turns it off.
        /// </summary>
        public bool ShowLikeBox = true;
        /// <summary>
        /// Read from LocalizedStrings once per object, when it is constructed.
        /// </summary>
        public string PostedCaption = LocalizedStrings.publishedon;

        public int MediaType
        {
            get { return _Mediatype; }
            // Stores the value as given, with no range check.
            set
            {
                
                _Mediatype = value;
            }
        }

        public Int64 ContentID
        {
            get { return _contentid; }
            set { _contentid = value;  }
        }

        public string UserName
        {
            get { return _username; }
            set { _username = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public int CategoryID
        {
            get { return _categoryid; }
            set { _categoryid = value; }
        }

        public string CategoryName
        {
            get { return _categoryname; }
            set { _categoryname = value; }
        }

        public string Tags
        {
            get { return _tags; }
            set { _tags = value; }
        }

        public DateTime Added_Date
        {
            get { return _added_date; }
            set { _added_date = value; }
        }

        public int Liked
        {
            get { return _liked; }
            set { _liked = value; }
        }

        public int Disliked
        {
            get { return _disliked; }
            set { _disliked = value; }
        }

        public string Path
        {
            get { return _path; }
            set { _path = value; }
        }
    }
}
