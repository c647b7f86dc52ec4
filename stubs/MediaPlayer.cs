// Stand-in for the media player control, a renderer that is not rebuilt here: a black area that
// takes focus and keeps the playback clock of the opened file.
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DVDVideoSoft.VideoFileToIPOD_EXTERN;

namespace DVDVideoSoft.CDVSMediaPlayer
{
    public class XDVSMediaPlayer : Control
    {
        private readonly Stopwatch clock = new Stopwatch();
        private double start;

        public XDVSMediaPlayer()
        {
            BackColor = Color.Black;
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
        }

        public bool Mute { get; set; }

        public double Duration { get; private set; }

        public bool IsPlaying
        {
            get { return clock.IsRunning && Position < Duration; }
        }

        // In seconds; it runs while playing and stops at the duration. Setting it seeks.
        public double Position
        {
            get { return Math.Min(start + clock.Elapsed.TotalSeconds, Duration); }
            set
            {
                start = value;
                if (clock.IsRunning)
                {
                    clock.Restart();
                }
                else
                {
                    clock.Reset();
                }
            }
        }

        // The duration comes from the conversion engine's probe of the file.
        public void Open(string path)
        {
            VideoConverter probe = new VideoConverter();
            probe.Open(path);
            Stop();
            Duration = probe.Duration;
        }

        public void Play()
        {
            clock.Start();
        }

        public void Pause()
        {
            start = Position;
            clock.Reset();
        }

        public void Stop()
        {
            start = 0;
            clock.Reset();
        }
    }
}
