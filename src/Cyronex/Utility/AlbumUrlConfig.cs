/*
 * Builds an album's URL from its gallery id, an optional starting image id and a slug made from
 * the title.
 */
using Cyronex.Entity;
using Cyronex.Settings;
using System;
using System.Web;

namespace Cyronex.Utility
{
    public class AlbumUrlConfig
    {

        /// <summary>
        /// Prepares URL for Album
        /// </summary>
        /// <param name="entity">AlbumDataEntity</param> 
        /// <param name="selectedimageid">default image id from the start</param>        
        /// <returns></returns> 

        public static string PrepareUrl(AlbumDataEntity entity, long selectedimageid)
        {
            // Replaces a null title on the passed entity itself so the length checks below work.
            if (entity.title == null) entity.title = "";

            string title = "";
            int maximumlengthTobeTaken = Site_Settings.Maxiumum_Dynamic_Url_Length;

            // The length tests use the untrimmed title, and a limit of 0 or less disables
            // truncation. For example, title "Hi", gallery 42 and no image give
            // album/42/preview-album.
            if (entity.title.Length > maximumlengthTobeTaken && maximumlengthTobeTaken > 0)
                title = entity.title.Substring(0, maximumlengthTobeTaken);
            else if (entity.title.Length < 3)
                title = "preview-album";
            else
                title = entity.title;

            title = UtilityBLL.ReplaceSpaceWithHyphin_v2(title.Trim().ToLower());


            string url = "";

            // A positive image id adds a segment between the gallery id and the slug, e.g.
            // album/42/7/{slug}.
            if (selectedimageid > 0)
                url = Config.GetUrl("album/" + entity.galleryid + "/" + selectedimageid + "/" + title);
            else
                url = Config.GetUrl("album/" + entity.galleryid + "/" + title);


            return url;
        }



    }
}
