/*
 * A video id stored under its own id, with an optional added date.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public partial class playlist_videos
    {
        public long id { get; set; }
        public long videoid { get; set; }
        public Nullable<System.DateTime> added_date { get; set; }
    }
}
