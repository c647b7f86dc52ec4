// Stand-in for the conversion engine and its preset and info types: it hands the real work to
// Debian's ffprobe (reading a file's streams) and ffmpeg (writing the flipped or rotated copy).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using DVDVideoSoft.Presets;

namespace DVDVideoSoft.Presets
{
    // Zero and -1 mean "as the source", which is what the engine does with every field.
    public class Preset
    {
        public int AudioFormat, AudioBitrate, AudioChannels, AudioSampleRate, VideoCodec, Container;
        public int VideoBitrate, VideoHeight, VideoWidth;
        public double VideoFrameRate;
    }
}

namespace DVDVideoSoft.VideoFileToIPOD_EXTERN
{
    public enum EFlipAndRotate
    {
        kFlipAndRotate_None,
        kFlipAndRotate_CounterClockwise90,
        kFlipAndRotate_180,
        kFlipAndRotate_Clockwise90,
        kFlipAndRotate_VerticalFlip,
        kFlipAndRotate_HorizontalFlip,
        kFlipAndRotate_CounterClockwise90Flip,
        kFlipAndRotate_Clockwise90Flip
    }

    public class Track
    {
        public int InternalIndex;
    }

    public class TrackSet
    {
        public List<Track> Tracks = new List<Track>();
    }

    public class ConversionInfo
    {
        public double Duration, OriginalFrameRate;
        public int SelectedVideoTrackId, OriginalVideoHeight, OriginalVideoWidth;
        public bool AttachPicture;
        public List<int> SelectedAudioTrackIds = new List<int> { 0 };
    }

    public class ConversionItem
    {
        public readonly string Source, Destination;
        public readonly ConversionInfo Info;
        public readonly TrackSet Tracks;

        public ConversionItem(string source, string destination, ConversionInfo info, TrackSet tracks)
        {
            Source = source;
            Destination = destination;
            Info = info;
            Tracks = tracks;
        }
    }

    public class VideoConverter
    {
        // ffmpeg's filter for each EFlipAndRotate value, in the enum's order.
        private static readonly string[] Filters =
        {
            "null", "transpose=2", "hflip,vflip", "transpose=1", "vflip", "hflip", "transpose=0", "transpose=3"
        };

        private readonly Dictionary<int, int> properties = new Dictionary<int, int>();
        private readonly ManualResetEvent clientReady = new ManualResetEvent(false);
        private TrackSet audioTracks = new TrackSet();

        public event ProgressChangedEventHandler ProgressChanged;
        public event RunWorkerCompletedEventHandler Completed;

        public double Duration { get; private set; }
        public int FirstVideoTrackIndex { get; private set; }
        public int OriginalVideoWidth { get; private set; }
        public int OriginalVideoHeight { get; private set; }
        public double OriginalFrameRate { get; private set; }

        public void Open(string path)
        {
            Close();
            string output = Run("ffprobe", "-v error -show_entries format=duration:stream=index,codec_type,width,height,r_frame_rate -of compact=p=0 \"" + path + "\"", null);
            foreach (string line in output.Split('\n'))
            {
                Dictionary<string, string> fields = new Dictionary<string, string>();
                foreach (string field in line.Trim().Split('|'))
                {
                    string[] pair = field.Split('=');
                    fields[pair[0]] = pair.Length > 1 ? pair[1] : "";
                }
                string type;
                fields.TryGetValue("codec_type", out type);
                if (fields.ContainsKey("duration"))
                {
                    Duration = double.Parse(fields["duration"], CultureInfo.InvariantCulture);
                }
                else if (type == "audio")
                {
                    audioTracks.Tracks.Add(new Track { InternalIndex = int.Parse(fields["index"]) });
                }
                else if (type == "video" && FirstVideoTrackIndex < 0)
                {
                    FirstVideoTrackIndex = int.Parse(fields["index"]);
                    OriginalVideoWidth = int.Parse(fields["width"]);
                    OriginalVideoHeight = int.Parse(fields["height"]);
                    string[] rate = fields["r_frame_rate"].Split('/');
                    OriginalFrameRate = double.Parse(rate[0]) / double.Parse(rate[1]);
                }
            }
        }

        public void Close()
        {
            audioTracks = new TrackSet();
            Duration = OriginalFrameRate = 0;
            FirstVideoTrackIndex = -1;
            OriginalVideoWidth = OriginalVideoHeight = 0;
        }

        public object GetAudioTracks()
        {
            return audioTracks;
        }

        public void SetProperty(int id, int value)
        {
            properties[id] = value;
        }

        // Starts at once; the worker waits for ClientIsReadyToReceiveNotifications before it
        // runs ffmpeg, so no event comes before that call.
        public void Convert(IList<ConversionItem> items, Preset preset, bool option)
        {
            int mode;
            properties.TryGetValue(6, out mode);
            string filter = Filters[mode];
            clientReady.Reset();
            BackgroundWorker worker = new BackgroundWorker { WorkerReportsProgress = true };
            worker.ProgressChanged += (sender, e) => ProgressChanged?.Invoke(this, e);
            worker.RunWorkerCompleted += (sender, e) => Completed?.Invoke(this, e);
            worker.DoWork += (sender, e) =>
            {
                clientReady.WaitOne();
                foreach (ConversionItem item in items)
                {
                    string audio = item.Info.SelectedAudioTrackIds.Count > 0 ? "-map 0:" + item.Info.SelectedAudioTrackIds[0] : "-an";
                    string arguments = string.Format("-v error -y -i \"{0}\" -map 0:{1} {2} -vf {3} -progress pipe:1 -nostats \"{4}\"",
                        item.Source, item.Info.SelectedVideoTrackId, audio, filter, item.Destination);
                    Run("ffmpeg", arguments, line =>
                    {
                        long microseconds;
                        if (line.StartsWith("out_time_ms=") && long.TryParse(line.Substring(12), out microseconds) && item.Info.Duration > 0)
                        {
                            worker.ReportProgress((int) Math.Min(100, microseconds / 1e4 / item.Info.Duration));
                        }
                    });
                }
            };
            worker.RunWorkerAsync();
        }

        public void ClientIsReadyToReceiveNotifications(object sender, EventArgs e)
        {
            clientReady.Set();
        }

        // Runs a program to its end and returns what it wrote, handing each line on as it comes;
        // a failed run throws with the program's error output.
        private static string Run(string program, string arguments, Action<string> onLine)
        {
            ProcessStartInfo start = new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            using (Process process = Process.Start(start))
            {
                string output = "", line;
                while ((line = process.StandardOutput.ReadLine()) != null)
                {
                    output += line + "\n";
                    onLine?.Invoke(line);
                }
                string error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException(program + ": " + error);
                }
                return output;
            }
        }
    }
}
