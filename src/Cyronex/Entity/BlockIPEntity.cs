/*
 * Holds one blocked ip address with its id and added date, on top of the inherited ContentEntity
 * listing options.
 */
using System;

namespace Cyronex.Entity
{
    public class BlockIPEntity : ContentEntity
    {
        private int _id = 0;
        private string _ipaddress = "";
        /// <summary>
        /// Defaults to the local time at which the object is created.
        /// </summary>
        private DateTime _date_added = DateTime.Now;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string ipaddress
        {
            get { return _ipaddress; }
            set { _ipaddress = value; }
        }
        public DateTime date_added
        {
            get { return _date_added; }
            set { _date_added = value; }
        }
    }
}
