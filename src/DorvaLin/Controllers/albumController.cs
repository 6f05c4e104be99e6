/*
 * Serves the album page by loading one gallery by pid and filling an AlbumViewModel from the first
 * row returned. A missing id sends the visitor to the listing, an unknown id gets a not-found
 * message, and adult albums need a session mark first. Video and audio albums also get one media
 * item and a player URL, chosen in this order: embed, token stream, HTTP stream, then direct file.
 * The query values mid, org, slidshow and gt only change the buttons and the page texts.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Cyronex.BLL;
using Cyronex.Entity;
using Cyronex.Settings;
using Cyronex.Utility;
using DorvaLin.models.ViewModels.Album;
using DorvaLin.models.ViewModels.Album.Preview;
using DorvaLin.models.ViewModels.Shared;

namespace DorvaLin.Controllers
{
    public class albumController : Controller
    {
        /// <summary>
        /// pid is the gallery id and is required, and mediaid picks the video or audio item to
        /// preview; title is never read here.
        /// </summary>
        public ActionResult Index(long?  pid,long?  mediaid,string title)
        {
            if (!pid.HasValue)
            {
                return Redirect(Config.GetUrl("albums"));
            }
            // Initialize model view
            AlbumViewModel album  = new AlbumViewModel();
            album.isAllowed = true;
            // load album
            List<AlbumDataEntity> data = GalleryBLLC.LoadItems(new AlbumEntity() { galleryid = pid.Value, nofilter = true, loadall = true });
            // An empty list means no gallery has this id, so the view gets only the not-found
            // message with isAllowed false.
            if (data.Count == 0)
            {
                album.isAllowed = false;
                album.DetailMessage = Resources.LocalizedStrings.norecordfound;
                return View(album);
            }
            album.Data = data[0];
            long mid = mediaid ?? 0;
            // A non-numeric mid makes Convert.ToInt64 throw a FormatException; when mid is absent
            // it stays the media id of the path, or 0.
            if (Request.Params["mid"] != null)
                mid = Convert.ToInt64(Request.Params["mid"]);

            // PreviewUrl is built before the adult check because the redirect carries it as surl,
            // and Action later uses it as the gallery's default link.
            album.PreviewUrl = AlbumUrlConfig.PrepareUrl(album.Data, mid);

            // Any non-null adultmember session value counts as confirmed; otherwise the visitor
            // goes to home/validateadult with the URL-encoded preview URL.
            if (data[0].isadult == 1)
            {
                // member
                if (Session["adultmember"] == null)
                {
                    return Redirect(Config.GetUrl("home/validateadult?surl=" + Server.UrlEncode(album.PreviewUrl)));
                }
            }

            if (data[0].isapproved == 0)
            {
                album.Message = Resources.LocalizedStrings.gallery_message_01;
            }

            // When isdisabled is 0 the method returns here with the disabled-album text. That view
            // never gets Action, the player, Info, Comments or the ViewBag title, so everything
            // below runs only when isdisabled is nonzero.
            if (data[0].isdisabled == 0)
            {
                album.DetailMessage = Resources.LocalizedStrings.album_msg_01;
                album.isAllowed = true;
                return View(album);
            }

            // isRating takes its value from iscomments, so ratings follow the comment setting.
            // Favorites, playlist, download and view counts are switched off, while sharing and
            // embedding stay on.
            album.Action = new ActionViewModel()
            {
                ContentID = pid.Value,
                Liked = data[0].liked,
                Disliked = data[0].disliked,
                UserName = data[0].username,
                isRating = data[0].iscomments,
                Views = data[0].views,
                Content_Type = Resources.LocalizedStrings.album,
                isFavorites = false,
                isEmbed = true,
                isPlaylist = false,
                isShare = true,
                isDownload = false,
                isViews = false,
                isDetailViewStats = false,
                Ratingtype = 1,
                Avg_Ratings = data[0].avg_rating,
                Ratings = data[0].ratings,
                TotalRatings = data[0].total_rating,
                isAlbumEmbed = true,
                PhotoGalleryOptions = true,
                GalleryDefaultLink = album.PreviewUrl,
                Type = 9,
                

        };


            // The modes are tested in order, so org wins over slidshow, and each mode shows the
            // buttons for the other two; for example, a slideshow request gets Original and
            // Normal.
            if (Request.Params["org"] != null)
            {
                album.Action.ShowNormalButton = true;
                album.Action.ShowSlideShowButton = true;
            }
            else if (Request.Params["slidshow"] != null)
            {
                album.Action.ShowOriginalButton = true;
                album.Action.ShowNormalButton = true;
            }
            else
            {
                // album
                album.Action.ShowOriginalButton = true;
                album.Action.ShowSlideShowButton = true;
            }
           
             
           // select photo to preview
            if (album.Data.type == 0)
            {
                   // photos
            }
            else
            {
                // check if media exist, if not return first media
                // Others
                int type = 0;
                // type is 0 for video albums and 1 for audio albums (album type 2). The first item
                // is looked up when no mediaid was given, or it names no media item, and
                // total_photos is above 0.
                if (album.Data.type == 2)
                    type = 1;
                if (mediaid.HasValue && VideoBLL.LoadItems(new VideoEntity() { videoid = mediaid.Value, nofilter = true, loadall = true }).Count == 0)
                    mediaid = null;
                if (!mediaid.HasValue && album.Data.total_photos > 0)
                {
                    mediaid = VideoBLL.Get_Album_Media(pid.Value, type);
                }
                album.VideoPreview = new VideoAlbumPreview();

                // A missing id and an id of 0 both mean there is nothing to play, so no Player is
                // built.
                if (!mediaid.HasValue || mediaid == 0)
                {
                    album.VideoPreview.isExist = false;
                }
                else
                {
                    
                    album.VideoPreview.isExist = true;
                    // Every line below reads Data[0]; the media id was checked to exist above.
                    album.VideoPreview.Data = VideoBLL.LoadItems(new VideoEntity() { videoid = mediaid.Value, nofilter = true, loadall = true });

                    string mp4 = "", thumb_url = "";
                    if (type == 0)
                    {
                        mp4 = Config.Return_FLV_Video_Url(album.VideoPreview.Data[0].flv_url, album.Data.username) + "/" + album.VideoPreview.Data[0].videofilename;

                        // A stored thumb_url other than none is used as it is; none means the URL
                        // is built from the owner's thumb folder and thumbfilename.
                        if (album.VideoPreview.Data[0].thumb_url != "none")
                            thumb_url = album.VideoPreview.Data[0].thumb_url;
                        else
                            thumb_url = Config.Return_Video_Thumb_Url(album.VideoPreview.Data[0].thumb_url, album.Data.username) + "/" + album.VideoPreview.Data[0].thumbfilename;
                    }
                    else
                    {
                        mp4 = Config.Return_MP3_Audio_Url(album.VideoPreview.Data[0].flv_url, album.Data.username) + "/" + album.VideoPreview.Data[0].videofilename;
                        thumb_url = Config.GetUrl() + "assets/img/default_profile.gif";
                    }

                    // embed script
                    string embedscript = album.VideoPreview.Data[0].embed_script;

                    // load video player
                    album.Player = new models.ViewModels.videos.Player.VideoJsModelView()
                    {
                        EmbedScript = "",
                        VideoID = album.VideoPreview.Data[0].videoid,
                        Type = type
                    
                    };
                    if (album.VideoPreview.Data[0].coverurl != "")
                        album.Player.PictureUrl = album.VideoPreview.Data[0].coverurl;
                    else
                        album.Player.PictureUrl = thumb_url;

                    if (type == 0)
                    {
                        // For video, an embed script wins over a YouTube id, and either one leaves
                        // VideoUrl unset.
                        if (embedscript != "" || album.VideoPreview.Data[0].youtubeid != "")
                        {
                            if (embedscript == "")
                            {
                                album.Player.EmbedScript = album.VideoPreview.Data[0].youtubeid;
                            }
                            else
                            {
                                album.Player.EmbedScript = embedscript;
                            }
                        }
                        else
                        {
                            // video url
                            if (album.VideoPreview.Data[0].videofilename.EndsWith("mp4"))
                            {
                                // token
                                if (TokenBLL.isTokenEnabled)
                                {
                                    // Tokens take precedence over HTTP streaming. The id returned
                                    // by TokenBLL.Add goes in tk, giving e.g.
                                    // /stream/token.ashx?f=clip.mp4&u=owner&tk=id followed by the
                                    // bandwidth parameters.
                                    string bandwidth_params = VideoBLL.GenerateBandwidthParam();
                                    string tokenid = TokenBLL.Add();
                                    album.Player.VideoUrl = "/stream/token.ashx?f=" + album.VideoPreview.Data[0].videofilename + "&u=" + data[0].username + "&tk=" + tokenid + bandwidth_params;

                                    // Only on the token path, an original file name ending in .png
                                    // replaces the poster with that image from the owner's thumbs
                                    // folder.
                                    if (album.VideoPreview.Data[0].originalvideofilename.EndsWith(".png"))
                                        album.Player.PictureUrl = "/contents/member/" + data[0].username + "/thumbs/" + album.VideoPreview.Data[0].originalvideofilename;

                                }
                                else
                                {
                                    // Without tokens, HTTP streaming uses stream.ashx with the
                                    // same f and u values and no tk; with neither option, the
                                    // direct file URL is used.
                                    if (VideoBLL.EnableHttpStreaming)
                                    {
                                        string bandwidth_params = VideoBLL.GenerateBandwidthParam();
                                        album.Player.VideoUrl = "/stream/stream.ashx?f=" + album.VideoPreview.Data[0].videofilename + "&u=" + data[0].username + bandwidth_params;
                                    }
                                    else
                                    {
                                        album.Player.VideoUrl = mp4;
                                    }
                                }
                            }
                            else
                            {
                                // its video
                                album.Player.VideoUrl = mp4;
                            }

                        }
                    }
                    else
                    {
                        // its audio
                        album.Player.VideoUrl = mp4;
                    }

                }
            }
                // Info.Path is taken from the album type: 1 gives videos/, 2 gives audio/, and 0
                // or any other value keeps photos/.
                string path = "photos/";
                if (data[0].type == 1)
                    path = "videos/";
                else if (data[0].type == 2)
                    path = "audio/";
            

            // load info
            album.Info = new InfoViewModel()
            {
                 ContentID = pid.Value,
                 Description = data[0].description,
                 Added_Date = data[0].created_at.Value,
                 UserName = data[0].username,
                 CategoryName = string.Join(",", new string[] { data[0].categories }),
                 Tags = data[0].tags,
                 Liked = data[0].liked,
                 Disliked = data[0].disliked,
                 Path = path
            };

           // comments
            album.Comments = new CommentViewModel() { 
                  isComment = data[0].iscomments              
            };

            // update meta
            string meta_title = data[0].title;
            // The meta description is the HTML-stripped description, or the title when that is
            // empty, cut to 160 characters; a 200-character text keeps its first 160.
            string meta_description = UtilityBLL.StripHTML(data[0].description, false);

            if (meta_description == "")
                meta_description = data[0].title;
            else if (meta_description.Length > 160)
                meta_description = meta_description.Substring(0, 160);


            // A gt value starting with org- replaces both texts, using the raw stored description,
            // which skips the stripping and the 160-character cut.
            if (Request.Params["gt"] != null )
            {
                if (Request.Params["gt"].ToString().StartsWith("org-"))
                {
                    meta_title = data[0].title + " - Original Preview";
                    meta_description = data[0].description + " - Original Preview";
                }
                
            }
            // mid is appended to both texts, so mid=42 turns the title Sunset into Sunset - PIC:
            // 42.
            if (Request.Params["mid"] != null)
            {
                    meta_title = meta_title + " - PIC: " + Request.Params["mid"].ToString();
                    meta_description = meta_description + " - PIC: " + Request.Params["mid"].ToString();
            }
            

            // The title gets the site caption after a pipe, and the description gets the creation
            // date and gallery id appended, so it can run past 160 characters.
            ViewBag.title = meta_title + " | " + Site_Settings.Page_Caption;
            ViewBag.MetaDescription = meta_description + ", date create: " + data[0].created_at + ", GID: " + data[0].galleryid;


            return View(album);
        }

    }
}
