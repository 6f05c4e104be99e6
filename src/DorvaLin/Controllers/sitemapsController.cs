/*
 * Serves XML sitemaps for albums, categories, tags and videos. Each action reads integer values
 * from Request.Params, builds a filter entity with a 50000 page size and descending id order, and
 * hands it to a BLL generator. The rt value picks the Google generator (0) or the Bing one (1),
 * and the resulting string is returned as text/xml.
 */
using Cyronex.BLL;
using Cyronex.Entity;
using System;
using System.Web.Mvc;

namespace DorvaLin.Controllers
{
    public class sitemapsController : Controller
    {
        /// <summary>
        /// Album sitemap: no paging value is read, so only type, page size and order reach the
        /// generator.
        /// </summary>
        public ActionResult albums()
        {

            string XML = "";
            int rt = 0;

            // rt defaults to 0 (Google) when absent; only null is checked, so an empty or
            // non-numeric rt makes Convert.ToInt32 throw FormatException.
            if (Request.Params["rt"] != null) rt = Convert.ToInt32(Request.Params["rt"]);

            int type = 0;
            // type stays 0 when the parameter is missing or empty; for example, ?type=3 sends type
            // 3 to the generator.
            if (Request.Params["type"] != null && Request.Params["type"] != "") type = Convert.ToInt32(Request.Params["type"]);

            switch (rt)
            {
                case 0:
                    XML = GalleryBLLC.generateGoogleSitemap(new AlbumEntity { type = type, pagesize = 50000, order = "galleryid desc" });
                    break;
                case 1:
                    XML = GalleryBLLC.GenerateBingSitemap(new AlbumEntity { type = type, pagesize = 50000, order = "galleryid desc" });
                    break;
                // Any rt other than 0 or 1 leaves XML empty, so the response is an empty text/xml
                // body, not an error.
                default:
                    break;
            }


            return Content(XML, "text/xml");
        }
        /// <summary>
        /// Category sitemap follows the same pattern as albums, reading type before rt and sending
        /// no page number.
        /// </summary>
        public ActionResult categories()
        {

            int type = 0;
            if (Request.Params["type"] != null && Request.Params["type"] != "") 
            {
                type = Convert.ToInt32(Request.Params["type"]);
            }

            string XML = "";
            int rt = 0;
            if (Request.Params["rt"] != null) rt = Convert.ToInt32(Request.Params["rt"]);

            switch (rt)
            {
                case 0:
                    XML = XMLBLL.Google_CategorySitemap(new CategoryEntity { type = type, pagesize = 50000, order = "categoryid desc" });
                    break;
                case 1:
                    XML = XMLBLL.Bing_CategorySitemap(new CategoryEntity { type = type, pagesize = 50000, order = "categoryid desc" });
                    break;
                default:
                    break;
            }


            return Content(XML, "text/xml");
        }
        public ActionResult tags()
        {
            
            int pagenumber = 1;
            int type = 0;
            if (Request.Params["type"] != null && Request.Params["type"] != "")
            {
                type = Convert.ToInt32(Request.Params["type"]);
            }

            // Tags read their page from "page", defaulting to 1, and pass it as pagenumber
            // alongside the 50000 page size.
            if (Request.Params["page"] != null && Request.Params["page"] != "")
            {
                pagenumber = Convert.ToInt32(Request.Params["page"]);
            }

            string XML = "";
            int rt = 0;
            if (Request.Params["rt"] != null) rt = Convert.ToInt32(Request.Params["rt"]);

            switch (rt)
            {
                case 0:
                    XML = XMLBLL.Google_TagSitemap(new TagEntity { type = type, pagesize = 50000, pagenumber = pagenumber, order = "tagid desc" });
                    break;
                case 1:
                    XML = XMLBLL.Bing_TagSitemap(new TagEntity { type = type, pagesize = 50000, pagenumber = pagenumber, order = "tagid desc" });
                    break;
                default:
                    break;
            }


            return Content(XML, "text/xml");
        }
        /// <summary>
        /// Video sitemap: unlike tags, the page number comes from the "p" parameter.
        /// </summary>
        public ActionResult videos()
        {
            int type = 0;
            if (Request.Params["type"] != null && Request.Params["type"] != "")
            {
                type = Convert.ToInt32(Request.Params["type"]);
            }
            int page = 1;
            // Only null is checked here, so an empty p reaches Convert.ToInt32 and throws.
            if (Request.Params["p"] != null) page = Convert.ToInt32(Request.Params["p"]);

            string XML = "";
            int rt = 0;
            if (Request.Params["rt"] != null) rt = Convert.ToInt32(Request.Params["rt"]);

            switch (rt)
            {
                case 0:
                    XML = VideoBLL.generateGoogleSitemap(new VideoEntity { type = type, pagesize = 50000, pagenumber = page, order = "videoid desc" });
                    break;
                case 1:
                    XML = VideoBLL.GenerateBingSitemap(new VideoEntity { type = type, pagesize = 50000, pagenumber = page, order = "videoid desc" });
                    break;
                default:
                    break;
            }

            return Content(XML, "text/xml");
        }

    }
}
