/*
 * Auto-property category record with tree, display and flag fields. Strings start null and numbers
 * start at zero, unlike CategoryEntity, whose fields start from set defaults.
 */
using System;

namespace Cyronex.Entity
{

    public class CategoryDataEntity
    {
        public int id { get; set; }
        public string title { get; set; }
        public int records { get; set; }
        public string term { get; set; }
        /// <summary>
        /// Defaults to 0, whereas CategoryEntity starts parentid at -1, so conversions between the
        /// two must not rely on defaults.
        /// </summary>
        public int parentid { get; set; }
        public int type { get; set; }
        public int priority { get; set; }
        public int status { get; set; }
        public int mode { get; set; }
        public string picturename { get; set; }
        public string description { get; set; }
        public string level { get; set; }
        /// <summary>
        /// Not nullable, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public DateTime updated_at { get; set; }
        public DateTime created_at { get; set; }
        public bool issummary { get; set; }
        public bool isdropdown { get; set; }

        public string icon { get; set; }

        public bool isselected { get; set; }
        public string img_url { get; set; }
        public string path { get; set; }
    }
    
}
