using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DVDVideoSoft.CDVSMediaPlayer;
using DVDVideoSoft.DialogForms;

namespace FreeVideoFlipAndRotate
{
    partial class Main
    {
        private ToolStrip toolStrip;
        private ToolStripDropDownButton languageMenu;
        private ToolStripMenuItem englishMenuItem, germanMenuItem;
        private ToolStripButton checkUpdatesMenuItem;
        private Panel headerPanel;
        private Button browseButton, playButton, pauseButton, stopButton, convertButton;
        private XDVSMediaPlayer kycO0fcfPo;
        private RangeSelector NtHOSSjlx4;
        private Label tJpOqHe9kT, F5EO2J5ieD;
        private RadioButton vWbOgXBMi7, acFOwDcYV4, HT6OmCO2Oc, xtEOHKQiCY, YQsOTGQ4Lk, uJsOF2yS0A, f82Ov3BFJs;
        private TextBox lCrOOUe4fL;
        private ProgressBar M2NOltZB7n;
        private LinkLabel Te9Octl70Q;
        private Timer playbackTimer;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog ug7Oaqq4hi;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Main));
            toolStrip = new ToolStrip();
            languageMenu = new ToolStripDropDownButton { Name = "languageMenu" };
            englishMenuItem = new ToolStripMenuItem { Name = "englishMenuItem", Tag = "en" };
            germanMenuItem = new ToolStripMenuItem { Name = "germanMenuItem", Tag = "de" };
            checkUpdatesMenuItem = new ToolStripButton { Name = "checkUpdatesMenuItem" };
            headerPanel = new Panel { Dock = DockStyle.Top, Height = 40 };
            browseButton = new Button();
            playButton = new Button();
            pauseButton = new Button();
            stopButton = new Button();
            convertButton = new Button();
            kycO0fcfPo = new XDVSMediaPlayer();
            NtHOSSjlx4 = new RangeSelector();
            tJpOqHe9kT = new Label();
            F5EO2J5ieD = new Label();
            vWbOgXBMi7 = new RadioButton();
            acFOwDcYV4 = new RadioButton();
            HT6OmCO2Oc = new RadioButton();
            xtEOHKQiCY = new RadioButton();
            YQsOTGQ4Lk = new RadioButton();
            uJsOF2yS0A = new RadioButton();
            f82Ov3BFJs = new RadioButton();
            lCrOOUe4fL = new TextBox { ReadOnly = true };
            M2NOltZB7n = new ProgressBar { Visible = false };
            Te9Octl70Q = new LinkLabel { Visible = false };
            playbackTimer = new Timer();
            openFileDialog = new OpenFileDialog();
            ug7Oaqq4hi = new SaveFileDialog { DefaultExt = "mp4" };
            toolStrip.SuspendLayout();
            headerPanel.SuspendLayout();
            SuspendLayout();

            SetControlName(toolStrip, "toolStrip");
            SetToolStripAllowMerge(toolStrip, false);
            SetToolStripBackColor(toolStrip, GetControlColor());
            SetToolStripCanOverflow(toolStrip, false);
            SetToolStripGripMargin(toolStrip, new Padding(2));
            SetToolStripImageScalingSize(toolStrip, new Size(16, 16));
            SetToolStripShowItemToolTips(toolStrip, false);
            AddToolStripItems(GetToolStripItems(toolStrip), new ToolStripItem[] { languageMenu, checkUpdatesMenuItem });
            languageMenu.DropDownItems.AddRange(new ToolStripItem[] { englishMenuItem, germanMenuItem });
            SetToolStripItemDisplayStyle(languageMenu, ToolStripItemDisplayStyle.Text);
            SetToolStripItemDisplayStyle(checkUpdatesMenuItem, ToolStripItemDisplayStyle.Text);
            AddToolStripItemClickHandler(englishMenuItem, new EventHandler(OnLanguageClick));
            AddToolStripItemClickHandler(germanMenuItem, new EventHandler(OnLanguageClick));
            AddToolStripItemClickHandler(checkUpdatesMenuItem, new EventHandler(OnCheckUpdatesClick));

            SetControlName(headerPanel, "headerPanel");
            AddPaintHandler(headerPanel, new PaintEventHandler(OnHeaderPaint));
            SetControlName(browseButton, "browseButton");
            browseButton.SetBounds(12, 8, 120, 24);
            AddControlToCollection(GetControlControls(headerPanel), browseButton);
            AddClickHandler(browseButton, new EventHandler(OnBrowseClick));

            SetControlName(kycO0fcfPo, "kycO0fcfPo");
            kycO0fcfPo.SetBounds(12, 75, 320, 240);
            SetPlayerMute(kycO0fcfPo, false);
            AddEnterHandler(kycO0fcfPo, new EventHandler(OnPreviewStart));
            AddLeaveHandler(kycO0fcfPo, new EventHandler(OnPreviewStop));
            SetControlName(NtHOSSjlx4, "NtHOSSjlx4");
            NtHOSSjlx4.SetBounds(12, 320, 320, 16);
            AddMouseDownHandler(NtHOSSjlx4, new MouseEventHandler(OnRangeSelectorMouseDown));
            AddMouseUpHandler(NtHOSSjlx4, new MouseEventHandler(OnRangeSelectorMouseUp));
            SetControlName(tJpOqHe9kT, "tJpOqHe9kT");
            tJpOqHe9kT.SetBounds(12, 340, 70, 20);
            SetLabelBorderStyle(tJpOqHe9kT, BorderStyle.FixedSingle);
            SetControlName(F5EO2J5ieD, "F5EO2J5ieD");
            F5EO2J5ieD.SetBounds(262, 340, 70, 20);
            SetLabelBorderStyle(F5EO2J5ieD, BorderStyle.FixedSingle);
            SetControlName(playButton, "playButton");
            playButton.SetBounds(12, 366, 75, 24);
            AddClickHandler(playButton, new EventHandler(OnPlayClick));
            SetControlName(pauseButton, "pauseButton");
            pauseButton.SetBounds(93, 366, 75, 24);
            AddClickHandler(pauseButton, new EventHandler(OnPauseClick));
            SetControlName(stopButton, "stopButton");
            stopButton.SetBounds(174, 366, 75, 24);
            AddClickHandler(stopButton, new EventHandler(OnStopClick));

            SetControlName(vWbOgXBMi7, "vWbOgXBMi7");
            SetControlName(acFOwDcYV4, "acFOwDcYV4");
            SetControlName(HT6OmCO2Oc, "HT6OmCO2Oc");
            SetControlName(xtEOHKQiCY, "xtEOHKQiCY");
            SetControlName(YQsOTGQ4Lk, "YQsOTGQ4Lk");
            SetControlName(uJsOF2yS0A, "uJsOF2yS0A");
            SetControlName(f82Ov3BFJs, "f82Ov3BFJs");
            RadioButton[] modes = { vWbOgXBMi7, acFOwDcYV4, HT6OmCO2Oc, xtEOHKQiCY, YQsOTGQ4Lk, uJsOF2yS0A, f82Ov3BFJs };
            for (int i = 0; i < modes.Length; i++)
            {
                modes[i].SetBounds(345, 75 + 24 * i, 330, 22);
            }
            SetControlName(lCrOOUe4fL, "lCrOOUe4fL");
            lCrOOUe4fL.SetBounds(345, 250, 260, 20);
            SetControlName(convertButton, "convertButton");
            convertButton.SetBounds(345, 276, 100, 24);
            AddClickHandler(convertButton, new EventHandler(OnConvertClick));
            SetControlName(M2NOltZB7n, "M2NOltZB7n");
            M2NOltZB7n.SetBounds(345, 306, 260, 20);
            SetControlName(Te9Octl70Q, "Te9Octl70Q");
            Te9Octl70Q.SetBounds(345, 332, 260, 40);
            AddLinkClickedHandler(Te9Octl70Q, new LinkLabelLinkClickedEventHandler(OnOutputLinkClicked));
            foreach (ButtonBase button in new ButtonBase[] { browseButton, playButton, pauseButton, stopButton, convertButton })
            {
                SetButtonVisualStyle(button, true);
            }

            SetTimerInterval(playbackTimer, 100);
            AddTimerTickHandler(playbackTimer, new EventHandler(OnPlaybackTimerTick));
            playbackTimer.Enabled = true;

            SetControlIdentifier(this, "Main");
            SetContainerAutoScaleMode(this, AutoScaleMode.Font);
            ClientSize = new Size(690, 400);
            foreach (Control control in new Control[] { kycO0fcfPo, NtHOSSjlx4, tJpOqHe9kT, F5EO2J5ieD, playButton, pauseButton, stopButton,
                vWbOgXBMi7, acFOwDcYV4, HT6OmCO2Oc, xtEOHKQiCY, YQsOTGQ4Lk, uJsOF2yS0A, f82Ov3BFJs, lCrOOUe4fL, convertButton,
                M2NOltZB7n, Te9Octl70Q, headerPanel, toolStrip })
            {
                AddControlToCollection(GetControlControls(this), control);
            }

            resources.ApplyResources(this, "$this");
            foreach (Control control in new Control[] { browseButton, playButton, pauseButton, stopButton, convertButton,
                vWbOgXBMi7, acFOwDcYV4, HT6OmCO2Oc, xtEOHKQiCY, YQsOTGQ4Lk, uJsOF2yS0A, f82Ov3BFJs })
            {
                resources.ApplyResources(control, control.Name);
            }
            foreach (ToolStripItem item in new ToolStripItem[] { languageMenu, englishMenuItem, germanMenuItem, checkUpdatesMenuItem })
            {
                resources.ApplyResources(item, item.Name);
            }

            ResumeControlLayout(toolStrip, false);
            PerformControlLayout(toolStrip);
            ResumeControlLayout(headerPanel, false);
            ResumeFormLayout(this, false);
            PerformFormLayout(this);
        }
    }
}
