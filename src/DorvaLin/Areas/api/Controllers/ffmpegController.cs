/*
 * Provides the JSON endpoints behind media handling: accepting chunked uploads into a user's
 * source folder, renaming processed files after publishing, and driving ffmpeg encodes through
 * their lifecycle. `upload` and `published` each work on their own. `encode` reads a type code and
 * either starts a background encode, reports its progress, finalizes its output (MP4 buffering and
 * thumbnails), or validates the output file. Each started encode is kept as a `MediaHandler` in
 * the static `_lst`, which is shared by all requests. The status, results and validate branches
 * and the two static getters find an entry by ProcessID under a lock. The results branch removes
 * the entry, so a client must start, poll and validate before asking for results, and can ask for
 * results only once per process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Hosting;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.Routing;
using System.Timers;
using Cyronex.Settings;
using Cyronex.Utility;
using Newtonsoft.Json;
using Cyronex.Entity;
namespace DorvaLin.Areas.api.Controllers
{
    /// <summary>
    /// MVC controller whose actions all answer with JSON. Before any user name or file name from
    /// the request is combined into a path, it is screened by `HasPathPart`.
    /// </summary>
    public class ffmpegController : Controller
    {
        // the video and audio file types that upload takes
        private static readonly string[] MediaTypes = { ".mp4", ".m4v", ".mov", ".avi", ".wmv", ".flv", ".mpg", ".mpeg", ".3gp", ".mkv", ".webm", ".ogv", ".mp3", ".wav", ".m4a", ".aac", ".ogg", ".wma" };
        // GET: api/ffmpeg
        // shared by all requests: every use locks it
        public static List<MediaHandler> _lst = new List<MediaHandler>();
        /// <summary>
        /// Fixed health-style reply. `AllowGet` lets plain GET requests receive it.
        /// </summary>
        public ActionResult Index()
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            result["status"] = "success";
            result["message"] = "API - Home";
            return Json(result, JsonRequestBehavior.AllowGet);
        }
        // GET: api/ffmpeg
        public ActionResult upload()
        {
            // Requests with no posted file skip all processing and fall to the bare "failed" reply
            // below.
            if (Request.Files.Count > 0)
            {
                Dictionary<string, string> result = new Dictionary<string, string>();
                result["jsonrpc"] = "2.0";
                result["id"] = "id";
                result["result"] = "OK";
                string fileName = "";
                try
                {
                    // A missing chunk index counts as 0. Chunk 0 creates or truncates the target
                    // file and later chunks append to it, so chunks 0, 1, 2 of one upload must
                    // arrive in that order. A non-numeric value makes `int.Parse` throw, which
                    // lands in the catch block below.
                    int chunk = Request["chunk"] != null ? int.Parse(Request["chunk"]) : 0;
                    fileName = Request["name"] != null ? Request["name"] : string.Empty;
                    string ext = Path.GetExtension(fileName);
                    // The extension is taken off, the base name goes through the hyphen helper,
                    // and then the original extension is added back. The stored name therefore
                    // keeps the client's extension exactly, including its case.
                    if (ext != "") fileName = fileName.Replace(ext, "");
                    fileName = UtilityBLL.ReplaceSpaceWithHyphin(fileName) + ext;
                    string uname = "";
                    if (Request.Headers["UName"] != null)
                        uname = Request.Headers["UName"];
                    // Rejects a name or user header that contains a directory or volume separator,
                    // or is "." or "..". Also rejects an extension missing from `MediaTypes`,
                    // compared in lower case, so ".MP4" passes. A name with no extension gives an
                    // empty ext, which is not in the list and is rejected.
                    if (HasPathPart(fileName) || HasPathPart(uname) || Array.IndexOf(MediaTypes, ext.ToLower()) < 0)
                    {
                        result["status"] = "Error";
                        result["description"] = "Invalid file name";
                        return Json(result);
                    }
                    // Ownership is checked only after the names are screened and before any file
                    // is opened. An empty or missing UName header still reaches this check.
                    if (!Auth.isOwner(Request.GetOwinContext().Authentication.User, uname))
                    {
                        result["status"] = "Error";
                        result["description"] = "Permission denied";
                        return Json(result);
                    }
                    string _FilePath = VideoUrlConfig.Source_Video_Path(uname);
                    // Each chunk is written straight to the final file name. Because of
                    // `FileMode.Create`, a new upload with an existing name replaces the earlier
                    // file at chunk 0.
                    using (FileStream fs = new FileStream(Path.Combine(_FilePath, fileName), chunk == 0 ? FileMode.Create : FileMode.Append))
                    {
                        // The whole posted chunk is held in memory, in a buffer sized from the
                        // input stream's length.
                        byte[] buffer = new byte[Request.Files[0].InputStream.Length];
                        Request.Files[0].InputStream.Read(buffer, 0, buffer.Length);
                        fs.Write(buffer, 0, buffer.Length);
                    }
                    // The reply repeats the stored name in several fields. `fileIndex` is that
                    // name without its extension, for example "a.mp4" gives "a".
                    string url = VideoUrlConfig.Source_Video_Url(uname) + "/" + fileName;
                    string baseName = fileName.Replace(ext, "");
                    result["fname"] = fileName;
                    result["url"] = url;
                    result["host"] = Config.GetUrl();
                    result["filetype"] = ext;
                    result["filename"] = fileName;
                    result["fileIndex"] = baseName;
                    result["eleid"] = "";
                    return Json(result);
                }
                catch (Exception ex)
                {
                    // Any exception is mailed to the configured return address along with the file
                    // name (empty if parsing failed first) and returned to the client as an Error
                    // status. The upload is not retried.
                    StringBuilder sb = new StringBuilder();
                    sb.Append("<h4>Video Upload Error</h4>");
                    sb.Append("<p>Error:" + ex.Message + "</p>");
                    sb.Append("<p>FileName: " + fileName);
                    MailProcess.Send_Mail(Config.Return_Email(), "Upload Error, description", sb.ToString());
                    result["status"] = "Error";
                    result["description"] = ex.Message;
                    return Json(result);
                }
            }
            else
            {
                // This reply has no jsonrpc, id or status fields, only `result` set to "failed".
                Dictionary<string, string> result = new Dictionary<string, string>();
                result["result"] = "failed";
                return Json(result);
            }
        }
        // GET: api/ffmpeg
        public ActionResult published()
        {
            // The body must be a JSON array of `VideoFiles` entries. The published folder comes
            // from the first entry's username and is used for every entry in the array.
            Response.ContentType = "text/plain";
            string data = new System.IO.StreamReader(Request.InputStream).ReadToEnd();
            List<VideoFiles> files = JsonConvert.DeserializeObject<List<VideoFiles>>(data);
            // Only the first username needs screening, since it alone is used to build the folder
            // path. On failure an empty report is returned and no file is touched.
            if (HasPathPart(files[0].username))
            {
                PublishedReport invalid = new PublishedReport()
                {
                    status = "error",
                    message = "Invalid user name",
                    report = new List<VideoLog>()
                };
                return Json(invalid, JsonRequestBehavior.AllowGet);
            }
            string _FilePath = VideoUrlConfig.Published_Video_Path(files[0].username);
            List<VideoLog> _reports = new List<VideoLog>();
            foreach (var obj in files)
            {
                // Names are screened one entry at a time. A bad entry is logged as an error and
                // the loop goes on with the rest.
                if (HasPathPart(obj.filename) || HasPathPart(obj.sfle))
                {
                    _reports.Add(new VideoLog()
                    {
                        errorcode = obj.errorcode,
                        message = "invalid file name",
                        publishedfile = obj.filename,
                        sourcefile = obj.sfle,
                        status = "error"
                    });
                }
                else if (System.IO.File.Exists(_FilePath + "/" + obj.filename))
                {
                    // change published file name with NO original file name
                    string newFileName = Guid.NewGuid().ToString().Substring(0, 15) + System.IO.Path.GetExtension(obj.filename);
                    // The rename is done by copy then delete. The new name is the first 15
                    // characters of a GUID string (8 hex digits, hyphen, 4 hex digits, hyphen, 1
                    // hex digit) plus the original extension, so the published name keeps nothing
                    // of the uploaded name.
                    System.IO.File.Copy(_FilePath + "/" + obj.filename, _FilePath + "/" + newFileName);
                    System.IO.File.Delete(_FilePath + "/" + obj.filename);
                    // Delete source file
                    if (System.IO.File.Exists(_FilePath + "/" + obj.sfle))
                    {
                        // The source file is looked up in the same published folder as the
                        // published file. If it is absent, nothing happens.
                        System.IO.File.Delete(_FilePath + "/" + obj.sfle);
                    }
                    //log results
                    _reports.Add(new VideoLog()
                    {
                        errorcode = obj.errorcode,
                        message = "File processed successfully",
                        publishedfile = newFileName,
                        sourcefile = obj.sfle,
                        status = "success"
                    });
                }
                // published files not found
                else
                {
                    // A missing published file is reported with its name unchanged, and nothing is
                    // deleted.
                    _reports.Add(new VideoLog()
                    {
                        errorcode = obj.errorcode,
                        message = "published file not found",
                        publishedfile = obj.filename,
                        sourcefile = obj.sfle,
                        status = "error"
                    });
                }
            }
            // return results
            PublishedReport result = new PublishedReport()
            {
                status = "success",
                message = "All videos processed successfully",
                report = _reports
            };
            // The top-level status is "success" whatever happened to individual files. Callers
            // must read each entry's status in `report`.
            return Json(result, JsonRequestBehavior.AllowGet);
        }
        public ActionResult encode()
        {
            // The body is a JSON array of `EncodeFFMPEGVideo`, but only the first element is read.
            // Its `tp` chooses the branch below.
            string data = new System.IO.StreamReader(Request.InputStream).ReadToEnd();
            List<EncodeFFMPEGVideo> _request = JsonConvert.DeserializeObject<List<EncodeFFMPEGVideo>>(data);
            int _type = _request[0].tp;
            string _username = _request[0].username;
            Dictionary<string, string> result = new Dictionary<string, string>();
            result["encodeoutput"] = "2.0";
            // The user name, source file and published file are screened here. The process id is
            // compared as a plain string and never used in a path.
            if (HasPathPart(_username) || HasPathPart(_request[0].sf) || HasPathPart(_request[0].pf))
            {
                result["status"] = "INVALID";
                return Json(result, JsonRequestBehavior.AllowGet);
            }
            string _SourceFileName = "";
            string _PublishedFileName = "";
            string _ProcessId = "";
            switch (_type)
            {
                // Starting an encode needs a non-empty source name and a published name with an
                // extension. Otherwise control breaks out to the INVALID reply at the end.
                case (int)EncodeType.EncodeVideoFFMPEG:
                    _SourceFileName = _request[0].sf;
                    _PublishedFileName = _request[0].pf;
                    if (_SourceFileName != "" && Path.GetExtension(_PublishedFileName ?? "") != "")
                    {
                        MediaHandler mh = new MediaHandler();
                        mh.FFMPEGPath = Encoding_Settings.FFMPEGPATH;
                        mh.InputPath = UrlConfig.Upload_Path(_username, "default");
                        mh.OutputPath = UrlConfig.Upload_Path(_username, "flv");
                        mh.BackgroundProcessing = true;
                        mh.FileName = _SourceFileName;
                        // The output base name is the published name minus its extension, and the
                        // extension is forced to ".mp4". So pf "clip.avi" produces "clip" + ".mp4"
                        // in the user's flv folder.
                        mh.OutputFileName = _PublishedFileName.Replace(Path.GetExtension(_PublishedFileName), "");
                        mh.Parameters = "-s 640x380 -c:v libx264 -preset medium -crf 22 -b:v 500k -b:a 128k -profile:v baseline -level 3.1";
                        mh.OutputExtension = ".mp4";
                        // With `BackgroundProcessing` set, the ProcessID in the returned info is
                        // what the client must send back as pid in the status, results and
                        // validate calls.
                        mh.vinfo = mh.ProcessMedia();
                        if (mh.vinfo.ErrorCode > 0)
                        {
                            // On an encode error the uploaded source is deleted, the error code
                            // and ffmpeg output are returned, and a mail is sent. The handler is
                            // not kept, so later pid lookups cannot find it.
                            if (System.IO.File.Exists(mh.InputPath + "/" + mh.FileName)) System.IO.File.Delete(mh.InputPath + "/" + mh.FileName);
                            result["encodeoutput"] = "2.0";
                            result["ecode"] = mh.vinfo.ErrorCode.ToString();
                            result["edesc"] = mh.vinfo.FFMPEGOutput.ToString();
                            StringBuilder sb = new StringBuilder();
                            sb.Append("<h4>Video Upload Error</h4>");
                            sb.Append("<p>Error:" + mh.vinfo.ErrorCode +" _ _ " + mh.vinfo.ErrorMessage + "</p>");
                            sb.Append("<p>Source FileName: " + _SourceFileName);
                            sb.Append("<p>Published FileName: " + _PublishedFileName);
                            MailProcess.Send_Mail(Config.Return_Email(), "Publishing Error, description", sb.ToString());
                            return Json(result, JsonRequestBehavior.AllowGet);
                        }
                        else
                        {
                            // Only encodes started without error are added to the shared list, and
                            // only under the lock, so concurrent requests scanning it see a
                            // consistent list.
                            lock (_lst) _lst.Add(mh);
                            result["encodeoutput"] = "2.0";
                            result["ecode"] = mh.vinfo.ErrorCode.ToString();
                            result["procid"] = mh.vinfo.ProcessID;                           
                            return Json(result, JsonRequestBehavior.AllowGet);
                        }
                    }
                    break;
                case (int)EncodeType.EncodeGetStatusFFMPEG:
                    _ProcessId = _request[0].pid;
                    if (_ProcessId != "")
                    {
                        // If the pid is unknown or the list is empty, progress stays "0". If
                        // several entries share a pid, the last one wins. The value is
                        // `ProcessingCompleted` rounded to two decimals, for example 37.456
                        // becomes "37.46".
                        string progress = "0";
                        lock (_lst)
                        if (_lst.Count > 0)
                        {
                            for(int j = 0; j <= _lst.Count - 1; j++)
                            {
                                if (_lst[j].vinfo.ProcessID == _ProcessId)
                                {
                                    progress = Math.Round(_lst[j].vinfo.ProcessingCompleted, 2).ToString();
                                }
                            }
                        }
                        result["encodeoutput"] = "2.0";
                        result["status"] = progress;
                        return Json(result, JsonRequestBehavior.AllowGet);
                    }
                    break;
                // Finalizes one finished encode: copies its info into the reply, drops it from the
                // list, checks the output size, adds MP4 buffering, then grabs thumbnails. The
                // whole branch runs inside the lock, so other requests that scan `_lst` wait until
                // it finishes.
                case (int)EncodeType.EncodeGetResultsFFMPEG:
                    _ProcessId = _request[0].pid;
                    _SourceFileName = _request[0].sf;
                    _PublishedFileName = _request[0].pf;
                    if (_ProcessId != "")
                    {
                        lock (_lst)
                        if (_lst.Count > 0)
                        {                          
                                for(int j = 0; j <= _lst.Count - 1; j++)
                                {
                                    if (_lst[j].vinfo.ProcessID == _ProcessId)
                                    {
                                        result["status"] = "OK";
                                        result["ecode"] = _lst[j].vinfo.ErrorCode.ToString();
                                        result["fname"] = _lst[j].vinfo.FileName.ToString();
                                        result["dur"] = _lst[j].vinfo.Duration.ToString();
                                        result["dursec"] = _lst[j].vinfo.Duration_Sec.ToString();
                                        // After this removal, a repeat results call or a validate
                                        // call with the same pid finds nothing. A repeat results
                                        // call replies with only `encodeoutput`.
                                        _lst.Remove(_lst[j]);
                                        int Filesize = 0;
                                        // A missing output file and an empty one both leave
                                        // `Filesize` at 0 and trigger the "0kb" mail. Processing
                                        // still continues after the mail.
                                        string _fullPath = UrlConfig.Upload_Path(_username, "flv") + "\\" + _request[0].pf;
                                        if (System.IO.File.Exists(_fullPath))
                                        {
                                            FileInfo fileInfo = new FileInfo(_fullPath);
                                            Filesize = (int)(fileInfo.Length);
                                        }
                                        if (Filesize == 0)
                                        {
                                            StringBuilder sb = new StringBuilder();
                                            sb.Append("<h4>Video Publishing Error</h4>");
                                            sb.Append("<p>Error: 0kb file generated</p>");
                                            sb.Append("<p>Source FileName: " + _SourceFileName);
                                            sb.Append("<p>Published FileName: " + _PublishedFileName);
                                            MailProcess.Send_Mail(Config.Return_Email(), "Publishing Error, description", sb.ToString());
                                        }
                                        // Add MP4 Buffering
                                        try
                                        {
                                            // MP4 buffering is applied to the published file. The
                                            // path is quoted with any quotes stripped from pf. The
                                            // target name is sf with ".mp4" replaced by
                                            // "_meta.mp4", so "clip.mp4" becomes "clip_meta.mp4".
                                            MediaHandler mh = new MediaHandler();
                                            mh.MP4BoxPath = Encoding_Settings.MP4BoxPath;
                                            string parameters = "\"" + UrlConfig.Upload_Path(_username, "flv") + "/" + (_request[0].pf ?? "").Replace("\"", "") + "\"";
                                            string FinalPath = _request[0].sf.Replace(".mp4", "_meta.mp4");
                                            mh.Parameters = "-isma -hint -add " + parameters;
                                            mh.FileName = FinalPath;
                                            mh.InputPath = UrlConfig.Upload_Path(_username, "flv");
                                            mh.Set_MP4_Buffering();
                                            string fullPathPublished = UrlConfig.Upload_Path(_username, "flv");
                                            // If buffering wrote the `_meta` file, the plain
                                            // published file is deleted. Otherwise the published
                                            // file is renamed to the `_meta` name. Either way
                                            // `fname` becomes that name.
                                            if (System.IO.File.Exists(fullPathPublished + "\\" + FinalPath))
                                            {
                                                if (System.IO.File.Exists(fullPathPublished + "\\" + _request[0].pf)) System.IO.File.Delete(fullPathPublished + "\\" + _request[0].pf);
                                                result["fname"] = FinalPath;
                                            }
                                            else
                                            {

                                                // If pf is also missing, `Move` throws. The catch
                                                // below then mails the error, and `fname` keeps the
                                                // name from the encode info.
                                                System.IO.File.Move(fullPathPublished + "\\" + _request[0].pf, fullPathPublished + "\\" + FinalPath);
                                                result["fname"] = FinalPath;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // A buffering failure is mailed only. It does not
                                            // change `ecode`, and thumbnail generation still runs.
                                            StringBuilder sb = new StringBuilder();
                                            sb.Append("<h4>Video Meta Information Error</h4>");
                                            sb.Append("<p>Error: " + ex.Message + "</p>");
                                            sb.Append("<p>Source FileName: " + _SourceFileName);
                                            sb.Append("<p>Published FileName: " + _PublishedFileName);
                                            MailProcess.Send_Mail(Config.Return_Email(), "Publishing Error, description", sb.ToString());
                                        }
                                        // The file starts out enabled, and this is turned to "0"
                                        // only if the required thumbnails are still missing after
                                        // the second attempt.
                                        result["isenable"] = "1";
                                        string FileIndex = "";

                                        // Start video thumbs generation
                                        try
                                        {
                                            MediaHandler mh = new MediaHandler();
                                            mh.FFMPEGPath = Encoding_Settings.FFMPEGPATH;
                                            mh.InputPath = UrlConfig.Upload_Path(_username, "default");
                                            mh.OutputPath = UrlConfig.Upload_Path(_username, "thumbs");
                                            mh.FileName = _request[0].sf;
                                            // `FileIndex` is the source name with its extension
                                            // replaced by "_", for example "clip.mp4" gives
                                            // "clip_". Thumbnail files are named from it.
                                            FileIndex = mh.FileName.Replace(Path.GetExtension(mh.FileName), "_");
                                            mh.Image_Format = "jpg";
                                            mh.VCodec = "image2";
                                            mh.ACodec = "";
                                            mh.ImageName = FileIndex;
                                            mh.Multiple_Thumbs = true;
                                            // Fifteen thumbnails are requested, starting at
                                            // position 5.
                                            mh.ThumbMode = 0; // ( 0 = bash, 1 = platform dependant method)
                                            mh.No_Of_Thumbs = 15;
                                            mh.Thumb_Start_Position = 5;
                                            int w = Site_Settings.Thumb_Width;
                                            // Width and height are set only when the site settings
                                            // give positive values.
                                            if (w > 0) mh.Width = w;
                                            int h = Site_Settings.Thumb_Height;
                                            if (h > 0) mh.Height = h;
                                            VideoInfo thumbInfo = mh.Grab_Thumb();
                                            // if error found
                                            if (thumbInfo.ErrorCode > 0)
                                            {
                                                result["ecode"] = "1006";
                                                result["edesc"] = "Grabbing thumbs from video failed";
                                                StringBuilder sb = new StringBuilder();
                                                sb.Append("<h4>Thumb Generation Error</h4>");
                                                sb.Append("<p>Error: " + result["edesc"] + "</p>");
                                                sb.Append("<p>Source FileName: " + _SourceFileName);
                                                sb.Append("<p>Published FileName: " + _PublishedFileName);
                                                MailProcess.Send_Mail(Config.Return_Email(), "Thumb Generation Error, description", sb.ToString());
                                                return Json(result, JsonRequestBehavior.AllowGet);
                                            }
                                            // Numbered thumbnails are expected as `FileIndex` plus
                                            // a three-digit suffix, for example "clip_008.jpg".
                                            // Three of them (004, 008, 011) are used as the test
                                            // that grabbing worked.
                                            _fullPath = UrlConfig.Upload_Path(_username, "thumbs") + "/" + FileIndex;
                                            // not found first attempt
                                            if (!System.IO.File.Exists(_fullPath + "004.jpg") || !System.IO.File.Exists(_fullPath + "008.jpg") || !System.IO.File.Exists(_fullPath + "011.jpg"))
                                            {
                                                // The second attempt grabs from the published file
                                                // in the flv folder, under the name now held in
                                                // `fname`, instead of from the source upload.
                                                mh.InputPath = UrlConfig.Upload_Path(_username, "flv");
                                                mh.FileName = result["fname"];
                                                thumbInfo = mh.Grab_Thumb();
                                                // if error found
                                                if (thumbInfo.ErrorCode > 0)
                                                {
                                                    result["ecode"] = "1006";
                                                    result["edesc"] = "Grabbing thumbs from video failed";
                                                    StringBuilder sb = new StringBuilder();
                                                    sb.Append("<h4>Thumb Generation Error</h4>");
                                                    sb.Append("<p>Error: " + result["edesc"] + "</p>");
                                                    sb.Append("<p>Source FileName: " + _SourceFileName);
                                                    sb.Append("<p>Published FileName: " + _PublishedFileName);
                                                    MailProcess.Send_Mail(Config.Return_Email(), "Thumb Generation Error, description", sb.ToString());
                                                    return Json(result, JsonRequestBehavior.AllowGet);
                                                }
                                                if (!System.IO.File.Exists(_fullPath + "004.jpg") || !System.IO.File.Exists(_fullPath + "008.jpg") || !System.IO.File.Exists(_fullPath + "011.jpg"))
                                                {
                                                    result["isenable"] = "0";
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // An exception here sets code 1010 with its message
                                            // but does not return. The thumbnail fields below are
                                            // still filled in.
                                            result["ecode"] = "1010";
                                            result["edesc"] = ex.Message;
                                            StringBuilder sb = new StringBuilder();
                                            sb.Append("<h4>Thumb Generation Error</h4>");
                                            sb.Append("<p>Error: " + ex.Message + "</p>");
                                            sb.Append("<p>Source FileName: " + _SourceFileName);
                                            sb.Append("<p>Published FileName: " + _PublishedFileName);
                                            MailProcess.Send_Mail(Config.Return_Email(), "Thumb Generation Error, description", sb.ToString());
                                        }
                                        // End video thumbs generattion
                                        result["tfile"] = FileIndex + "008.jpg";
                                        result["fIndex"] = FileIndex;
                                        result["img_url"] = Config.GetUrl("contents/member/" + _username + "/thumbs/");
                                    }
                                }
                        }
                        return Json(result, JsonRequestBehavior.AllowGet);
                    } // end process ID
                    break;
                case (int)EncodeType.EncodeValidateVideoFFMPEG:
                    _ProcessId = _request[0].pid;
                    _SourceFileName = _request[0].sf;
                    _PublishedFileName = _request[0].pf;
                    // Validation needs a pid, a source name and a published name, all non-empty.
                    // Otherwise it falls to the INVALID reply.
                    if (_ProcessId != "" && _SourceFileName != "" && _PublishedFileName != "")
                    {
                        lock (_lst)
                        if (_lst.Count > 0)
                        {
                            for (int j = 0; j <= _lst.Count - 1; j++)
                            {
                                if (_lst[j].vinfo.ProcessID == _ProcessId)
                                {
                                    // OK is given only when the entry is found,
                                    // `ProcessingCompleted` has reached 100, and the published
                                    // file exists in the flv folder. If the entry is missing or
                                    // still running, the reply carries no status at all.
                                    if (_lst[j].vinfo.ProcessingCompleted >= 100)
                                    {
                                        string _fullPath = UrlConfig.Upload_Path(_username, "flv");
                                        if (!System.IO.File.Exists(_fullPath + "/" + _PublishedFileName))
                                        {
                                            result["status"] = "INVALID";
                                        }
                                        else
                                        {
                                            result["encodeoutput"] = "2.0";
                                            result["status"] = "OK";
                                        }
                                    }
                                }
                            }
                        }
                        return Json(result, JsonRequestBehavior.AllowGet);
                    } // end if validate file
                    break;
            }

            // Reached for an unknown `tp` and for any branch whose preconditions failed and hit
            // `break`.
            result["status"] = "INVALID";
            return Json(result, JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Null or empty names are not path parts, so callers must reject empty names separately
        /// where that matters. "." and ".." count as path parts, as does any name containing either
        /// directory separator or the volume separator. On Windows "a/b", "a\\b" and "c:x" are all
        /// rejected.
        /// </summary>
        private static bool HasPathPart(string name)
        {
            if (string.IsNullOrEmpty(name)) return false;
            if (name == "." || name == "..") return true;
            return name.IndexOfAny(new[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar, Path.VolumeSeparatorChar }) >= 0;
        }
        /// <summary>
        /// Returns the stored ffmpeg error code for a pid, or "0" when no entry matches, including
        /// after the results call has removed it. If several entries match, the last one wins.
        /// </summary>
        public static string GetErrorCode(string ProcessID)
        {
            string errorCode = "0";
            lock (_lst)
            if (_lst.Count > 0)
            {
                for (int j = 0; j <= _lst.Count - 1; j++)
                {
                    if (_lst[j].vinfo.ProcessID == ProcessID)
                    {
                        errorCode = _lst[j].vinfo.ErrorCode.ToString();
                    }
                }
            }
            return errorCode;
        }
        /// <summary>
        /// Returns the stored ffmpeg output text for a pid, or an empty string when no entry
        /// matches. The list is scanned under the same lock as the actions use.
        /// </summary>
        public static string GetFFMPEGOutPut(string ProcessID)
        {
            string output = "";
            lock (_lst)
            if (_lst.Count > 0)
            {
                for (int j = 0; j <= _lst.Count - 1; j++)
                {
                    if (_lst[j].vinfo.ProcessID == ProcessID)
                    {
                        output = _lst[j].vinfo.FFMPEGOutput.ToString();
                    }
                }
            }
            return output;
        }
    }
}
