#pragma warning disable 1591

namespace FreeVideoFlipAndRotate
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class Main : DVDVideoSoft.AppFx.DvsMain
    {
        /// <summary>
        /// The cast to String accepts null, so a null value is assigned as the name;
        /// SetControlIdentifier below does exactly the same.
        /// </summary>
        internal static void SetControlName(object target, object value)
        {
            ((Control)target).Name = (String)value;
        }
        /// <summary>
        /// A null handler passes the delegate cast, and adding null to an event leaves its
        /// subscribers unchanged; the same is true for every Add...Handler method here.
        /// </summary>
        internal static void AddEnterHandler(object target, object handler)
        {
            ((Control)target).Enter += (System.EventHandler)handler;
        }
        internal static void AddLeaveHandler(object target, object handler)
        {
            ((Control)target).Leave += (System.EventHandler)handler;
        }
        internal static void SetButtonVisualStyle(object target, bool value)
        {
            ((ButtonBase)target).UseVisualStyleBackColor = value;
        }
        internal static void AddClickHandler(object target, object handler)
        {
            ((Control)target).Click += (System.EventHandler)handler;
        }
        internal static void SetLabelBorderStyle(object target, System.Windows.Forms.BorderStyle value)
        {
            ((Label)target).BorderStyle = value;
        }
        internal static void SetToolStripAllowMerge(object target, bool value)
        {
            ((ToolStrip)target).AllowMerge = value;
        }
        /// <summary>
        /// SystemColors.Control follows the user's current system color scheme rather than a fixed
        /// RGB value.
        /// </summary>
        internal static System.Drawing.Color GetControlColor()
        {
            return SystemColors.Control;
        }
        internal static void SetToolStripBackColor(object target, Color value)
        {
            ((ToolStrip)target).BackColor = value;
        }
        internal static void SetToolStripCanOverflow(object target, bool value)
        {
            ((ToolStrip)target).CanOverflow = value;
        }
        internal static void SetToolStripGripMargin(object target, Padding value)
        {
            ((ToolStrip)target).GripMargin = value;
        }
        internal static void SetToolStripImageScalingSize(object target, Size value)
        {
            ((ToolStrip)target).ImageScalingSize = value;
        }
        /// <summary>
        /// Returns the strip's live item collection, so a later AddToolStripItems on this result
        /// changes the strip directly.
        /// </summary>
        internal static object GetToolStripItems(object target)
        {
            return ((ToolStrip)target).Items;
        }
        /// <summary>
        /// items must be a ToolStripItem array; AddRange throws ArgumentNullException when it is
        /// null.
        /// </summary>
        internal static void AddToolStripItems(object collection, object items)
        {
            ((ToolStripItemCollection)collection).AddRange((ToolStripItem[])items);
        }
        internal static void SetToolStripShowItemToolTips(object target, bool value)
        {
            ((ToolStrip)target).ShowItemToolTips = value;
        }
        internal static void SetToolStripItemDisplayStyle(object target, System.Windows.Forms.ToolStripItemDisplayStyle value)
        {
            ((ToolStripItem)target).DisplayStyle = value;
        }
        internal static void AddToolStripItemClickHandler(object target, object handler)
        {
            ((ToolStripItem)target).Click += (System.EventHandler)handler;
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
        /// Alpha is always 255, so the color is opaque; for example, (255, 128, 0) gives opaque
        /// orange, and any component outside 0 to 255 makes Color.FromArgb throw ArgumentException.
        /// </summary>
        internal static System.Drawing.Color CreateColor(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }
        internal static void AddMouseDownHandler(object target, object handler)
        {
            ((Control)target).MouseDown += (MouseEventHandler)handler;
        }
        internal static void AddMouseLeaveHandler(object target, object handler)
        {
            ((Control)target).MouseLeave += (System.EventHandler)handler;
        }
        internal static void AddMouseMoveHandler(object target, object handler)
        {
            ((Control)target).MouseMove += (MouseEventHandler)handler;
        }
        internal static void AddMouseUpHandler(object target, object handler)
        {
            ((Control)target).MouseUp += (MouseEventHandler)handler;
        }
        /// <summary>
        /// Timer resolves to the Windows Forms timer from the usings, and its Interval setter
        /// throws ArgumentOutOfRangeException for values below 1 millisecond.
        /// </summary>
        internal static void SetTimerInterval(object target, int value)
        {
            ((Timer)target).Interval = value;
        }
        internal static void AddTimerTickHandler(object target, object handler)
        {
            ((Timer)target).Tick += (System.EventHandler)handler;
        }
        internal static void AddLinkClickedHandler(object target, object handler)
        {
            ((LinkLabel)target).LinkClicked += (LinkLabelLinkClickedEventHandler)handler;
        }
        internal static System.Drawing.Color GetBlackColor()
        {
            return Color.Black;
        }
        /// <summary>
        /// Casts to the media player control and sets its Mute flag.
        /// </summary>
        internal static void SetPlayerMute(object target, bool value)
        {
            ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)target).Mute = value;
        }
        internal static void AddResizeHandler(object target, object handler)
        {
            ((Control)target).Resize += (System.EventHandler)handler;
        }
        internal static void SetContainerAutoScaleMode(object target, System.Windows.Forms.AutoScaleMode value)
        {
            ((ContainerControl)target).AutoScaleMode = value;
        }
        internal static void SetControlContextMenuStrip(object target, object value)
        {
            ((Control)target).ContextMenuStrip = (ContextMenuStrip)value;
        }
        /// <summary>
        /// Like GetToolStripItems, this hands back the live child collection for
        /// AddControlToCollection to add to.
        /// </summary>
        internal static object GetControlControls(object target)
        {
            return ((Control)target).Controls;
        }
        /// <summary>
        /// Adding a control that already has a parent moves it into this collection.
        /// </summary>
        internal static void AddControlToCollection(object collection, object control)
        {
            ((Control.ControlCollection)collection).Add((Control)control);
        }
        internal static void SetFormKeyPreview(object target, bool value)
        {
            ((Form)target).KeyPreview = value;
        }
        /// <summary>
        /// Has the same body as SetControlName.
        /// </summary>
        internal static void SetControlIdentifier(object target, object value)
        {
            ((Control)target).Name = (String)value;
        }
        internal static void AddFormClosingHandler(object target, object handler)
        {
            ((Form)target).FormClosing += (FormClosingEventHandler)handler;
        }
        internal static void AddFormClosedHandler(object target, object handler)
        {
            ((Form)target).FormClosed += (FormClosedEventHandler)handler;
        }
        internal static void AddFormLoadHandler(object target, object handler)
        {
            ((Form)target).Load += (System.EventHandler)handler;
        }
        internal static void AddClientSizeChangedHandler(object target, object handler)
        {
            ((Control)target).ClientSizeChanged += (System.EventHandler)handler;
        }
        internal static void AddHelpRequestedHandler(object target, object handler)
        {
            ((Control)target).HelpRequested += (HelpEventHandler)handler;
        }
        internal static void AddPaintHandler(object target, object handler)
        {
            ((Control)target).Paint += (PaintEventHandler)handler;
        }
        internal static void AddKeyDownHandler(object target, object handler)
        {
            ((Control)target).KeyDown += (KeyEventHandler)handler;
        }
        /// <summary>
        /// Subscribes to the same Control.Resize event as AddResizeHandler.
        /// </summary>
        internal static void AddFormResizeHandler(object target, object handler)
        {
            ((Control)target).Resize += (System.EventHandler)handler;
        }
        /// <summary>
        /// With true, layout requests held back since SuspendLayout run immediately; with false,
        /// they are kept until PerformControlLayout or a later layout pass.
        /// </summary>
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }
        /// <summary>
        /// Has the same body as ResumeControlLayout, and PerformFormLayout below matches
        /// PerformControlLayout.
        /// </summary>
        internal static void ResumeFormLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }
        internal static void PerformFormLayout(object target)
        {
            ((Control)target).PerformLayout();
        }
        internal static void PlayPlayer(object target)
        {
            ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)target).Play();
        }
        internal static void StopPlayer(object target)
        {
            ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)target).Stop();
        }
        internal static void PausePlayer(object target)
        {
            ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)target).Pause();
        }
        /// <summary>
        /// Makes the same Play call as PlayPlayer.
        /// </summary>
        internal static void ResumePlayer(object target)
        {
            ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)target).Play();
        }
        internal static double GetPlayerPosition(object target)
        {
            return ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)target).Position;
        }
        internal static double GetPlayerDuration(object target)
        {
            return ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)target).Duration;
        }
        /// <summary>
        /// Returns the negation of the player's IsPlaying, so true means the player is not playing
        /// at that moment.
        /// </summary>
        internal static bool IsPlayerNotPlaying(object target)
        {
            return !((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)target).IsPlaying;
        }
        internal static void SetPlayerPosition(object target, double value)
        {
            ((DVDVideoSoft.CDVSMediaPlayer.XDVSMediaPlayer)target).Position = value;
        }
        /// <summary>
        /// A non-string argument makes the cast throw InvalidCastException instead of returning
        /// true.
        /// </summary>
        internal static bool IsNullOrEmpty(object text)
        {
            return String.IsNullOrEmpty((String)text);
        }
        /// <summary>
        /// For "C:\videos\clip.mp4" this returns "C:\videos"; for a root such as "C:\" or a null
        /// path, Path.GetDirectoryName returns null.
        /// </summary>
        internal static object GetDirectoryName(object path)
        {
            return System.IO.Path.GetDirectoryName((String)path);
        }
        /// <summary>
        /// Directory.Exists returns false for null, empty or malformed paths instead of throwing,
        /// so it can check GetDirectoryName's result directly.
        /// </summary>
        internal static bool DirectoryExists(object path)
        {
            return System.IO.Directory.Exists((String)path);
        }
        internal static void SetDialogInitialDirectory(object target, object directory)
        {
            ((FileDialog)target).InitialDirectory = (String)directory;
        }
        /// <summary>
        /// String.Concat(object, object) treats null as an empty string, so ("a", null) gives "a",
        /// and the string comes back typed as object.
        /// </summary>
        internal static object ConcatStrings(object first, object second)
        {
            return String.Concat(first, second);
        }
        internal static void SetControlVisible(object target, bool value)
        {
            ((Control)target).Visible = value;
        }
        /// <summary>
        /// Both the text and the visibility change in one call, so a link that is made visible
        /// already shows the new text.
        /// </summary>
        internal static void ShowLinkText(object target, object text, bool visible)
        {
            LinkLabel link = (LinkLabel)target;
            link.Text = (String)text;
            link.Visible = visible;
        }
        /// <summary>
        /// Only the count drops to zero; the list keeps its capacity and stays the same instance
        /// for any holder of it.
        /// </summary>
        internal static void ClearTrackIds(object trackIds)
        {
            ((System.Collections.Generic.List<int>)trackIds).Clear();
        }
        internal static void TraceProgress(object args)
        {
            // Writes only the integer percentage, for example "42", to the shared log at trace
            // level; any UserState on the arguments is not logged.
            DVDVideoSoft.AppFx.DvsMain.Log.Trace(((System.ComponentModel.ProgressChangedEventArgs)args).ProgressPercentage.ToString());
        }
    }
}

#pragma warning restore 1591
