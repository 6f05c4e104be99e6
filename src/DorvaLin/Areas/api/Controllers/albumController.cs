/*
 * Serves album data as JSON for the api area. Most actions read the JSON request body, deserialize
 * it into album entities and hand them to the gallery business layer to load, check, add, update
 * or apply bulk actions. The read actions (load, getinfo) add formatted dates, URLs and thumbnail
 * paths to the rows before they are serialized. The upload and removal actions work directly on a
 * member's photos folder and its thumbs and midthumbs subfolders. Both check names with
 * IsPlainName and ownership with the owner check before touching disk. The two save actions (proc,
 * proc_macc) share one flow: validate tags and title, update when galleryid is positive or add
 * otherwise, then register the tags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Resources;
using System.IO;

namespace DorvaLin.Areas.api.Controllers
{
    public class albumController : Controller
    {
        //
        // GET: /api/album/

        public ActionResult load()
        {
            // The whole body is read as text and deserialized into the filter entity, so the sort,
            // type and flag fields all come from the client.
            string inputString = new System.IO.StreamReader(Request.InputStream).ReadToEnd();
            Cyronex.Entity.AlbumEntity entity = Newtonsoft.Json.JsonConvert.DeserializeObject<Cyronex.Entity.AlbumEntity>(inputString);

            // LoadItems receives order and direction as one sort clause, e.g. order "title" with
            // direction "asc" becomes "title asc".
            entity.order = entity.order + " " + entity.direction;
            List<Cyronex.Entity.AlbumDataEntity> albums = Cyronex.BLL.GalleryBLLC.LoadItems(entity);

            List<Cyronex.Entity.CategoryDataEntity> stats = new List<Cyronex.Entity.CategoryDataEntity>();
            int count = 0;

            // When loadall is true, the rows are returned exactly as loaded, with count left at 0
            // and stats empty. Only the false case decorates rows and fetches the total and the
            // category stats.
            if (entity.loadall == false)
                {

                foreach (var iter in albums)
                {
                    // created_at is read through .Value, so each row is expected to carry a
                    // creation date. The formatted text is relative to the current server time.
                    iter.customize_date = Cyronex.Utility.UtilityBLL.CustomizeDate(iter.created_at.Value, DateTime.Now);
                    iter.url = Cyronex.Utility.AlbumUrlConfig.PrepareUrl(iter, 0);
                    // Only rows with a nonzero type get img_url set below. Type 0 rows keep just
                    // their date and url.
                    if (iter.type == 0)
                    {
                       
                    }
                    else
                    {
                        // A picturename containing "http" is treated as an external image and kept
                        // as is. Otherwise it is a stored file name that ProcessVideoThumb turns
                        // into a thumbnail path, with type 1 marking it as video.
                        if (iter.picturename.Contains("http"))
                            iter.picturename = iter.picturename;
                        else
                        {
                            bool isvideo = false;
                            if (iter.type == 1) isvideo = true;
                            Cyronex.Entity.VideoDataEntity ve = new Cyronex.Entity.VideoDataEntity();
                            ve.thumbfilename = iter.picturename;
                            ve.username = iter.username;
                            ve.thumb_url = "none";
                            iter.picturename = Cyronex.Scripts.UGeneral.ProcessVideoThumb("", ve, isvideo, new Cyronex.Scripts.ListItems());
                        }
                        // img_url mirrors the final picturename, whether it is an external link or
                        // a resolved path.
                        iter.img_url = iter.picturename;
                    }
                }

                // The total is computed only for listing requests (galleryid 0). For a single
                // gallery, count stays 0.
                if (entity.galleryid == 0)
                    count = Cyronex.BLL.GalleryBLLC.Count(entity);

                int categoryType = 0;
                // Maps the album type to the category type used for stats: 0 gives 5, 1 the Videos
                // type, 2 the Audio type. Any other value leaves 0.
                switch(entity.type)
                {
                    case 0:
                        categoryType = 5;
                        break;
                    case 1:
                        categoryType = (int)Cyronex.BLL.CategoryBLL.Types.Videos;
                        break;
                    case 2:
                        categoryType = (int)Cyronex.BLL.CategoryBLL.Types.Audio;
                        break;

                }
                if (entity.loadstats)
                {
                    // Stats come from the category layer for the mapped type, with fixed settings:
                    // status 2, parentid -1, dropdown mode, ordered by level ascending.
                    stats = Cyronex.BLL.CategoryBLL.LoadItems(new Cyronex.Entity.CategoryEntity()
                    {
                        id = 0,
                        type = categoryType,
                        mode = 0,
                        status = 2,
                        parentid = -1,
                        order = "level asc",
                        issummary = false,
                        isdropdown = true,
                        loadall = true
                        
                    });

                }


            }

            // The album list goes out under the key categories, next to count and stats. AllowGet
            // lets this action answer GET requests too.
            return Json(new
            {
                categories = albums,
                count = count,
                stats = stats

            }, JsonRequestBehavior.AllowGet);
        }


         /// <summary>
         /// Returns one album chosen by the filter in the body, together with its image URL, the
         /// items of its gallery and its author.
         /// </summary>
         public ActionResult getinfo()
         {
             string inputString = new System.IO.StreamReader(Request.InputStream).ReadToEnd();
             Cyronex.Entity.AlbumEntity entity = Newtonsoft.Json.JsonConvert.DeserializeObject<Cyronex.Entity.AlbumEntity>(inputString);

             // These three flags are forced before the lookup, whatever values the client sent.
             entity.issummary = false;
             entity.isdropdown = false;
             entity.nofilter = true;

             List<Cyronex.Entity.AlbumDataEntity> items = Cyronex.BLL.GalleryBLLC.LoadItems(entity);
             // An empty result ends the request with an error object instead of a record.
             if (items.Count == 0)
                 return Json(new
                 {
                     status = "error",
                     message = "No record found",
                 }, JsonRequestBehavior.AllowGet);

             // record and items[0] are the same object, so the author attached further down ends
             // up inside the returned record.
             Cyronex.Entity.AlbumDataEntity record = items[0];
             if (record.type == 0)
             {
             }
            
            else 
             {
                 // As in load, an external link is used directly as img_url, while a stored name
                 // is resolved through ProcessVideoThumb.
                 if (record.picturename.Contains("http"))
                 {
                     record.img_url = record.picturename;
                 }
                 else
                 {
                     bool isvideo = false;
                     if (record.type == 1) isvideo = true;
                     Cyronex.Entity.VideoDataEntity ve = new Cyronex.Entity.VideoDataEntity();
                     ve.thumbfilename = record.picturename;
                     ve.username = record.username;
                     ve.thumb_url = "none";
                     record.picturename = Cyronex.Scripts.UGeneral.ProcessVideoThumb("", ve, isvideo, new Cyronex.Scripts.ListItems());
                     record.img_url = record.picturename;
                 }

                 // For nonzero types, the gallery's items are loaded by galleryid with ispublic
                 // false, and each one gets a thumbnail path and a relative date. Type 0 records
                 // get no videos list here.
                 record.videos = Cyronex.BLL.VideoBLL.LoadItems(new Cyronex.Entity.VideoEntity()
                 {
                     galleryid = record.galleryid,
                     ispublic = false
                 });

                 foreach(var iter in record.videos)
                 {
                     iter.picturename = Cyronex.Scripts.UGeneral.ProcessVideoThumb("", iter, false, new Cyronex.Scripts.ListItems());
                     iter.customize_date = Cyronex.Utility.UtilityBLL.CustomizeDate(iter.created_at.Value, DateTime.Now);
                 }
             }

             // The author is looked up by the album's username. Only the first match is attached,
             // and its img_url is set to the profile photo URL.
             if (items[0].username != "")
             {
                 List<Cyronex.Entity.UserDataEntity> authors = Cyronex.BLL.UserBLL.LoadItems(new Cyronex.Entity.MemberEntity()
                    {
                        nofilter = true,
                        username = items[0].username
                      
                    });
                 if (authors.Count > 0)
                 {
                     items[0].author = authors[0];
                     items[0].author.img_url = Cyronex.Utility.UserUrlConfig.ProfilePhoto(items[0].author.username, items[0].author.picturename, 0);
                 }

             }



             return Json(new
                    {
                        record = record
                    }, JsonRequestBehavior.AllowGet);

        }


         /// <summary>
         /// Runs the same lookup as getinfo but returns the first record undecorated, with a status
         /// field.
         /// </summary>
         public ActionResult get_sm_info()
         {
             string inputString = new System.IO.StreamReader(Request.InputStream).ReadToEnd();
             Cyronex.Entity.AlbumEntity entity = Newtonsoft.Json.JsonConvert.DeserializeObject<Cyronex.Entity.AlbumEntity>(inputString);

             entity.issummary = false;
             entity.isdropdown = false;
             entity.nofilter = true;

             List<Cyronex.Entity.AlbumDataEntity> items = Cyronex.BLL.GalleryBLLC.LoadItems(entity);
             if (items.Count == 0)
                 return Json(new
                 {
                     status = "error",
                     message = "No record found",
                 }, JsonRequestBehavior.AllowGet);



             return Json(new
             {
                 status = "success",
                 record = items[0]
             }, JsonRequestBehavior.AllowGet);

         }



         /// <summary>
         /// Reports whether Check accepts the galleryid and username pair from the body. The
         /// boolean is returned as status.
         /// </summary>
         public ActionResult authorize_author()
         {
             string inputString = new System.IO.StreamReader(Request.InputStream).ReadToEnd();
             Cyronex.Entity.AlbumDataEntity entity = Newtonsoft.Json.JsonConvert.DeserializeObject<Cyronex.Entity.AlbumDataEntity>(inputString);

            bool exists = Cyronex.BLL.GalleryBLLC.Check(entity.galleryid, entity.username);
                // Json is called here without AllowGet, so MVC refuses this response to GET
                // requests. The same holds for every other Json call in this controller that omits
                // AllowGet.
                return Json(new
                {
                    status = exists

                });
          }



          public ActionResult proc()
          {
              string inputString = new System.IO.StreamReader(Request.InputStream).ReadToEnd();
              // The body is a JSON array, but only its first element is used.
              List<Cyronex.Entity.AlbumDataEntity> items = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Cyronex.Entity.AlbumDataEntity>>(inputString);

              Cyronex.Entity.AlbumDataEntity data = items[0];

               // Tags are validated only when they are not an empty string. A failed check returns
               // an error before anything is saved.
               if (data.tags != "")
               {
                   if (!Cyronex.BLL.TagsBLL.Validate_Tags(data.tags))
                   {
                       return Json(new
                       {
                           status = "error",
                           message = "Invalid tags"

                       });
                   }
               }
               // A title containing an overlong word is rejected before any save.
               if (Cyronex.Utility.UtilityBLL.isLongWordExist(data.title) || Cyronex.Utility.UtilityBLL.isLongWordExist(data.title))
               {
                   return Json(new
                            {
                                status = "error",
                                message = "Invalid title"
                            });
               }

              // A positive galleryid means update: a fresh record is filled only with the fields
              // copied below and passed to Update.
              if (data.galleryid > 0)
              {
                  Cyronex.Entity.AlbumDataEntity record = new Cyronex.Entity.AlbumDataEntity();

                  record.title = Cyronex.Utility.UtilityBLL.processNull(data.title, 0);
                  record.description = Cyronex.Scripts.UGeneral.SanitizeText(data.description, true);
                  record.tags = Cyronex.Utility.UtilityBLL.processNull(data.tags, 0);
                  record.galleryid = data.galleryid;
                  // Categories are joined with commas before being stored on the record.
                  if (data.categories != null)
                      record.categories = string.Join(",", data.categories);
                  record.iscomments = data.iscomments;
                  record.isadult = data.isadult;
                  record.privacy = data.privacy;
                  record.liked = data.liked;
                  record.disliked = data.disliked;
                  record.views = data.views;
                  record.favorites = data.favorites;
                  record.isdisabled = data.isdisabled;
                  record.isapproved = data.isapproved;
                  record.isfeatured = data.isfeatured;
                  Cyronex.BLL.GalleryBLLC.Update(record, true);
                  

              }
              else
              {
              
              // New albums are approved (1) unless the site's Content_Approval setting is 0, in
              // which case they start unapproved.
              int isapproved = 1;
              if (Cyronex.Settings.Site_Settings.Content_Approval == 0) isapproved = 0;
            
              string description = "";
              if(data.description != null){
                  // The description is sanitized, then processed. It is cut to its first 1999
                  // characters when it is longer than 2000.
                  description = Cyronex.Utility.UtilityBLL.Process_Content_Text(Cyronex.Scripts.UGeneral.SanitizeText(data.description,true));
                  if (description.Length > 2000) description = description.Substring(0, 1999);
              }


              Cyronex.Entity.AlbumDataEntity record = new Cyronex.Entity.AlbumDataEntity();
              if (data.categories != null)
                  record.categories = string.Join(",", data.categories);
              
              record.username = data.username;
              if(data.title != null)
              record.title = data.title;
              record.description = description;
              if (data.tags != null)
              record.tags = data.tags;
              // New albums always start with isdisabled 1 and mode 0, whatever the request says.
              record.isdisabled = 1;
              record.isapproved = Convert.ToByte(isapproved);

              record.type = data.type;
              record.mode = 0;
              record.privacy = data.privacy;
              // Privacy 2 gets an access key. A GUID string has 36 characters, so the key is
              // always its first 9.
              if (data.privacy == 2)
              {
                  string authkey = Guid.NewGuid().ToString();
                  if(authkey.Length>10) authkey = authkey.Substring(0,9);
                  record.authkey = authkey;
              }
              record.picturename = data.picturename;

              // data is replaced by the entity Add returns, so the tag step and the response use
              // that entity rather than the request.
              data = Cyronex.BLL.GalleryBLLC.Add(record, true);
              }

              //Process tags, if posted ...
              if (data.tags != "")
              {
                  // Maps the album type to the tag type for Process_Tags: 0 gives 2, 1 gives 0, 2
                  // gives 4, and any other value keeps 0. On the update path, data is still the
                  // request, so the posted tags are processed.
                  int type = 0;
                  switch (data.type)
                  {
                      case 0:
                          type = 2;
                          break;
                      case 1:
                          type = 0;
                          break;
                      case 2:
                          type = 4;
                          break;

                  }
                  Cyronex.BLL.TagsBLL.Process_Tags(data.tags, type, 0);
              }



              return Json(new
              {
                  status = "success",
                  item = data,
                  query = "processed"

              });
          }

        /// <summary>
        /// Follows the same flow as proc, with two differences: the body is a single album object,
        /// and an update copies only title, description, tags, galleryid, categories and privacy.
        /// </summary>
        public ActionResult proc_macc()
          {
              string inputString = new System.IO.StreamReader(Request.InputStream).ReadToEnd();
              Cyronex.Entity.AlbumDataEntity data = Newtonsoft.Json.JsonConvert.DeserializeObject<Cyronex.Entity.AlbumDataEntity>(inputString);

             
               // Tag and title checks run before any save, exactly as in proc.
               if (data.tags != "")
               {
                   if (!Cyronex.BLL.TagsBLL.Validate_Tags(data.tags))
                   {
                       return Json(new
                       {
                           status = "error",
                           message = "Invalid tags"

                       });
                   }
               }
               if (Cyronex.Utility.UtilityBLL.isLongWordExist(data.title) || Cyronex.Utility.UtilityBLL.isLongWordExist(data.title))
               {
                   return Json(new
                   {
                       status = "error",
                       message = "Invalid title"
                   });
               }

              if (data.galleryid > 0)
              {
                  Cyronex.Entity.AlbumDataEntity record = new Cyronex.Entity.AlbumDataEntity();

                  record.title = Cyronex.Utility.UtilityBLL.processNull(data.title, 0);
                  record.description = Cyronex.Scripts.UGeneral.SanitizeText(data.description, true);
                  record.tags = Cyronex.Utility.UtilityBLL.processNull(data.tags, 0);
                  record.galleryid = data.galleryid;
                  if (data.categories != null)
                      record.categories = string.Join(",", data.categories);
                  record.privacy = data.privacy;
                  Cyronex.BLL.GalleryBLLC.Update(record, true);


              }
              else
              {

                  // The add path matches proc: approval comes from Content_Approval, the
                  // description is capped, isdisabled is 1, mode is 0, and privacy 2 gets a 9
                  // character key.
                  int isapproved = 1;
                  if (Cyronex.Settings.Site_Settings.Content_Approval == 0) isapproved = 0;

                  string description = "";
                  if (data.description != null)
                  {
                      description = Cyronex.Utility.UtilityBLL.Process_Content_Text(Cyronex.Scripts.UGeneral.SanitizeText(data.description, true));
                      if (description.Length > 2000) description = description.Substring(0, 1999);
                  }


                  Cyronex.Entity.AlbumDataEntity record = new Cyronex.Entity.AlbumDataEntity();
                  if (data.categories != null)
                      record.categories = string.Join(",", data.categories);

                  record.username = data.username;
                  if (data.title != null)
                      record.title = data.title;
                  record.description = description;

                  if (data.tags != null)
                      record.tags = data.tags;
                  record.isdisabled = 1;
                  record.isapproved = Convert.ToByte(isapproved);
                  record.type = data.type;
                  record.mode = 0;
                  record.privacy = data.privacy;

                  if (data.privacy == 2)
                  {
                      string authkey = Guid.NewGuid().ToString();
                      if (authkey.Length > 10) authkey = authkey.Substring(0, 9);
                      record.authkey = authkey;
                  }
                  record.picturename = data.picturename;

                  // After Add, data holds the returned entity, which feeds the tag step and the
                  // response.
                  data = Cyronex.BLL.GalleryBLLC.Add(record, true);
              }





              //Process tags, if posted ...
              if (data.tags != "")
              {
                  int type = 0;
                  switch (data.type)
                  {
                      case 0:
                          type = 2;
                          break;
                      case 1:
                          type = 0;
                          break;
                      case 2:
                          type = 4;
                          break;

                  }
                  Cyronex.BLL.TagsBLL.Process_Tags(data.tags, type, 0);
              }



              return Json(new
              {
                  status = "success",
                  item = data,
                  query = "processed"

              });
          }


        /// <summary>
        /// Receives one uploaded image, possibly in chunks, writes it under the owner's photos
        /// folder and builds its medium and small thumbnails.
        /// </summary>
        public ActionResult uploads()
        {
            if (Request.Files.Count > 0)
            {
                // chunk defaults to 0 when absent. A non-numeric value makes int.Parse throw.
                int chunk = Request["chunk"] != null ? int.Parse(Request["chunk"]) : 0;
                string fileName = Request["name"] != null ? Request["name"] : string.Empty;
                // A name without a dot has no extension to check, so it is refused.
                if (fileName.LastIndexOf(".") < 0) return Json(new { error = "Error" });
               
              
                // The stored name inserts a dash and 6 GUID characters before the last dot. For
                // example, "beach.jpg" becomes "beach-" plus 6 characters plus ".jpg", so repeated
                // uploads of one name do not overwrite each other.
                string rndname = fileName.Remove(fileName.LastIndexOf(".")) + "-" + Guid.NewGuid().ToString().Substring(0, 6) + fileName.Remove(0, fileName.LastIndexOf("."));

                    string username = "";
                    // The owner comes from the UName header, and an absent header leaves it empty.
                    // isOwner then decides whether the signed-in user may write to that folder.
                    if (Request.Headers["UName"] != null)
                    {
                        username = Request.Headers["UName"];
                    }
                    // All four checks must pass. Both names must be plain file names, the lowered
                    // extension must be in ImageTypes, and the signed-in user must own the folder.
                    if (!IsPlainName(username) || !IsPlainName(rndname) || Array.IndexOf(ImageTypes, Path.GetExtension(rndname).ToLower()) < 0
                        || !Cyronex.Utility.Auth.isOwner(Request.GetOwinContext().Authentication.User, username))
                    {
                        return Json(new
                        {

                            error = "Error"
                        });
                    }
                    string requestPath = Server.MapPath(Request.ApplicationPath) + "/contents/member/" + username + "/photos/";
                    
                    // Chunk 0 creates or truncates the file, and any later chunk number appends to
                    // it.
                    using (var fs = new FileStream(Path.Combine(requestPath,rndname), chunk == 0 ? FileMode.Create : FileMode.Append))
                    {
                        // The whole posted part is read into one buffer sized to the stream length
                        // and then written out.
                        var buffer = new byte[Request.Files[0].InputStream.Length];
                        Request.Files[0].InputStream.Read(buffer, 0, buffer.Length);
                        fs.Write(buffer, 0, buffer.Length);
                    }


                    string ext = System.IO.Path.GetExtension(rndname);
                    // name is the client's file name with the extension text removed, e.g.
                    // "beach.jpg" gives "beach".
                    string name = fileName.Replace(ext, "");


                     string random_id = Guid.NewGuid().ToString().Substring(0,6);
                     // get thumbnail, middle ..
                     string org_file_path = requestPath + rndname;
                     string thumb_file_path = requestPath + "thumbs/" + rndname;
                     string middle_file_path = requestPath + "midthumbs/" + rndname;

                     // The medium thumbnail is cropped into midthumbs first. The small one is then
                     // built for thumbs and saved only when CreateThumbnail returns a bitmap.
                     Cyronex.Utility.Image.CreateCropThumbnail(org_file_path, Cyronex.Settings.Site_Settings.MediumThumbWidth, Cyronex.Settings.Site_Settings.MediumThumbHeight, middle_file_path, false);

                     System.Drawing.Bitmap thumbNail = Cyronex.Utility.Image.CreateThumbnail(org_file_path, Cyronex.Settings.Site_Settings.Thumb_Width, Cyronex.Settings.Site_Settings.Thumb_Height);
                     // A null thumbnail still reports success, but with a resource message instead
                     // of the file details.
                     if (thumbNail == null) return Json(new {status="success", message=privebex.message_photos_05 });

                     thumbNail.Save(thumb_file_path);
                     thumbNail.Dispose();

                     // filesize and file_name both carry the stored name, and org_name is the
                     // client's name without its extension.
                     return Json(new
                        {
                            version = "2.0",
                            msg = "OK",
                            filesize = rndname,
                            message = "",
                            ext = ext,
                            file_name = rndname,
                            org_name = name,
                            random_id = random_id,

                        }, JsonRequestBehavior.AllowGet);



            }
            else
            {
                // A request with no files gets an error.
                return Json(new
                {
                    
                    error = "Error"
                });
            }
        }

      
        /// <summary>
        /// Deletes the listed photos and their two thumbnails from each owner's photos folder.
        /// </summary>
        public ActionResult removefile()
        {
            string inputString = new System.IO.StreamReader(Request.InputStream).ReadToEnd();
            List<Cyronex.Entity.AlbumDataEntity> items = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Cyronex.Entity.AlbumDataEntity>>(inputString);

                foreach (var iter in items)
                {
                     // A single item not owned by the current user ends the whole request with
                     // permission denied. Files for earlier items have already been deleted by
                     // then.
                     if (!Cyronex.Utility.Auth.isOwner(Request.GetOwinContext().Authentication.User, iter.username))
                         return Json(new { status = "error", message = "Permission denied" });
                     // Items whose username or picturename fail IsPlainName are skipped without an
                     // error.
                     if (!IsPlainName(iter.username) || !IsPlainName(iter.picturename)) continue;
                     string requestPath = Server.MapPath(Request.ApplicationPath) + "//contents//member//" + iter.username + "//photos//"; 
                     string thumbsPath = requestPath + "thumbs/";
                     string midPath = requestPath + "midthumbs/";

                 // Names starting with "http" refer to external images, so nothing is deleted for
                 // them.
                 if (iter.picturename.StartsWith("http") == false)
                 {
                     // Each of the three copies is deleted only if it exists, so a missing
                     // thumbnail does not cause a failure.
                     if (System.IO.File.Exists(requestPath + iter.picturename)) System.IO.File.Delete(requestPath + iter.picturename);
                     if (System.IO.File.Exists(thumbsPath + iter.picturename)) System.IO.File.Delete(thumbsPath + iter.picturename);
                     if (System.IO.File.Exists(midPath + iter.picturename)) System.IO.File.Delete(midPath + iter.picturename);
                 }
             
                }


                return Json(new
                    {
                    status ="success", 
                    message = "Files removed successfully"
                    });

            
        }

          /// <summary>
          /// Allowed upload extensions, in lower case, matched against the lowered extension of the
          /// stored name.
          /// </summary>
          private static readonly string[] ImageTypes = { ".jpg", ".jpeg", ".png", ".gif", ".bmp" };

          /// <summary>
          /// Returns true when name can serve as a single file name. Null counts as empty, and any
          /// character from GetInvalidFileNameChars fails the check (on Windows this includes both
          /// slashes). A non-empty name made only of dots and spaces also fails. For example, ""
          /// passes, ".." fails and "a.jpg" passes.
          /// </summary>
          private static bool IsPlainName(string name)
          {
              string value = name ?? "";
              return value.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                  && (value.Length == 0 || value.Trim('.', ' ').Length > 0);
          }

          /// <summary>
          /// Passes the list of album entities from the body to ProcessAction and reports success
          /// once it returns.
          /// </summary>
          public ActionResult action()
          {
              string inputString = new System.IO.StreamReader(Request.InputStream).ReadToEnd();
              List<Cyronex.Entity.AlbumEntity> items = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Cyronex.Entity.AlbumEntity>>(inputString);

              Cyronex.BLL.GalleryBLLC.ProcessAction(items);

              return Json(new
              {
                  status = "success",
                  message = "Operation performed successfully"

              });
     }
  }
}
