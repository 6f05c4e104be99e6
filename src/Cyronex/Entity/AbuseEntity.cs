/*
 * Holds one abuse report: the report and content ids, a user name and IP address, reason text, a
 * time and an int type. Strings start empty and ids start at zero.
 */
using System;

namespace Cyronex.Entity
{
	public class AbuseEntity
	{
		private Int64 _reportid = 0;

		private Int64 _contentid = 0;

		private string _username = "";

		private string _ipaddress = "";

		private string _reason = "";

		/// <summary>
		/// Takes the local time when the object is built, not when it is saved; DateTime.Now is not
		/// UTC.
		/// </summary>
		private DateTime _addeddate = DateTime.Now;

        private int _type = 0;

		//
		// Properties
		//
		public Int64 reportid
		{
			get { return _reportid; }
			set { _reportid = value; }
		}
		public Int64 contentid
		{
			get { return _contentid; }
			set { _contentid = value; }
		}
		public String username
		{
			get { return _username; }
			set { _username = value; }
		}
		public String ipaddress
		{
			get { return _ipaddress; }
			set { _ipaddress = value; }
		}
		public String reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		public DateTime addeddate
		{
			get { return _addeddate; }
			set { _addeddate = value; }
		}
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
	}

}
