/*
 * A plain holder with no logic: option lists for the form sit beside the single values a submitted
 * search carries.
 */
using System.Collections.Generic;
using Cyronex.Entity;

namespace Cyronex.models
{
    // Fields shared by the album, media and channel advanced search forms.
    public class IAdvanceSearch
    {
        public List<CategoryDataEntity> CategoryList { get; set; }
        public Dictionary<string, string> orderlist { get; set; }
        public Dictionary<string, string> datelist { get; set; }
        public int date_added { get; set; }
        public string order { get; set; }
        public string term { get; set; }
        public string username { get; set; }
        /// <summary>
        /// Unlike order and date_added, several categories can be chosen at once, kept as strings.
        /// </summary>
        public string[] categories { get; set; }
        public string Message { get; set; }
    }
}
