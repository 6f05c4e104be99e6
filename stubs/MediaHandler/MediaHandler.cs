/*
 * Stand-in for the commercial ffmpeg wrapper library (MediaHandler and its result VideoInfo), which is not
 * served here. Only the members that ffmpegController.cs and videos/EncoderSettings.cs use. It runs the ffmpeg
 * program at FFMPEGPath; Set_MP4_Buffering makes the MP4 streamable with ffmpeg (-c copy -movflags +faststart)
 * at MP4BoxPath, since MP4Box (gpac) has no Debian package.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Cyronex.Utility
{
    // The state of one ffmpeg run; a background run updates the same object while ffmpeg works.
    public class VideoInfo
    {
        public int ErrorCode { get; set; }
        public string ErrorMessage { get; set; } = "";
        public string FFMPEGOutput { get; set; } = "";
        public string ProcessID { get; set; } = "";
        public double ProcessingCompleted { get; set; }
        public string FileName { get; set; } = "";
        public string Duration { get; set; } = "";
        public int Duration_Sec { get; set; }
    }

    public class MediaHandler
    {
        public string FFMPEGPath { get; set; }
        public string MP4BoxPath { get; set; }
        public string InputPath { get; set; }
        public string OutputPath { get; set; }
        public string FileName { get; set; }
        public string OutputFileName { get; set; }
        public string OutputExtension { get; set; }
        public string Parameters { get; set; }
        public bool BackgroundProcessing { get; set; }
        public VideoInfo vinfo { get; set; }
        public bool DisableVideo { get; set; }
        public int Channel { get; set; }
        public int Audio_SamplingRate { get; set; }
        public int Audio_Bitrate { get; set; }
        public string Image_Format { get; set; } = "jpg";
        public string VCodec { get; set; }
        public string ACodec { get; set; }
        public string ImageName { get; set; }
        public bool Multiple_Thumbs { get; set; }
        public int ThumbMode { get; set; }
        public int No_Of_Thumbs { get; set; } = 1;
        public int Thumb_Start_Position { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        // Encodes InputPath/FileName to OutputPath/OutputFileName+OutputExtension with Parameters (and the audio
        // settings). In the background it returns at once; vinfo then follows ffmpeg's progress up to 100.
        public VideoInfo ProcessMedia()
        {
            var info = vinfo = new VideoInfo { ProcessID = Guid.NewGuid().ToString("N"), FileName = OutputFileName + OutputExtension };
            string input = Path.Combine(InputPath ?? "", FileName ?? "");
            if (!Check(info, input)) return info;
            var args = new StringBuilder("-y -nostdin -i \"" + input + "\" ");
            if (DisableVideo) args.Append("-vn ");
            else args.Append("-pix_fmt yuv420p ");
            args.Append(Parameters ?? "");
            if (Channel > 0) args.Append(" -ac " + Channel);
            if (Audio_SamplingRate > 0) args.Append(" -ar " + Audio_SamplingRate);
            if (Audio_Bitrate > 0) args.Append(" -b:a " + Audio_Bitrate + "k");
            args.Append(" \"" + Path.Combine(OutputPath ?? "", info.FileName) + "\"");
            Process p = Start(FFMPEGPath, args.ToString());
            if (BackgroundProcessing) new Thread(() => Follow(p, info)) { IsBackground = true }.Start();
            else Follow(p, info);
            return info;
        }

        // Writes No_Of_Thumbs images <ImageName>001.<Image_Format> and on into OutputPath, evenly spread from
        // Thumb_Start_Position seconds (or from the start when the video is shorter) to the end.
        public VideoInfo Grab_Thumb()
        {
            var info = new VideoInfo { ProcessID = Guid.NewGuid().ToString("N") };
            string input = Path.Combine(InputPath ?? "", FileName ?? "");
            if (!Check(info, input)) return info;
            Follow(Start(FFMPEGPath, "-nostdin -i \"" + input + "\""), info);
            int count = Multiple_Thumbs ? Math.Max(No_Of_Thumbs, 1) : 1;
            double length = Seconds(Regex.Match(info.FFMPEGOutput, @"Duration: (\d+):(\d+):(\d+(?:\.\d+)?)"));
            double start = Thumb_Start_Position < length ? Thumb_Start_Position : 0;
            string filter = "fps=" + count + "/" + Math.Max(length - start, 0.1).ToString(System.Globalization.CultureInfo.InvariantCulture);
            if (Width > 0 && Height > 0) filter += ",scale=" + Width + ":" + Height;
            string output = Path.Combine(OutputPath ?? "", ImageName + "%03d." + Image_Format);
            string args = "-y -nostdin -ss " + start + " -i \"" + input + "\" -vf \"" + filter + "\" -frames:v " + count
                + (string.IsNullOrEmpty(ACodec) ? " -an" : " -c:a " + ACodec) + (string.IsNullOrEmpty(VCodec) ? "" : " -f " + VCodec) + " \"" + output + "\"";
            info = new VideoInfo { ProcessID = info.ProcessID };
            Follow(Start(FFMPEGPath, args), info);
            return info;
        }

        // Copies the MP4 named after "-add" in Parameters to InputPath/FileName with its index moved to the front.
        public VideoInfo Set_MP4_Buffering()
        {
            var info = new VideoInfo { ProcessID = Guid.NewGuid().ToString("N"), FileName = FileName };
            Match m = Regex.Match(Parameters ?? "", "-add\\s+(?:\"([^\"]+)\"|(\\S+))");
            string input = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value;
            if (!Check(info, input, MP4BoxPath)) return info;
            Follow(Start(MP4BoxPath, "-y -nostdin -i \"" + input + "\" -c copy -movflags +faststart \"" + Path.Combine(InputPath ?? "", FileName ?? "") + "\""), info);
            return info;
        }

        private bool Check(VideoInfo info, string input, string program = null)
        {
            program = program ?? FFMPEGPath;
            if (string.IsNullOrEmpty(program) || !File.Exists(program))
                info.ErrorCode = 101;
            else if (!File.Exists(input))
                info.ErrorCode = 102;
            else
                return true;
            info.ErrorMessage = info.FFMPEGOutput = info.ErrorCode == 101 ? "ffmpeg not found: " + program : "Input file not found: " + input;
            info.ProcessingCompleted = 100;
            return false;
        }

        private static Process Start(string program, string args)
        {
            var psi = new ProcessStartInfo(program, args) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true, CreateNoWindow = true };
            Process p = Process.Start(psi);
            p.StandardOutput.ReadToEndAsync();
            return p;
        }

        // Reads ffmpeg's messages: "Duration: hh:mm:ss.xx" gives the length, "time=hh:mm:ss.xx" the progress.
        private static void Follow(Process p, VideoInfo info)
        {
            var output = new StringBuilder();
            string line;
            while ((line = p.StandardError.ReadLine()) != null)
            {
                output.AppendLine(line);
                Match d = Regex.Match(line, @"Duration: (\d+):(\d+):(\d+(?:\.\d+)?)");
                if (d.Success && info.Duration == "")
                {
                    info.Duration_Sec = (int)Seconds(d);
                    info.Duration = TimeSpan.FromSeconds(info.Duration_Sec).ToString(@"hh\:mm\:ss");
                }
                Match t = Regex.Match(line, @"time=(\d+):(\d+):(\d+(?:\.\d+)?)");
                if (t.Success && info.Duration_Sec > 0)
                    info.ProcessingCompleted = Math.Min(99, Seconds(t) * 100 / info.Duration_Sec);
            }
            p.WaitForExit();
            info.FFMPEGOutput = output.ToString();
            if (p.ExitCode != 0)
            {
                info.ErrorCode = 103;
                info.ErrorMessage = "ffmpeg exited with code " + p.ExitCode;
            }
            info.ProcessingCompleted = 100;
        }

        private static double Seconds(Match m)
        {
            if (!m.Success) return 0;
            return int.Parse(m.Groups[1].Value) * 3600 + int.Parse(m.Groups[2].Value) * 60
                + double.Parse(m.Groups[3].Value, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
