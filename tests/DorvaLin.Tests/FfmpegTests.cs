/*
 * Exercises the api/ffmpeg endpoints against real files. Each test builds member folders under the
 * web root's contents/member, makes clips with the ffmpeg binary at /usr/bin/ffmpeg, calls upload,
 * encode or published, and checks both the JSON answer and the files left on disk. JSON fields are
 * pulled out with a regex rather than parsed. The encoding test starts a job with tp 0, polls it
 * with tp 1 until its status reaches 100, and only then calls tp 3 and tp 2. The last test runs
 * the encoder settings directly inside a separate AppDomain.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Web;
using Cyronex.Utility;
using Cyronex.videos;
using Xunit;

namespace DorvaLin.Tests
{
    // Video upload and encoding through api/ffmpeg, run by Debian's ffmpeg through the MediaHandler stand-in.
    public class FfmpegTests
    {
        /// <summary>
        /// Computed once, when the class is first used.
        /// </summary>
        static readonly string WebRoot = FindWebRoot();

        static string FindWebRoot()
        {
            // Walks up from the test binary folder until a parent holds src/DorvaLin/Web.config;
            // if none does, dir becomes null and the loop ends in a NullReferenceException.
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "src/DorvaLin/Web.config"))) dir = dir.Parent;
            return Path.Combine(dir.FullName, "src/DorvaLin");
        }

        // A new member with the default, flv and thumbs folders.
        static string Member()
        {
            string user = Site.Unique("ff");
            // The folders are created up front because the tests write clips into them and read
            // results from them directly.
            foreach (var f in new[] { "default", "flv", "thumbs" }) Directory.CreateDirectory(Folder(user, f));
            return user;
        }

        static string Folder(string user, string folder)
        {
            // Gives WebRoot/contents/member/{user}/{folder}, the same layout the returned URLs end
            // with.
            return Path.Combine(WebRoot, "contents/member", user, folder);
        }

        static int Ffmpeg(string args)
        {
            // -nostdin stops ffmpeg from reading the console, -v error limits output to errors,
            // and -y overwrites an existing output file; the exit code is returned, and 0 means
            // success.
            var p = Process.Start(new ProcessStartInfo("/usr/bin/ffmpeg", "-nostdin -v error -y " + args) { UseShellExecute = false });
            p.WaitForExit();
            return p.ExitCode;
        }

        // A clip of testsrc with a tone.
        static string Clip(string path, int seconds)
        {
            // Two lavfi inputs, a 320x240 test pattern at 25 fps and a sine tone, encoded as H.264
            // in yuv420p with AAC audio; -shortest ends the file with the shorter stream. Clip
            // ignores the exit code, so a failed run surfaces later as a missing file.
            Ffmpeg("-f lavfi -i testsrc=duration=" + seconds + ":size=320x240:rate=25 -f lavfi -i sine=duration=" + seconds
                + " -pix_fmt yuv420p -c:v libx264 -c:a aac -shortest \"" + path + "\"");
            return path;
        }

        static string Upload(Site site, string user, string name, int? chunk, byte[] data)
        {
            var form = new MultipartFormDataContent();
            form.Add(new StringContent(name), "name");
            // Leaving out chunk sends a single-part upload, and data == null leaves out the file
            // part, which is the no-file case tested below.
            if (chunk != null) form.Add(new StringContent(chunk.ToString()), "chunk");
            if (data != null) form.Add(new ByteArrayContent(data), "file", "blob");
            var req = new HttpRequestMessage(HttpMethod.Post, Site.Url + "/api/ffmpeg/upload") { Content = form };
            // UName names the member whose folder the upload targets, whichever member the session
            // is signed in as.
            req.Headers.Add("UName", user);
            return site.Send(req);
        }

        static string Encode(Site site, int tp, string user, string sf, string pf, string pid)
        {
            // The JSON is built by concatenation, so the values must not contain quotes or
            // backslashes; tp selects the action.
            return site.PostJson("/api/ffmpeg/encode", "[{\"tp\":" + tp + ",\"username\":\"" + user + "\",\"sf\":\"" + sf + "\",\"pf\":\"" + pf + "\",\"pid\":\"" + pid + "\"}]");
        }

        static string Field(string json, string name)
        {
            // Matches only string-valued fields; a field that is missing or not a quoted string
            // gives null, which the unknown-job checks rely on.
            var m = System.Text.RegularExpressions.Regex.Match(json, "\"" + name + "\":\"([^\"]*)\"");
            return m.Success ? m.Groups[1].Value : null;
        }

        [Fact]
        public void HomeAnswersApiHome()
        {
            Assert.Contains("\"message\":\"API - Home\"", new Site().Get("/api/ffmpeg"));
        }

        [Fact]
        public void UploadWritesOneOrTwoChunksAndRefusesNoFile()
        {
            string user = Member();
            var site = Site.SignedIn(user);
            // The clip is made in the member's flv folder and read back as the bytes to upload.
            byte[] video = File.ReadAllBytes(Clip(Path.Combine(Folder(user, "flv"), "src.mp4"), 2));
            string body = Upload(site, user, "My Clip.mp4", null, video);
            Assert.Equal("OK", Field(body, "result"));
            // The space in the posted name becomes a hyphen, and the file is stored in the default
            // folder.
            Assert.Equal("My-Clip.mp4", Field(body, "fname"));
            Assert.EndsWith("/contents/member/" + user + "/default/My-Clip.mp4", Field(body, "url"));
            Assert.Equal(video, File.ReadAllBytes(Path.Combine(Folder(user, "default"), "My-Clip.mp4")));

            // The clip is split into two halves sent as chunk 0 and chunk 1 under one name; the
            // stored file must equal the whole clip, so chunks are joined in order.
            int half = video.Length / 2;
            Upload(site, user, "two.mp4", 0, video.Take(half).ToArray());
            Assert.Equal("OK", Field(Upload(site, user, "two.mp4", 1, video.Skip(half).ToArray()), "result"));
            Assert.Equal(video, File.ReadAllBytes(Path.Combine(Folder(user, "default"), "two.mp4")));

            // A chunk without a file part answers failed.
            Assert.Equal("failed", Field(Upload(site, user, "none.mp4", 0, null), "result"));
            // not a media file, or into another member's folder
            Assert.Equal("Error", Field(Upload(site, user, "page.html", null, video), "status"));
            // A session of another fresh member that names user in UName is refused, and no file
            // is written.
            Assert.Equal("Error", Field(Upload(Site.SignedIn(Site.Unique("ff")), user, "other.mp4", null, video), "status"));
            Assert.False(File.Exists(Path.Combine(Folder(user, "default"), "page.html")));
            Assert.False(File.Exists(Path.Combine(Folder(user, "default"), "other.mp4")));
        }

        // encode, then status until 100, validate, results (MP4 buffering and 15 thumbs).
        [Fact]
        public void EncodeReportsProgressValidatesAndGivesResults()
        {
            var site = new Site();
            string user = Member();
            Clip(Path.Combine(Folder(user, "default"), "clip.mp4"), 6);
            // tp 0 with an empty pid starts the job on the source file and returns the procid used
            // by every later call.
            string pid = Field(Encode(site, 0, user, "clip.mp4", "pub.mp4", ""), "procid");
            Assert.False(string.IsNullOrEmpty(pid));

            var seen = new List<double>();
            // At most 600 polls 100 ms apart, about a minute, stopping once status reaches 100;
            // the invariant culture parses a decimal point whatever the machine's locale.
            for (int i = 0; i < 600 && (seen.Count == 0 || seen.Last() < 100); i++, Thread.Sleep(100))
                seen.Add(double.Parse(Field(Encode(site, 1, user, "", "", pid), "status"), System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(100, seen.Last());
            // A first reading under 100 shows progress was seen mid-job, and matching its sorted
            // copy shows progress never went down.
            Assert.True(seen.First() < 100);
            Assert.Equal(seen.OrderBy(v => v), seen);

            string res = Encode(site, 3, user, "clip.mp4", "pub.mp4", pid);
            Assert.True(Field(res, "status") == "OK", res);
            res = Encode(site, 2, user, "clip.mp4", "pub.mp4", pid);
            Assert.True(Field(res, "status") == "OK", res);
            Assert.Equal("0", Field(res, "ecode"));
            // The result is named after the source with _meta.mp4, the duration matches the
            // 6-second clip, and the chosen thumbnail is number 8, the middle of 1 to 15.
            Assert.Equal("clip_meta.mp4", Field(res, "fname"));
            Assert.Equal("00:00:06", Field(res, "dur"));
            Assert.Equal("6", Field(res, "dursec"));
            Assert.Equal("clip_008.jpg", Field(res, "tfile"));
            Assert.EndsWith("/contents/member/" + user + "/thumbs/", Field(res, "img_url"));
            // Decoding into the null muxer exits with 0 only if the output reads cleanly.
            Assert.Equal(0, Ffmpeg("-i \"" + Path.Combine(Folder(user, "flv"), "clip_meta.mp4") + "\" -f null -"));
            // The publish name pub.mp4 must not be left in the flv folder.
            Assert.False(File.Exists(Path.Combine(Folder(user, "flv"), "pub.mp4")));
            for (int i = 1; i <= 15; i++)
                Assert.True(File.Exists(Path.Combine(Folder(user, "thumbs"), "clip_" + i.ToString("000") + ".jpg")), "thumb " + i);
        }

        [Fact]
        public void EncodeAnswersErrorsAndUnknownJobs()
        {
            var site = new Site();
            string user = Member();
            string body = Encode(site, 0, user, "missing.mp4", "pub.mp4", "");
            // A missing source gives error code 102 with a description.
            Assert.Equal("102", Field(body, "ecode"));
            Assert.Contains("Input file not found", Field(body, "edesc"));
            // For an unknown pid, tp 1 answers status "0", while tp 2 and tp 3 give no string
            // status at all.
            Assert.Equal("0", Field(Encode(site, 1, user, "", "", "nosuchpid"), "status"));
            Assert.Null(Field(Encode(site, 2, user, "a.mp4", "b.mp4", "nosuchpid"), "status"));
            Assert.Null(Field(Encode(site, 3, user, "a.mp4", "b.mp4", "nosuchpid"), "status"));
        }

        [Fact]
        public void PublishedRenamesFilesAndReportsEachItem()
        {
            string user = Member();
            string flv = Folder(user, "flv");
            // Placeholder text stands in for the media; only names and contents are checked.
            File.WriteAllText(Path.Combine(flv, "done.mp4"), "video");
            File.WriteAllText(Path.Combine(flv, "done.avi"), "source");
            // One item names files that exist and one names files that do not; each gets its own
            // message in the answer.
            string body = new Site().PostJson("/api/ffmpeg/published", "[{\"username\":\"" + user + "\",\"filename\":\"done.mp4\",\"sfle\":\"done.avi\",\"errorcode\":\"0\",\"duration\":\"00:00:06\",\"durationsec\":\"6\"},"
                + "{\"username\":\"" + user + "\",\"filename\":\"gone.mp4\",\"sfle\":\"gone.avi\",\"errorcode\":\"0\"}]");
            Assert.Contains("\"message\":\"published file not found\",\"publishedfile\":\"gone.mp4\"", body);
            // Only one file may remain in flv, holding the mp4's content and extension under the
            // name the answer reports; the avi source is gone.
            var left = Directory.GetFiles(flv).Select(Path.GetFileName).ToList();
            Assert.Single(left);
            Assert.Contains("\"message\":\"File processed successfully\",\"publishedfile\":\"" + left[0] + "\"", body);
            Assert.Equal(".mp4", Path.GetExtension(left[0]));
            Assert.Equal("video", File.ReadAllText(Path.Combine(flv, left[0])));
        }

        // ReturnMediaSettings has no caller in the site: the MP4 (5) and MP3 (14) settings run through ffmpeg here.
        // Run in an AppDomain of its own: a current HttpContext switches Mono's configuration system to the web one.
        [Fact]
        public void EncoderSettingsGivePlayableMp4AndMp3()
        {
            // The new domain copies the current setup so the test assemblies resolve there; Unload
            // runs in finally, so the domain is dropped even when the callback fails.
            AppDomain domain = AppDomain.CreateDomain("enc", null, AppDomain.CurrentDomain.SetupInformation);
            try { domain.DoCallBack(EncodeWithReturnedSettings); }
            finally { AppDomain.Unload(domain); }
        }

        static void EncodeWithReturnedSettings()
        {
            // A unique temp folder keeps runs apart; it is deleted only when both encodes pass.
            string dir = Path.Combine(Path.GetTempPath(), Site.Unique("enc"));
            Directory.CreateDirectory(dir);
            Clip(Path.Combine(dir, "in.mp4"), 2);
            // Set before ReturnMediaSettings is called; the context exists only in this AppDomain,
            // which is unloaded afterwards.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            foreach (int code in new[] { 5, 14 })
            {
                MediaHandler mh = EncoderSettings.ReturnMediaSettings(code);
                // Paths and names are set on the returned handler before ProcessMedia runs.
                mh.FFMPEGPath = "/usr/bin/ffmpeg";
                mh.InputPath = mh.OutputPath = dir;
                mh.FileName = "in.mp4";
                // The output name has no extension; the produced name is read from info.FileName.
                mh.OutputFileName = "out" + code;
                VideoInfo info = mh.ProcessMedia();
                // On failure the message shows ffmpeg's output.
                Assert.True(info.ErrorCode == 0, info.FFMPEGOutput);
                Assert.Equal(0, Ffmpeg("-i \"" + Path.Combine(dir, info.FileName) + "\" -f null -"));
            }
            Directory.Delete(dir, true);
        }
    }
}
