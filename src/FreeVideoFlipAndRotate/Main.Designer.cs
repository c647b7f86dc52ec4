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
        private XDVSMediaPlayer mediaPlayer;
        private RangeSelector positionSlider;
        private Label positionLabel, durationLabel;
        private RadioButton counterClockwise90Radio, rotate180Radio, clockwise90Radio, verticalFlipRadio, horizontalFlipRadio,
            counterClockwise90FlipRadio, clockwise90FlipRadio;
        private TextBox outputFileTextBox;
        private ProgressBar conversionProgressBar;
        private LinkLabel outputLink;
        private Timer playbackTimer;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;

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
            mediaPlayer = new XDVSMediaPlayer();
            positionSlider = new RangeSelector();
            positionLabel = new Label();
            durationLabel = new Label();
            counterClockwise90Radio = new RadioButton();
            rotate180Radio = new RadioButton();
            clockwise90Radio = new RadioButton();
            verticalFlipRadio = new RadioButton();
            horizontalFlipRadio = new RadioButton();
            counterClockwise90FlipRadio = new RadioButton();
            clockwise90FlipRadio = new RadioButton();
            outputFileTextBox = new TextBox { ReadOnly = true };
            conversionProgressBar = new ProgressBar { Visible = false };
            outputLink = new LinkLabel { Visible = false };
            playbackTimer = new Timer();
            openFileDialog = new OpenFileDialog();
            saveFileDialog = new SaveFileDialog { DefaultExt = "mp4" };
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

            SetControlName(mediaPlayer, "mediaPlayer");
            mediaPlayer.SetBounds(12, 75, 320, 240);
            SetPlayerMute(mediaPlayer, false);
            AddEnterHandler(mediaPlayer, new EventHandler(OnPreviewStart));
            AddLeaveHandler(mediaPlayer, new EventHandler(OnPreviewStop));
            SetControlName(positionSlider, "positionSlider");
            positionSlider.SetBounds(12, 320, 320, 16);
            AddMouseDownHandler(positionSlider, new MouseEventHandler(OnRangeSelectorMouseDown));
            AddMouseUpHandler(positionSlider, new MouseEventHandler(OnRangeSelectorMouseUp));
            SetControlName(positionLabel, "positionLabel");
            positionLabel.SetBounds(12, 340, 70, 20);
            SetLabelBorderStyle(positionLabel, BorderStyle.FixedSingle);
            SetControlName(durationLabel, "durationLabel");
            durationLabel.SetBounds(262, 340, 70, 20);
            SetLabelBorderStyle(durationLabel, BorderStyle.FixedSingle);
            SetControlName(playButton, "playButton");
            playButton.SetBounds(12, 366, 75, 24);
            AddClickHandler(playButton, new EventHandler(OnPlayClick));
            SetControlName(pauseButton, "pauseButton");
            pauseButton.SetBounds(93, 366, 75, 24);
            AddClickHandler(pauseButton, new EventHandler(OnPauseClick));
            SetControlName(stopButton, "stopButton");
            stopButton.SetBounds(174, 366, 75, 24);
            AddClickHandler(stopButton, new EventHandler(OnStopClick));

            SetControlName(counterClockwise90Radio, "counterClockwise90Radio");
            SetControlName(rotate180Radio, "rotate180Radio");
            SetControlName(clockwise90Radio, "clockwise90Radio");
            SetControlName(verticalFlipRadio, "verticalFlipRadio");
            SetControlName(horizontalFlipRadio, "horizontalFlipRadio");
            SetControlName(counterClockwise90FlipRadio, "counterClockwise90FlipRadio");
            SetControlName(clockwise90FlipRadio, "clockwise90FlipRadio");
            RadioButton[] modes = { counterClockwise90Radio, rotate180Radio, clockwise90Radio, verticalFlipRadio, horizontalFlipRadio,
                counterClockwise90FlipRadio, clockwise90FlipRadio };
            for (int i = 0; i < modes.Length; i++)
            {
                modes[i].SetBounds(345, 75 + 24 * i, 330, 22);
            }
            SetControlName(outputFileTextBox, "outputFileTextBox");
            outputFileTextBox.SetBounds(345, 250, 260, 20);
            SetControlName(convertButton, "convertButton");
            convertButton.SetBounds(345, 276, 100, 24);
            AddClickHandler(convertButton, new EventHandler(OnConvertClick));
            SetControlName(conversionProgressBar, "conversionProgressBar");
            conversionProgressBar.SetBounds(345, 306, 260, 20);
            SetControlName(outputLink, "outputLink");
            outputLink.SetBounds(345, 332, 260, 40);
            AddLinkClickedHandler(outputLink, new LinkLabelLinkClickedEventHandler(OnOutputLinkClicked));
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
            foreach (Control control in new Control[] { mediaPlayer, positionSlider, positionLabel, durationLabel, playButton, pauseButton, stopButton,
                counterClockwise90Radio, rotate180Radio, clockwise90Radio, verticalFlipRadio, horizontalFlipRadio, counterClockwise90FlipRadio,
                clockwise90FlipRadio, outputFileTextBox, convertButton, conversionProgressBar, outputLink, headerPanel, toolStrip })
            {
                AddControlToCollection(GetControlControls(this), control);
            }

            resources.ApplyResources(this, "$this");
            foreach (Control control in new Control[] { browseButton, playButton, pauseButton, stopButton, convertButton,
                counterClockwise90Radio, rotate180Radio, clockwise90Radio, verticalFlipRadio, horizontalFlipRadio, counterClockwise90FlipRadio,
                clockwise90FlipRadio })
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
