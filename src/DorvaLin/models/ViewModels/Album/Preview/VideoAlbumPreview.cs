/*
 * Holds an album's video records as a list, plus a flag saying whether any exist; the list starts
 * null.
 */
using System.Collections.Generic;
using System.Web;
using System.Data.Entity;
using Cyronex.Entity;

namespace DorvaLin.models.ViewModels.Album.Preview
{
    #region VideoAlbumPreview
    public class VideoAlbumPreview
    {
        public List<VideoDataEntity> Data { get; set; }
        public bool isExist { get; set; }
    }
    #endregion
}
