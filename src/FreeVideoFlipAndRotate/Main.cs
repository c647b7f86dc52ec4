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
        private bool K5LZ5XRC8I, GB7ZKwcBr6, sHjZWTUdhn;
        private string fB9ZVmFpuF, LVEZeLJtE6;
        private VideoConverter converter;

        public Main()
        {
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void OnIdle(object sender, EventArgs e)
        {
            RefreshState();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetPreviewFlip(bool enabled)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnHeaderPaint(object sender, PaintEventArgs e)
        {
            using (LinearGradientBrush brush = new LinearGradientBrush(headerPanel.ClientRectangle, GetWhiteColor(), GetControlColor(), LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, headerPanel.ClientRectangle);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OpenOutputLink()
        {
            Process.Start("explorer.exe", "/select,\"" + LVEZeLJtE6 + "\"");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshState()
        {
            bool opened = !x5XdxslO5sPBgx14c5g(fB9ZVmFpuF);
            convertButton.Enabled = opened && !x5XdxslO5sPBgx14c5g(LVEZeLJtE6);
            playButton.Enabled = pauseButton.Enabled = stopButton.Enabled = opened;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnOutputLinkClicked(object sender, EventArgs e)
        {
            OpenOutputLink();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void PwnZRorn06()
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                fB9ZVmFpuF = openFileDialog.FileName;
                kycO0fcfPo.Open(fB9ZVmFpuF);
                SelectOutputFile();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void EYIZ8cxDMo()
        {
            qnxGtJlpxAqjh2nLwAP(kycO0fcfPo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string vRtvvlYAP(double seconds)
        {
            return TimeSpan.FromSeconds(seconds).ToString(@"hh\:mm\:ss");
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private double obTJM0Fla()
        {
            double duration = tRlUmVaMA2v0RTXtv0I(kycO0fcfPo);
            return duration == 0 ? 0 : fhPRp0aE4o81xKkQymw(kycO0fcfPo) / duration;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private double N9uFZOlhc()
        {
            return NtHOSSjlx4.Position * tRlUmVaMA2v0RTXtv0I(kycO0fcfPo);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private VideoConverter SU0ZupZAp9()
        {
            if (converter == null)
            {
                converter = new VideoConverter();
                converter.ProgressChanged += OnConversionProgressChanged;
                converter.Completed += OnConversionCompleted;
            }
            return converter;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnBrowseClick(object sender, EventArgs e)
        {
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(2824));
            PwnZRorn06();
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(2868));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPauseClick(object sender, EventArgs e)
        {
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(2912));
            EYIZ8cxDMo();
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(2954));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPlayClick(object sender, EventArgs e)
        {
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(2996));
            vlV2kKlf0vil3r47tqX(kycO0fcfPo);
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3038));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnStopClick(object sender, EventArgs e)
        {
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3080));
            jvGjE6lblF8SWQ3SKLp(kycO0fcfPo);
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3122));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPreviewStart(object sender, EventArgs e)
        {
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3164));
            sHjZWTUdhn = true;
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3206));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPreviewStop(object sender, EventArgs e)
        {
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3248));
            sHjZWTUdhn = false;
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3292));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnPlaybackTimerTick(object sender, EventArgs e)
        {
            // Refreshed on every tick: the current position and the total duration, both formatted
            // by vRtvvlYAP.
            tJpOqHe9kT.Text = vRtvvlYAP(fhPRp0aE4o81xKkQymw(kycO0fcfPo));
            F5EO2J5ieD.Text = vRtvvlYAP(tRlUmVaMA2v0RTXtv0I(kycO0fcfPo));

            // K5LZ5XRC8I is true while the mouse is held on the range selector, so the tick does
            // not move NtHOSSjlx4 under the user's drag.
            if (!K5LZ5XRC8I)
            {
                NtHOSSjlx4.Position = obTJM0Fla();
            }

            // sHjZWTUdhn is set only between OnPreviewStart and OnPreviewStop, and while it is set
            // the tick that finds the end calls the same method OnStopClick uses.
            if (sHjZWTUdhn)
            {
                // Reaching the end clears the flag, so once position meets duration the flag is
                // false on later ticks.
                if (fhPRp0aE4o81xKkQymw(kycO0fcfPo) >= tRlUmVaMA2v0RTXtv0I(kycO0fcfPo))
                {
                    sHjZWTUdhn = false;
                    jvGjE6lblF8SWQ3SKLp(kycO0fcfPo);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string SelectOutputFile()
        {
            string fileName = null;

            // The dialog is pointed at the folder of the previous output only when LVEZeLJtE6
            // passes the check and AGsXy5lMa6rravMRI9K accepts that folder.
            if (!x5XdxslO5sPBgx14c5g(LVEZeLJtE6))
            {
                string directory = (string) wdyYa7a4nclo0gjGbWR(LVEZeLJtE6);
                if (AGsXy5lMa6rravMRI9K(directory))
                {
                    goJK7SaFvZtxUxTfS4U(ug7Oaqq4hi, directory);
                }
            }

            // On Cancel the method returns null and LVEZeLJtE6 and lCrOOUe4fL keep their previous
            // values.
            if (ug7Oaqq4hi.ShowDialog(this) == DialogResult.OK)
            {
                fileName = ug7Oaqq4hi.FileName;
                LVEZeLJtE6 = ug7Oaqq4hi.FileName;
                lCrOOUe4fL.Text = ug7Oaqq4hi.FileName;
            }

            return fileName;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnConversionProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // This call is made on whichever thread raised the event, and again after marshalling,
            // so it runs twice for a cross-thread event.
            HdK4TllEaXy3vit9iUx(e);

            // Progress events can arrive off the UI thread, and a ProgressBar may only be touched
            // on its owning thread, so the method re-invokes itself through Invoke.
            if (!this.InvokeRequired)
            {
                M2NOltZB7n.Value = e.ProgressPercentage;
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

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnConversionCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dVC3xMl8SUO41npIenq(M2NOltZB7n, false);
            M2NOltZB7n.Value = 0;

            // The output link is refreshed only for a finished run, so a cancelled or failed
            // conversion leaves the link as it was.
            if (!e.Cancelled && e.Error == null)
            {
                PZJZ4Ylq9R(Te9Octl70Q, LVEZeLJtE6, true);
            }

            SU0ZupZAp9().Close();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnConvertClick(object sender, EventArgs e)
        {
            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3336));

            IList<ConversionItem> items = new List<ConversionItem>();
            ConversionInfo info = new ConversionInfo();

            // The source file is opened only to read its duration, video track, size, frame rate
            // and audio tracks, then closed before Convert runs.
            SU0ZupZAp9().Open(fB9ZVmFpuF);
            info.Duration = SU0ZupZAp9().Duration;
            info.SelectedVideoTrackId = SU0ZupZAp9().FirstVideoTrackIndex;
            info.OriginalVideoHeight = SU0ZupZAp9().OriginalVideoHeight;
            info.OriginalVideoWidth = SU0ZupZAp9().OriginalVideoWidth;
            info.OriginalFrameRate = SU0ZupZAp9().OriginalFrameRate;
            info.AttachPicture = false;

            TrackSet tracks = SU0ZupZAp9().GetAudioTracks() as TrackSet;
            SU0ZupZAp9().Close();

            // A file with no audio tracks has its audio selection passed to c5V0A7l0rkAqpUH4TRk
            // instead of taking the first track's InternalIndex.
            if (tracks.Tracks.Count > 0)
            {
                info.SelectedAudioTrackIds[0] = tracks.Tracks[0].InternalIndex;
            }
            else
            {
                c5V0A7l0rkAqpUH4TRk(info.SelectedAudioTrackIds);
            }

            ConversionItem item = new ConversionItem(fB9ZVmFpuF, LVEZeLJtE6, info, tracks);
            items.Add(item);

            // The zero and negative preset values are passed to the converter as they stand.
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

            // The radio checks are tested in a fixed order, and the first checked one wins. When
            // none is checked the mode stays None.
            EFlipAndRotate mode = EFlipAndRotate.kFlipAndRotate_None;

            if (vWbOgXBMi7.Checked)
            {
                mode = EFlipAndRotate.kFlipAndRotate_CounterClockwise90;
            }
            else if (acFOwDcYV4.Checked)
            {
                mode = EFlipAndRotate.kFlipAndRotate_180;
            }
            else if (HT6OmCO2Oc.Checked)
            {
                mode = EFlipAndRotate.kFlipAndRotate_Clockwise90;
            }
            else if (xtEOHKQiCY.Checked)
            {
                mode = EFlipAndRotate.kFlipAndRotate_VerticalFlip;
            }
            else if (YQsOTGQ4Lk.Checked)
            {
                mode = EFlipAndRotate.kFlipAndRotate_HorizontalFlip;
            }
            else if (uJsOF2yS0A.Checked)
            {
                mode = EFlipAndRotate.kFlipAndRotate_CounterClockwise90Flip;
            }
            else if (f82Ov3BFJs.Checked)
            {
                mode = EFlipAndRotate.kFlipAndRotate_Clockwise90Flip;
            }

            // The mode must be set before Convert is called so the conversion picks it up.
            SU0ZupZAp9().SetProperty(6, (int) mode);
            SU0ZupZAp9().SetProperty(1, 0);
            SU0ZupZAp9().Convert(items, preset, false);

            // The progress bar is shown and reset after Convert returns, and OnConversionCompleted
            // hides it and sets it back to 0.
            dVC3xMl8SUO41npIenq(M2NOltZB7n, true);
            M2NOltZB7n.Value = 0;

            SU0ZupZAp9().ClientIsReadyToReceiveNotifications(null, null);

            DvsMain.Log.Info(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3388));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnRangeSelectorMouseDown(object sender, MouseEventArgs e)
        {
            K5LZ5XRC8I = true;
            // GB7ZKwcBr6 records the state of kycO0fcfPo at press time, and OnRangeSelectorMouseUp
            // reads it to decide whether to call xCFsNclXEN2Vxl4aMbb.
            GB7ZKwcBr6 = LlW4fQafCaJ2UHKVkSm(kycO0fcfPo);

            // qnxGtJlpxAqjh2nLwAP is called only when GB7ZKwcBr6 is false, and mouse-up calls
            // xCFsNclXEN2Vxl4aMbb under the same condition, so the two calls are always paired.
            if (!GB7ZKwcBr6)
            {
                qnxGtJlpxAqjh2nLwAP(kycO0fcfPo);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnRangeSelectorMouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag first lets the timer tick move NtHOSSjlx4 again.
            K5LZ5XRC8I = false;

            // The position comes from N9uFZOlhc at release, so only the final drag point is passed
            // to dVuvQ4l6KYh31SwhfJ6.
            double position = N9uFZOlhc();
            dVuvQ4l6KYh31SwhfJ6(kycO0fcfPo, position);

            if (!GB7ZKwcBr6)
            {
                xCFsNclXEN2Vxl4aMbb(kycO0fcfPo);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ChangeLanguage(string culture)
        {
            if (DvsMain.Log.IsTraceEnabled)
            {
                DvsMain.Log.Trace((string) RX9Tqbao5Lbk4DGxnb7(cWvGFgXaJvJL6qGbFb.pprv94l3hyD4wWY8JM.cYmOI7fis7(3440), culture));
            }

            // The culture is applied to all forms and then saved, and the output link is rebuilt
            // after both steps.
            locMgr.ApplyCultureForAll(culture);
            locMgr.WriteCurrentCulture();

            PZJZ4Ylq9R(Te9Octl70Q, LVEZeLJtE6, true);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnLanguageClick(object sender, EventArgs e)
        {
            ChangeLanguage((string) ((ToolStripItem) sender).Tag);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnCheckUpdatesClick(object sender, EventArgs e)
        {
            // The false argument is passed unchanged to checkForUpdate.
            updateChecker.checkForUpdate(false);
        }
    }
}
