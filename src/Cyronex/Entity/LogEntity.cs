/*
 * Holds one logged entry (id, description, url, stack trace and when it was added) plus the
 * inherited listing options.
 */
using System;

namespace Cyronex.Entity
{
    public class LogEntity : ContentEntity
    {
        private int _id = 0;
        private string _description = "";
        private string _url = "";
        private string _stack_trace = "";
        /// <summary>
        /// added_date defaults to the local time of construction; the string fields start empty,
        /// not null.
        /// </summary>
        private DateTime _added_date = DateTime.Now;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }
        public string stack_trace
        {
            get { return _stack_trace; }
            set { _stack_trace = value; }
        }
        public DateTime added_date
        {
            get { return _added_date; }
            set { _added_date = value; }
        }
    }
}
