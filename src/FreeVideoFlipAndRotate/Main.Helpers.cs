#pragma warning disable 1591

namespace FreeVideoFlipAndRotate
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Main : DVDVideoSoft.AppFx.DvsMain
    {
        /// <summary>
        /// Every helper here casts its object arguments, so a target of the wrong type throws
        /// InvalidCastException and a null target throws NullReferenceException.
        /// </summary>
        internal static void SetControlName(object e, object o)
        {
            ((Control)e).Name = (String)o;
        }
        internal static void AddEnterHandler(object e, object o)
        {
            ((Control)e).Enter += (System.EventHandler)o;
        }
        internal static void AddLeaveHandler(object e, object o)
        {
            ((Control)e).Leave += (System.EventHandler)o;
        }
        internal static void SetButtonVisualStyle(object e, bool o)
        {
            ((ButtonBase)e).UseVisualStyleBackColor = o;
        }
        internal static void AddClickHandler(object e, object o)
        {
            ((Control)e).Click += (System.EventHandler)o;
        }
        internal static void SetLabelBorderStyle(object e, System.Windows.Forms.BorderStyle o)
        {
            ((Label)e).BorderStyle = o;
        }
        internal static void SetToolStripAllowMerge(object e, bool o)
        {
            ((ToolStrip)e).AllowMerge = o;
        }
        /// <summary>
        /// Follows the current system colour scheme rather than a fixed value.
        /// </summary>
        internal static System.Drawing.Color GetControlColor()
        {
            return SystemColors.Control;
        }
        internal static void SetToolStripBackColor(object e, Color o)
        {
            ((ToolStrip)e).BackColor = o;
        }
        /// <summary>
        /// With false, items that do not fit are hidden instead of moving to an overflow menu.
        /// </summary>
        internal static void SetToolStripCanOverflow(object e, bool o)
        {
            ((ToolStrip)e).CanOverflow = o;
        }
        internal static void SetToolStripGripMargin(object e, Padding o)
        {
            ((ToolStrip)e).GripMargin = o;
        }
        internal static void SetToolStripImageScalingSize(object e, Size o)
        {
            ((ToolStrip)e).ImageScalingSize = o;
        }
        internal static object GetToolStripItems(object e)
        {
            return ((ToolStrip)e).Items;
        }
        /// <summary>
        /// Expects a ToolStripItem[] and appends it to the collection from GetToolStripItems in
        /// array order.
        /// </summary>
        internal static void AddToolStripItems(object e, object o)
        {
            ((ToolStripItemCollection)e).AddRange((ToolStripItem[])o);
        }
        internal static void SetToolStripShowItemToolTips(object e, bool o)
        {
            ((ToolStrip)e).ShowItemToolTips = o;
        }
        internal static void SetToolStripItemDisplayStyle(object e, System.Windows.Forms.ToolStripItemDisplayStyle o)
        {
            ((ToolStripItem)e).DisplayStyle = o;
        }
        internal static void AddToolStripItemClickHandler(object e, object o)
        {
            ((ToolStripItem)e).Click += (System.EventHandler)o;
        }
        internal static System.Drawing.Color GetGrayColor()
        {
            return Color.Gray;
        }
        internal static System.Drawing.Color GetWhiteColor()
        {
            return Color.White;
        }
        internal static System.Drawing.Color GetYellowColor()
        {
            return Color.Yellow;
        }
        /// <summary>
        /// Arguments are red, green and blue, each 0 to 255, otherwise ArgumentException is thrown;
        /// alpha is 255, so CreateColor(255, 0, 0) is opaque red.
        /// </summary>
        internal static System.Drawing.Color CreateColor(int e, int o, int q)
        {
            return Color.FromArgb(e, o, q);
        }
        /// <summary>
        /// The mouse down, move and up helpers need a MouseEventHandler; a plain EventHandler fails
        /// the cast.
        /// </summary>
        internal static void AddMouseDownHandler(object e, object o)
        {
            ((Control)e).MouseDown += (MouseEventHandler)o;
        }
        internal static void AddMouseLeaveHandler(object e, object o)
        {
            ((Control)e).MouseLeave += (System.EventHandler)o;
        }
        internal static void AddMouseMoveHandler(object e, object o)
        {
            ((Control)e).MouseMove += (MouseEventHandler)o;
        }
        internal static void AddMouseUpHandler(object e, object o)
        {
            ((Control)e).MouseUp += (MouseEventHandler)o;
        }
        /// <summary>
        /// A value below 1 throws ArgumentOutOfRangeException.
        /// </summary>
        internal static void SetTimerInterval(object e, int o)
        {
            ((Timer)e).Interval = o;
        }
        internal static void AddTimerTickHandler(object e, object o)
        {
            ((Timer)e).Tick += (System.EventHandler)o;
        }
        internal static void AddLinkClickedHandler(object e, object o)
        {
            ((LinkLabel)e).LinkClicked += (LinkLabelLinkClickedEventHandler)o;
        }
        internal static System.Drawing.Color GetBlackColor()
        {
            return Color.Black;
        }
        internal static void SetPlayerMute(object e, bool o)
        {
            ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)e).Mute = o;
        }
        internal static void AddResizeHandler(object e, object o)
        {
            ((Control)e).Resize += (System.EventHandler)o;
        }
        internal static void SetContainerAutoScaleMode(object e, System.Windows.Forms.AutoScaleMode o)
        {
            ((ContainerControl)e).AutoScaleMode = o;
        }
        internal static void SetControlContextMenuStrip(object e, object o)
        {
            ((Control)e).ContextMenuStrip = (ContextMenuStrip)o;
        }
        internal static object GetControlControls(object e)
        {
            return ((Control)e).Controls;
        }
        internal static void AddControlToCollection(object e, object o)
        {
            ((Control.ControlCollection)e).Add((Control)o);
        }
        /// <summary>
        /// With true, the form sees key events before the focused child, so a KeyDown handler
        /// attached to the form receives them.
        /// </summary>
        internal static void SetFormKeyPreview(object e, bool o)
        {
            ((Form)e).KeyPreview = o;
        }
        internal static void SetControlIdentifier(object e, object o)
        {
            ((Control)e).Name = (String)o;
        }
        internal static void AddFormClosingHandler(object e, object o)
        {
            ((Form)e).FormClosing += (FormClosingEventHandler)o;
        }
        internal static void AddFormClosedHandler(object e, object o)
        {
            ((Form)e).FormClosed += (FormClosedEventHandler)o;
        }
        internal static void AddFormLoadHandler(object e, object o)
        {
            ((Form)e).Load += (System.EventHandler)o;
        }
        internal static void AddClientSizeChangedHandler(object e, object o)
        {
            ((Control)e).ClientSizeChanged += (System.EventHandler)o;
        }
        internal static void AddHelpRequestedHandler(object e, object o)
        {
            ((Control)e).HelpRequested += (HelpEventHandler)o;
        }
        internal static void AddPaintHandler(object e, object o)
        {
            ((Control)e).Paint += (PaintEventHandler)o;
        }
        internal static void AddKeyDownHandler(object e, object o)
        {
            ((Control)e).KeyDown += (KeyEventHandler)o;
        }
        /// <summary>
        /// Accepts any Control, so it attaches the same way as AddResizeHandler.
        /// </summary>
        internal static void AddFormResizeHandler(object e, object o)
        {
            ((Control)e).Resize += (System.EventHandler)o;
        }
        /// <summary>
        /// With true, pending layout runs at once; with false, it waits for PerformControlLayout or
        /// the next layout pass.
        /// </summary>
        internal static void ResumeControlLayout(object e, bool o)
        {
            ((Control)e).ResumeLayout(o);
        }
        internal static void PerformControlLayout(object e)
        {
            ((Control)e).PerformLayout();
        }
        internal static void ResumeFormLayout(object e, bool o)
        {
            ((Control)e).ResumeLayout(o);
        }
        internal static void PerformFormLayout(object e)
        {
            ((Control)e).PerformLayout();
        }
        internal static void PlayPlayer(object e)
        {
            ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)e).Play();
        }
        internal static void StopPlayer(object e)
        {
            ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)e).Stop();
        }
        internal static void PausePlayer(object e)
        {
            ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)e).Pause();
        }
        internal static void ResumePlayer(object e)
        {
            ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)e).Play();
        }
        internal static double GetPlayerPosition(object e)
        {
            return ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)e).Position;
        }
        internal static double GetPlayerDuration(object e)
        {
            return ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)e).Duration;
        }
        internal static bool IsPlayerNotPlaying(object e)
        {
            return !((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)e).IsPlaying;
        }
        internal static void SetPlayerPosition(object e, double o)
        {
            ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)e).Position = o;
        }
        internal static bool IsNullOrEmpty(object e)
        {
            return String.IsNullOrEmpty((String)e);
        }
        internal static object GetDirectoryName(object e)
        {
            return System.IO.Path.GetDirectoryName((String)e);
        }
        internal static bool DirectoryExists(object e)
        {
            return System.IO.Directory.Exists((String)e);
        }
        internal static void SetDialogInitialDirectory(object e, object o)
        {
            ((FileDialog)e).InitialDirectory = (String)o;
        }
        internal static object ConcatStrings(object e, object o)
        {
            return String.Concat(e, o);
        }
        internal static void SetControlVisible(object e, bool o)
        {
            ((Control)e).Visible = o;
        }
        internal static void ShowLinkText(object e, object o, bool q)
        {
            LinkLabel link = (LinkLabel)e;
            link.Text = (String)o;
            link.Visible = q;
        }
        internal static void ClearTrackIds(object e)
        {
            ((System.Collections.Generic.List<int>)e).Clear();
        }
        internal static void TraceProgress(object e)
        {
            DVDVideoSoft.AppFx.DvsMain.Log.Trace(((System.ComponentModel.ProgressChangedEventArgs)e).ProgressPercentage.ToString());
        }
    }
}

#pragma warning restore 1591
