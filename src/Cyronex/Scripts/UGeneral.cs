/*
 * Turns stored user text and media records into strings that views can show. SanitizeText cleans
 * HTML. Prepare_Description converts BBCode and shortens the result. Prepare_Categories and
 * Prepare_Tags turn a comma-separated list into HTML-encoded anchor links whose addresses come
 * from CategoryUrlConfig or TagUrlConfig. ProcessVideoThumb picks a thumbnail source from a video
 * or audio record's external type, publish state and error code, then passes one empty
 * StringBuilder to exactly one of two private builders, which may wrap the address in a resize
 * handler URL.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;

using System.Web;
using System.Web.Security;

using System.Security.Cryptography;
using System.Linq;

// Site specific includes
using Cyronex.Settings;
using Cyronex.Utility;
using Ganss.Xss;
using Cyronex.Entity;


namespace Cyronex.Scripts
{
    public class UGeneral
    {
        public UGeneral()
        {

        }

        /// <summary>
        /// Builds a new HtmlSanitizer on every call, so no sanitizer settings carry over between
        /// calls. The code-break compression runs only when isCompress is true, which is the
        /// default.
        /// </summary>
        public static string SanitizeText(string text, bool isCompress = true)
        {
            var sanitizer = new HtmlSanitizer();
            var sanitized = sanitizer.Sanitize(text);
            if (isCompress)
                sanitized = UtilityBLL.CompressCodeBreak(sanitized);
            return sanitized;
        }

        /// <summary>
        /// converts a description to html and shortens it to the given length
        /// </summary>
        /// <param name="description"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string Prepare_Description(string description, int length)
        {
            // BBCode becomes HTML before the code breaks are compressed, and only afterwards is
            // each "~~" turned into a line break, so the line breaks added here are not compressed
            // away.
            string des = UtilityBLL.CompressCodeBreak(BBCode.MakeHtml(description));
            des = des.Replace("~~", Environment.NewLine);
            if (des == "")
            {
                return des;
            }
            else
            {


                // A length of zero or less means no limit. Otherwise the text is cut to length
                // characters and ".." is appended. For example, with length 10 a 25-character
                // description comes back as 12 characters.
                if (des.Length > length)
                {
                    if (length > 0)
                        des = des.Substring(0, length) + "..";
                    return des;


                }
                else
                    return des;
            }
        }

        /// <summary>
        /// Returns "" for null or empty input. With commas, length counts list entries; without
        /// commas, it counts display characters.
        /// </summary>
        public static string Prepare_Categories(string categories, int length, string path)
        {
            if (categories == null)
                return "";
            else
            {
                string catname = "";
                string linktext = "";

                if (categories != "")
                {

                    // Only a comma switches to the multi-link path, so a single name containing no
                    // comma always yields exactly one link.
                    if (categories.Contains(","))
                    {
                        StringBuilder sb = new StringBuilder();
                        string[] catnames = categories.Split(char.Parse(","));
                        // A length of 0 means all entries, and a length larger than the entry
                        // count is clamped to the count, so the loop never indexes past the array.
                        // For example, "music,news,tv,sport" with length 0 gives 4 entries.
                        if (length == 0)
                            length = catnames.Length;
                        else if (catnames.Length < length)
                            length = catnames.Length;

                        for (int icat = 0; icat <= length - 1; icat++)
                        {
                            // Entries of three characters or fewer are skipped, and the untrimmed
                            // length is tested, so " tv" with a leading space has length 3 and is
                            // dropped while " abc" is kept. In the example above "tv" is dropped
                            // and the result links music, news and sport.
                            if (catnames[icat].Length > 3)
                            {
                                // A separator goes before every link but the first one written.
                                if (sb.Length > 0)
                                    sb.AppendLine(", ");

                                // The untrimmed name goes into PrepareUrl and the title, and only
                                // the visible text is trimmed. AppendLine puts a line break after
                                // every link and separator, so the returned HTML spans several
                                // lines.
                                sb.AppendLine("<a href=\"" + HttpUtility.HtmlAttributeEncode(CategoryUrlConfig.PrepareUrl(catnames[icat],path)) + "\" title=\"" + HttpUtility.HtmlAttributeEncode(catnames[icat]) + "\">" + HttpUtility.HtmlEncode(catnames[icat].Trim()) + "</a>");
                            }
                        }
                        catname = sb.ToString();
                    }
                    else
                    {
                        linktext = categories;
                        // Only the visible text is shortened. For "Documentary" with length 5 it
                        // shows "Docum..", while href and title still use the full name. A length
                        // of 0 leaves the text whole.
                        if (linktext.Length > length)
                        {
                            if (length > 0)
                                linktext = linktext.Substring(0, length) + "..";
                        }
                        catname = "<a href=\"" + HttpUtility.HtmlAttributeEncode(CategoryUrlConfig.PrepareUrl(categories, path)) + "\" title=\"" + HttpUtility.HtmlAttributeEncode(categories) + "\">" + HttpUtility.HtmlEncode(linktext.Trim()) + "</a>";
                    }
                }
                return catname;
            }
        }


        /// <summary>
        /// Works like Prepare_Categories, with the same entry limit, skip of entries of three
        /// characters or fewer, and truncation rules, but builds its addresses with TagUrlConfig.
        /// </summary>
        public static string Prepare_Tags(string tags, int length, string path)
        {

            if (tags == null)
                return "";
            else
            {
                string catname = "";
                string linktext = "";

                if (tags != "")
                {

                    if (tags.Contains(","))
                    {
                        StringBuilder sb = new StringBuilder();
                        string[] catnames = tags.Split(char.Parse(","));
                        if (length == 0)
                            length = catnames.Length;
                        else if (catnames.Length < length)
                            length = catnames.Length;

                        for (int icat = 0; icat <= length - 1; icat++)
                        {
                            if (catnames[icat].Length > 3)
                            {
                                if (sb.Length > 0)
                                    sb.AppendLine(", ");
                                // The untrimmed tag is passed to TagUrlConfig.PrepareUrl and the
                                // title. Only the link text is trimmed and HTML-encoded.
                                sb.AppendLine("<a href=\"" + HttpUtility.HtmlAttributeEncode(TagUrlConfig.PrepareUrl(catnames[icat],path)) + "\" title=\"" + HttpUtility.HtmlAttributeEncode(catnames[icat]) + "\">" + HttpUtility.HtmlEncode(catnames[icat].Trim()) + "</a>");
                            }
                        }
                        catname = sb.ToString();
                    }
                    else
                    {
                        linktext = tags;
                        if (linktext.Length > length)
                        {
                            if (length > 0)
                                linktext = linktext.Substring(0, length) + "..";
                        }
                        catname = "<a href=\"" + HttpUtility.HtmlAttributeEncode(TagUrlConfig.PrepareUrl(tags, path)) + "\" title=\"" + HttpUtility.HtmlAttributeEncode(tags) + "\">" + HttpUtility.HtmlEncode(linktext.Trim()) + "</a>";
                    }
                }
                return catname;
            }
        }

        /// <summary>
        /// Only one helper is called per invocation, because the branches exclude each other, so
        /// myString is always empty when it is handed over. An isexternal value other than 0
        /// through 3 on a video gives an empty string.
        /// </summary>
        public static string ProcessVideoThumb(string url, VideoDataEntity vd,bool isaudio,ListItems attr)
        {

            StringBuilder _image = new StringBuilder();
            
            StringBuilder myString = new StringBuilder();


            if (isaudio)
            {
                // On the audio path thumb_url must not be null, since StartsWith is called on it.
                // An address already starting with "http" is kept as it is. Otherwise the record's
                // own thumb file is used when it is set and not "none", and the site's audio image
                // is used when it is not.
                if (!vd.thumb_url.StartsWith("http"))
                {
                    if (vd.thumbfilename != "none" && vd.thumbfilename != "")
                        vd.thumb_url = PhotoUrlConfig.PreparePhotoUrl(vd.username, vd.thumbfilename,0);
                    else
                        vd.thumb_url = Site_Settings.Audio_Path;
                }
                    
                _image.Append(Process_Embed_Video_Thumb(myString, vd.thumb_url, attr));

            }
            else
            {

                // Values 0 and 3 both count as internal. The placeholder image is used unless the
                // video is published, has an error code of 0 or less, and has a thumb file name
                // other than "" or "none". For example, ispublished 1, errorcode 0 and
                // "clip_1.jpg" gives the normal thumb, while errorcode 2 gives the placeholder.
                if (vd.isexternal == 0  || vd.isexternal == 3) // internal video
                {
                    //Check if video is not published OR error code is any other then 0
                    if (!(vd.ispublished != 0 && vd.errorcode <= 0 && vd.thumbfilename != "") || vd.thumbfilename == "none")
                    {
                        vd.thumb_url = Config.GetUrl("/assets/images/video-thumbnail.jpg");
                        _image.Append(Process_Embed_Video_Thumb(myString, vd.thumb_url, attr));
                    }
                    else
                    {
                        _image.Append(Process_Normal_Video_Thumb(myString, vd.username, vd.thumbfilename, vd.thumb_url, attr));
                    }
                }
                else if (vd.isexternal == 1) // external videos
                {
                    // External videos carry their own full thumbnail address, so it goes straight
                    // to the embed builder.
                    _image.Append(Process_Embed_Video_Thumb(myString, vd.thumb_url, attr));
                }
                else if (vd.isexternal == 2) // embed videos videos
                {
                    // An embed script means the stored thumb_url is used. Without one, the record
                    // goes through the same published and error checks as an internal video.
                    if (vd.embed_script != "") // Embed Codes
                        _image.Append(Process_Embed_Video_Thumb(myString, vd.thumb_url, attr));
                    else // Should be treated as normal videos
                    {
                        if (!(vd.ispublished != 0 && vd.errorcode <= 0 && vd.thumbfilename != "") || vd.thumbfilename == "none")
                        {
                            vd.thumb_url = Config.GetUrl("/assets/images/video-thumbnail.jpg");
                            _image.Append(Process_Embed_Video_Thumb(myString, vd.thumb_url, attr));
                        }
                        else
                        {
                            _image.Append(Process_Normal_Video_Thumb(myString, vd.username, vd.thumbfilename, vd.thumb_url, attr));
                        }
                    }
                }
            }

            // Line breaks are stripped so the address can sit on one line inside an attribute or a
            // script.
            return _image.ToString().Replace("\n", "").Replace("\r", "");
        }
        /// <summary>
        /// Appends either the raw address or a resize handler URL to img_str and returns everything
        /// the builder holds, so a non-empty builder would return its earlier text as well.
        /// </summary>
        private static string Process_Embed_Video_Thumb(StringBuilder img_str, string thumburl, ListItems attr)
        {
            if (attr.isresize)
            {
                // "800x600" is used whenever attr.size is empty, so attr.size must not be null.
                string size = "800x600";
                if (attr.size != "")
                    size = attr.size;

                // The thumb address is URL-encoded because it travels as the file query value, and
                // an address that contains "&" or "?" would otherwise split the query.
                img_str.Append(Config.GetUrl(@"handler/resize?file=" + HttpContext.Current.Server.UrlEncode(thumburl) + "&size=" + size));
            }
            else
            {
                img_str.Append(thumburl);
            }
            
            return img_str.ToString();
        }
        /// <summary>
        /// Without resizing, it builds a direct thumb address from Config.Return_Video_Thumb_Url.
        /// With resizing, it builds a videos/resize URL that also passes a cloud flag.
        /// </summary>
        private static string Process_Normal_Video_Thumb(StringBuilder img_str,string username, string mediapath, string thumburl, ListItems attr)
        {


            // On this path a media file name with no "_" appends nothing, and the method returns
            // the builder as it stands, which is empty when called from ProcessVideoThumb.
            if (!attr.isresize)
            {
                // Check if default external thumb is not set
                if (mediapath.Contains("_"))
                {
                    // check thumb path and calculate it
                    string thumb_folder_url = Config.Return_Video_Thumb_Url(thumburl, username);
                    string new_thumb_url = "";
                    // With no stored thumb address, the full media file name is placed under the
                    // computed folder, for example folder "/clip123_004.jpg". Otherwise the
                    // computed address is used by itself.
                    if (thumburl == "" || thumburl == "none")
                    {
                        new_thumb_url = thumb_folder_url + "/" + mediapath;

                    }
                    else
                    {
                        new_thumb_url = thumb_folder_url;
                    }
                    img_str.Append(new_thumb_url);
                }
            }
            else
            {
                // The cloud flag is 1 when any thumb address is stored and 0 when it is empty, and
                // the resize handler receives it along with the address.
                string save_url="";
                int cloud = 0;
                if (thumburl != "")
                {
                    cloud = 1;
                    save_url = thumburl;
                }
                else
                {
                    // check thumb path and calculate it
                    string thumb_folder_url = Config.Return_Video_Thumb_Url(thumburl, username);
                    save_url = thumb_folder_url + "/" + mediapath;
                }

                string size = "800x600";
                if (attr.size != "")
                    size = attr.size;

                // The file value is the URL-encoded save_url, so an empty thumburl sends the
                // media file's address in the computed thumb folder with cloud=0. The username is
                // appended without encoding.
                img_str.Append(Config.GetUrl("videos/resize?u=" + username + "&file=" + HttpContext.Current.Server.UrlEncode(save_url) + "&cloud=" + cloud + "&size=" + size));
            }
            
            return img_str.ToString();
        }


    }
}
