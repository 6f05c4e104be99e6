/*
 * One friendship record between username and friend_username, with an int status, a message, a
 * time, two key strings, a picture name and a count. Fields start at zero, empty, or the build
 * time.
 */
using System;

namespace Cyronex.Entity
{
	public class FriendEntity
	{
		private int _id = 0;

		private string _username = "";

		private string _friend_username = "";

		private int _status = 0;

		private string _message = "";

		/// <summary>
		/// Local time at construction, so an unset date shows when the object was made.
		/// </summary>
		private DateTime _added_date = DateTime.Now;

		private string _val_key = "";

		private string _reject_key = "";

		private string _picturename = "";

        private int _count = 0;



        //
        // Properties
        //
        public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		public string username
		{
			get { return _username; }
			set { _username = value; }
		}
		public string friend_username
		{
			get { return _friend_username; }
			set { _friend_username = value; }
		}
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		public DateTime added_date
		{
			get { return _added_date; }
			set { _added_date = value; }
		}
		public string val_key
		{
			get { return _val_key; }
			set { _val_key = value; }
		}
		public string reject_key
		{
			get { return _reject_key; }
			set { _reject_key = value; }
		}
		public string picturename
		{
			get { return _picturename; }
			set { _picturename = value; }
		}
		/// <summary>
		/// A plain int with no tie to the other fields; it holds whatever the caller sets.
		/// </summary>
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
	}
}
