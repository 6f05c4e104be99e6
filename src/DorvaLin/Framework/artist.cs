/*
 * One artist row: name parts, a term, gender, pictures, descriptions, website, tags, a view count,
 * and featured, priority and status values. Priority and status are nullable, so rows may lack
 * them.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class artist
    {
        public long id { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public string term { get; set; }
        public string gender { get; set; }
        public string picture { get; set; }
        public string description { get; set; }
        public string website { get; set; }
        public Nullable<short> priority { get; set; }
        public Nullable<short> status { get; set; }
        public byte isfeatured { get; set; }
        public string defaultpicture { get; set; }
        public string tags { get; set; }
        public string short_description { get; set; }
        public int views { get; set; }
    }
}
