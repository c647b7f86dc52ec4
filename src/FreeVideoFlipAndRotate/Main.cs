/*
 * Drives a form that opens a video, previews it in mediaPlayer and writes a flipped or rotated
 * copy through a VideoConverter. Choosing a source in OpenSourceFile immediately asks for an
 * output path, and RefreshState, run on idle, enables Convert only once both paths are set. A
 * playback timer keeps the position labels and slider in step with the player, while the
 * range-selector mouse handlers suspend that sync during a drag and seek on release.
 * OnConvertClick reads track and size data from the source, builds one ConversionItem and a
 * preset, takes the flip or rotate mode from the radio buttons and starts conversion; progress and
 * completion events then update the progress bar and output link.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

using DVDVideoSoft.AppFx;
using DVDVideoSoft.Presets;
using DVDVideoSoft.Utils;
using DVDVideoSoft.VideoFileToIPOD_EXTERN;

namespace FreeVideoFlipAndRotate
{
    public partial class Main : DvsMain
    {
        /// <summary>
        /// isSeeking and wasNotPlayingBeforeSeek are set on range-selector mouse-down and read by
        /// the timer tick and mouse-up; isPreviewing is toggled by the preview start and stop
        /// handlers and cleared by the tick at the end of the media.
        /// </summary>
        private bool isSeeking, wasNotPlayingBeforeSeek, isPreviewing;
        /// <summary>
        /// Both start null; RefreshState treats null or empty as not chosen, and outputFile also
        /// seeds the save dialog's folder and the output link.
        /// </summary>
        private string sourceFile, outputFile;
        /// <summary>
        /// Created lazily by GetConverter and then kept for the life of the form, so its event
        /// handlers are attached once.
        /// </summary>
        private VideoConverter converter;

        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs RefreshState on each idle pass, so button enablement follows the current paths
        /// without every setter having to update the buttons.
        /// </summary>
        internal void OnIdle(object sender, EventArgs e)
        {
            RefreshState();
        }

        private void SetPreviewFlip(bool enabled)
        {
        }

        private void OnHeaderPaint(object sender, PaintEventArgs e)
        {
            // Fills the whole header with a vertical gradient from GetWhiteColor at the top to
            // GetControlColor at the bottom; the using block disposes the brush after each paint.
            using (LinearGradientBrush brush = new LinearGradientBrush(headerPanel.ClientRectangle, GetWhiteColor(), GetControlColor(), LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, headerPanel.ClientRectangle);
            }
        }

        private void OpenOutputLink()
        {
            // Opens Explorer with the output file selected; the path is wrapped in quotes so a
            // path with spaces stays a single /select argument.
            Process.Start("explorer.exe", "/select,\"" + outputFile + "\"");
        }

        private void RefreshState()
        {
            // Convert needs both a source and an output path, while the playback buttons need only
            // a source, so they stay usable even if the save dialog was cancelled.
            bool opened = !IsNullOrEmpty(sourceFile);
            convertButton.Enabled = opened && !IsNullOrEmpty(outputFile);
            playButton.Enabled = pauseButton.Enabled = stopButton.Enabled = opened;
        }

        private void OnOutputLinkClicked(object sender, EventArgs e)
        {
            OpenOutputLink();
        }

        private void OpenSourceFile()
        {
            // On Cancel nothing changes. On OK the new source is loaded into the player and the
            // save dialog opens at once, so cancelling that second dialog can leave the new source
            // paired with an earlier output path.
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                sourceFile = openFileDialog.FileName;
                mediaPlayer.Open(sourceFile);
                SelectOutputFile();
            }
        }

        private void PausePlayback()
        {
            PausePlayer(mediaPlayer);
        }

        private string FormatTime(double seconds)
        {
            // Escaped colons give hours, minutes and seconds with the fraction dropped: 3725.6
            // seconds gives 01:02:05. A span of a day or more loses its day part, so 90000 seconds
            // shows as 01:00:00.
            return TimeSpan.FromSeconds(seconds).ToString(@"hh\:mm\:ss");
        }

        private double GetPlaybackFraction()
        {
            double duration = GetPlayerDuration(mediaPlayer);
            // Gives position over duration as a 0-to-1 fraction for positionSlider, and 0 when the
            // duration is zero so the slider never receives NaN or infinity; 30 s into a 120 s
            // file gives 0.25.
            return duration == 0 ? 0 : GetPlayerPosition(mediaPlayer) / duration;
        }

        private double GetSliderTime()
        {
            // Inverse of GetPlaybackFraction: a slider Position of 0.25 on a 120 s file gives 30 s
            // to seek to.
            return positionSlider.Position * GetPlayerDuration(mediaPlayer);
        }

        private VideoConverter GetConverter()
        {
            // The handlers are attached only when the converter is created, so repeated calls
            // never subscribe them twice.
            if (converter == null)
            {
                converter = new VideoConverter();
                converter.ProgressChanged += OnConversionProgressChanged;
                converter.Completed += OnConversionCompleted;
            }
            return converter;
        }

        private void OnBrowseClick(object sender, EventArgs e)
        {
            // Each button handler writes one log entry before its action and one after, bracketing
            // it in the log.
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(2824));
            OpenSourceFile();
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(2868));
        }

        private void OnPauseClick(object sender, EventArgs e)
        {
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(2912));
            PausePlayback();
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(2954));
        }

        private void OnPlayClick(object sender, EventArgs e)
        {
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(2996));
            PlayPlayer(mediaPlayer);
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3038));
        }

        private void OnStopClick(object sender, EventArgs e)
        {
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3080));
            StopPlayer(mediaPlayer);
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3122));
        }

        private void OnPreviewStart(object sender, EventArgs e)
        {
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3164));
            isPreviewing = true;
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3206));
        }

        private void OnPreviewStop(object sender, EventArgs e)
        {
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3248));
            isPreviewing = false;
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3292));
        }

        private void OnPlaybackTimerTick(object sender, EventArgs e)
        {
            // Refreshed on every tick: the current position and the total duration, both formatted by
            // FormatTime.
            positionLabel.Text = FormatTime(GetPlayerPosition(mediaPlayer));
            durationLabel.Text = FormatTime(GetPlayerDuration(mediaPlayer));

            // isSeeking is true while the mouse is held on the range selector, so the tick does
            // not move positionSlider under the user's drag.
            if (!isSeeking)
            {
                positionSlider.Position = GetPlaybackFraction();
            }

            // isPreviewing is set only between OnPreviewStart and OnPreviewStop, and while it is
            // set the tick that finds the end calls the same method OnStopClick uses.
            if (isPreviewing)
            {
                if (GetPlayerPosition(mediaPlayer) >= GetPlayerDuration(mediaPlayer))
                {
                    // The flag is cleared before stopping, so later ticks skip this end-of-media
                    // check until a new preview starts.
                    isPreviewing = false;
                    StopPlayer(mediaPlayer);
                }
            }
        }

        private string SelectOutputFile()
        {
            string fileName = null;

            // The dialog is pointed at the folder of the previous output only when outputFile
            // passes the check and DirectoryExists accepts that folder.
            if (!IsNullOrEmpty(outputFile))
            {
                string directory = (string) GetDirectoryName(outputFile);
                if (DirectoryExists(directory))
                {
                    SetDialogInitialDirectory(saveFileDialog, directory);
                }
            }

            // On Cancel the method returns null and outputFile and outputFileTextBox keep their
            // previous values.
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                fileName = saveFileDialog.FileName;
                outputFile = saveFileDialog.FileName;
                outputFileTextBox.Text = saveFileDialog.FileName;
            }

            return fileName;
        }

        private void OnConversionProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            TraceProgress(e);

            // Progress may arrive off the UI thread; in that case the handler re-invokes itself
            // through Invoke so the bar is set on the thread that owns the form, and that second
            // call takes the direct branch.
            if (!this.InvokeRequired)
            {
                conversionProgressBar.Value = e.ProgressPercentage;
            }
            else
            {
                this.Invoke(new EventHandler<ProgressChangedEventArgs>(OnConversionProgressChanged), new object[]
                {
                    sender,
                    e
                });
            }
        }

        private void OnConversionCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The bar is hidden and reset whatever the outcome; the output link is shown only for
            // a run that was neither cancelled nor failed.
            SetControlVisible(conversionProgressBar, false);
            conversionProgressBar.Value = 0;

            if (!e.Cancelled && e.Error == null)
            {
                ShowLinkText(outputLink, outputFile, true);
            }

            // Closes the converter after each run; the same instance is reopened on the next
            // OnConvertClick through GetConverter.
            GetConverter().Close();
        }

        private void OnConvertClick(object sender, EventArgs e)
        {
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3336));

            IList<ConversionItem> items = new List<ConversionItem>();
            ConversionInfo info = new ConversionInfo();

            // The converter is opened on the source only to read duration, first video track,
            // original size, frame rate and audio tracks into info, and is closed again before
            // Convert opens the work.
            GetConverter().Open(sourceFile);
            info.Duration = GetConverter().Duration;
            info.SelectedVideoTrackId = GetConverter().FirstVideoTrackIndex;
            info.OriginalVideoHeight = GetConverter().OriginalVideoHeight;
            info.OriginalVideoWidth = GetConverter().OriginalVideoWidth;
            info.OriginalFrameRate = GetConverter().OriginalFrameRate;
            info.AttachPicture = false;

            TrackSet tracks = GetConverter().GetAudioTracks() as TrackSet;
            GetConverter().Close();

            // A file with no audio tracks has its audio selection passed to ClearTrackIds
            // instead of taking the first track's InternalIndex.
            if (tracks.Tracks.Count > 0)
            {
                info.SelectedAudioTrackIds[0] = tracks.Tracks[0].InternalIndex;
            }
            else
            {
                ClearTrackIds(info.SelectedAudioTrackIds);
            }

            // A single item is queued, holding source, output, the probed info and the track set.
            items.Add(new ConversionItem(sourceFile, outputFile, info, tracks));

            // Every audio and video field of the preset gets a fixed value here before the preset
            // is passed to Convert.
            Preset preset = new Preset();
            preset.AudioFormat = -3;
            preset.AudioBitrate = 0;
            preset.AudioChannels = 0;
            preset.AudioSampleRate = 0;
            preset.VideoCodec = -1;
            preset.Container = -1;
            preset.VideoBitrate = 0;
            preset.VideoFrameRate = 0d;
            preset.VideoHeight = 0;
            preset.VideoWidth = 0;

            // Starts at None, so if no listed radio is checked the mode stays None; otherwise the
            // first checked radio in this order decides it.
            EFlipAndRotate mode = EFlipAndRotate.kFlipAndRotate_None;

            if (counterClockwise90Radio.Checked)
            {
                mode = EFlipAndRotate.kFlipAndRotate_CounterClockwise90;
            }
            else if (rotate180Radio.Checked)
            {
                mode = EFlipAndRotate.kFlipAndRotate_180;
            }
            else if (clockwise90Radio.Checked)
            {
                mode = EFlipAndRotate.kFlipAndRotate_Clockwise90;
            }
            else if (verticalFlipRadio.Checked)
            {
                mode = EFlipAndRotate.kFlipAndRotate_VerticalFlip;
            }
            else if (horizontalFlipRadio.Checked)
            {
                mode = EFlipAndRotate.kFlipAndRotate_HorizontalFlip;
            }
            else if (counterClockwise90FlipRadio.Checked)
            {
                mode = EFlipAndRotate.kFlipAndRotate_CounterClockwise90Flip;
            }
            else if (clockwise90FlipRadio.Checked)
            {
                mode = EFlipAndRotate.kFlipAndRotate_Clockwise90Flip;
            }

            // The mode goes to the converter as an int property before Convert is called, so it
            // applies to this run.
            GetConverter().SetProperty(6, (int) mode);
            GetConverter().SetProperty(1, 0);
            GetConverter().Convert(items, preset, false);

            // The bar is made visible and zeroed before ClientIsReadyToReceiveNotifications is
            // called, so progress events handled after that call update a freshly reset bar.
            SetControlVisible(conversionProgressBar, true);
            conversionProgressBar.Value = 0;

            GetConverter().ClientIsReadyToReceiveNotifications(null, null);

            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3388));
        }

        private void OnRangeSelectorMouseDown(object sender, MouseEventArgs e)
        {
            // Set first, so any timer tick during the drag leaves positionSlider alone.
            isSeeking = true;
            // wasNotPlayingBeforeSeek records the state of mediaPlayer at press time, and
            // OnRangeSelectorMouseUp reads it to decide whether to call ResumePlayer.
            wasNotPlayingBeforeSeek = IsPlayerNotPlaying(mediaPlayer);

            // PausePlayer is called only when wasNotPlayingBeforeSeek is false, and mouse-up calls
            // ResumePlayer under the same condition, so the two calls are always paired.
            if (!wasNotPlayingBeforeSeek)
            {
                PausePlayer(mediaPlayer);
            }
        }

        private void OnRangeSelectorMouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag first lets the timer tick move positionSlider again.
            isSeeking = false;

            // The position comes from GetSliderTime at release, so only the final drag point is
            // passed to SetPlayerPosition.
            SetPlayerPosition(mediaPlayer, GetSliderTime());

            if (!wasNotPlayingBeforeSeek)
            {
                ResumePlayer(mediaPlayer);
            }
        }

        private void ChangeLanguage(string culture)
        {
            // The trace text is concatenated only when tracing is enabled.
            if (DvsMain.Log.IsTraceEnabled)
            {
                DvsMain.Log.Trace((string) ConcatStrings(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3440), culture));
            }

            // The culture is applied to all localized controls and then saved, so it is the one
            // written as current.
            locMgr.ApplyCultureForAll(culture);
            locMgr.WriteCurrentCulture();

            // ShowLinkText is called again after the culture switch, with the same outputFile as
            // before.
            ShowLinkText(outputLink, outputFile, true);
        }

        private void OnLanguageClick(object sender, EventArgs e)
        {
            // The culture name is read from the clicked menu item's Tag, so each language item
            // must carry its culture string there.
            ChangeLanguage((string) ((ToolStripItem) sender).Tag);
        }

        private void OnCheckUpdatesClick(object sender, EventArgs e)
        {
            // Starts an update check through updateChecker, passing false as its flag.
            updateChecker.checkForUpdate(false);
        }
    }
}
