/*
 * xUnit tests that drive the Main window through reflection: Get, Set and Call reach its private
 * fields and handlers by name, and MakeClip uses ffmpeg's lavfi test source for two-second 160x120
 * clips with or without a sine audio track. The tests check that OnIdle enables buttons once
 * source and output are set, that play, pause, seek and stop keep player, slider and labels in
 * step, that conversion flips or rotates the output as ffprobe reports it, and that changing
 * language retranslates the window and stores the culture in the registry.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DVDVideoSoft.CDVSMediaPlayer;
using DVDVideoSoft.DialogForms;
using FreeVideoFlipAndRotate;
using Microsoft.Win32;
using Xunit;

public class MainTests
{
    /// <summary>
    /// xUnit builds a new test-class instance for each test, so every test starts from a freshly
    /// constructed Main.
    /// </summary>
    private readonly Main main = new Main();

    /// <summary>
    /// A field name that does not exist makes GetField return null, so the test fails with a
    /// NullReferenceException rather than an assertion.
    /// </summary>
    private T Get<T>(string field)
    {
        return (T) typeof(Main).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
    }

    private void Set(string field, object value)
    {
        typeof(Main).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, value);
    }

    /// <summary>
    /// Handlers take a sender and event arguments, so callers pass null and an EventArgs; an
    /// exception inside the handler arrives wrapped in TargetInvocationException.
    /// </summary>
    private void Call(string method, params object[] arguments)
    {
        typeof(Main).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, arguments);
    }

    /// <summary>
    /// Returns only standard output, read to its end before waiting for the process to exit.
    /// </summary>
    private static string Run(string program, string arguments)
    {
        ProcessStartInfo start = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
        using (Process process = Process.Start(start))
        {
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output;
        }
    }

    /// <summary>
    /// Writes two seconds of the 160x120 test pattern at 10 frames per second to a new temp file;
    /// with audio, a sine input is added and -shortest stops at the shorter stream.
    /// </summary>
    private static string MakeClip(bool withAudio)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mp4");
        Run("ffmpeg", "-v error -f lavfi -i testsrc=size=160x120:rate=10 " + (withAudio ? "-f lavfi -i sine -shortest " : "") + "-t 2 " + path);
        return path;
    }

    [Fact]
    public void ConvertIsEnabledOnlyOnceSourceAndOutputAreChosen()
    {
        Call("OnIdle", null, EventArgs.Empty);
        Assert.False(Get<Button>("convertButton").Enabled);
        Assert.False(Get<Button>("playButton").Enabled);

        Set("sourceFile", "in.mp4");
        Call("OnIdle", null, EventArgs.Empty);
        Assert.False(Get<Button>("convertButton").Enabled);
        Assert.True(Get<Button>("playButton").Enabled);

        Set("outputFile", "out.mp4");
        Call("OnIdle", null, EventArgs.Empty);
        Assert.True(Get<Button>("convertButton").Enabled);
    }

    [Fact]
    public void PlayPauseSeekAndStop()
    {
        XDVSMediaPlayer player = Get<XDVSMediaPlayer>("mediaPlayer");
        RangeSelector slider = Get<RangeSelector>("positionSlider");
        // The clip lasts 2 seconds, so a slider position p stands for 2p seconds: 0.25 is 0.5 s.
        player.Open(MakeClip(true));
        MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);

        // With the player focused (preview), playback goes on until the tick that finds the end.
        Call("OnPlayClick", null, EventArgs.Empty);
        Call("OnPreviewStart", null, EventArgs.Empty);
        Thread.Sleep(500);
        Call("OnPlaybackTimerTick", null, EventArgs.Empty);
        Call("OnPauseClick", null, EventArgs.Empty);
        Call("OnPlaybackTimerTick", null, EventArgs.Empty);
        double paused = player.Position;
        // After about 500 ms of play the position should be near 0.5 s; the range leaves room for
        // timer slack.
        Assert.InRange(paused, 0.4, 1.0);
        // The tick sets the slider to position over duration, for example 0.5 s of 2 s gives 0.25.
        Assert.Equal(paused / 2, slider.Position, 3);
        Assert.Equal("00:00:02", Get<Label>("durationLabel").Text);
        Thread.Sleep(200);
        // While paused the clock does not run, so 200 ms later the position is unchanged.
        Assert.Equal(paused, player.Position);

        // Seeking while paused stays paused; seeking while playing plays on, up to the duration.
        Call("OnRangeSelectorMouseDown", null, press);
        slider.Position = 0.25;
        Call("OnRangeSelectorMouseUp", null, press);
        // 0.25 of the 2-second clip is 0.5 s, compared to two decimal places.
        Assert.Equal(0.5, player.Position, 2);
        Assert.False(player.IsPlaying);
        Call("OnPlayClick", null, EventArgs.Empty);
        Call("OnRangeSelectorMouseDown", null, press);
        // 0.9 seeks to 1.8 s, so 400 ms later playback has passed the 2-second end.
        slider.Position = 0.9;
        Call("OnRangeSelectorMouseUp", null, press);
        Assert.True(player.IsPlaying);
        Thread.Sleep(400);
        Call("OnPlaybackTimerTick", null, EventArgs.Empty);
        // The tick that finds the end shows the full duration in positionLabel and leaves the
        // player stopped at 0.
        Assert.Equal("00:00:02", Get<Label>("positionLabel").Text);
        Assert.False(player.IsPlaying);
        Assert.Equal(0, player.Position);

        Call("OnStopClick", null, EventArgs.Empty);
        Call("OnPlaybackTimerTick", null, EventArgs.Empty);
        Assert.Equal("00:00:00", Get<Label>("positionLabel").Text);
        Assert.Equal(0, slider.Position);
    }

    // Runs OnConvertClick with the given mode checked and returns ffprobe's view of the output,
    // or null when the run failed.
    private string Convert(string source, string output, string mode)
    {
        // With this context set, work posted to it by a BackgroundWorker runs on this thread when
        // the wait loop calls Application.DoEvents.
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        main.Show();
        Set("sourceFile", source);
        Set("outputFile", output);
        Get<RadioButton>(mode).Checked = true;
        Call("OnConvertClick", null, EventArgs.Empty);
        Assert.True(Get<ProgressBar>("conversionProgressBar").Visible);
        // Waits up to 600 rounds of 50 ms, about 30 seconds, for the progress bar to hide, which
        // marks the end of the run.
        for (int i = 0; i < 600 && Get<ProgressBar>("conversionProgressBar").Visible; i++)
        {
            Application.DoEvents();
            Thread.Sleep(50);
        }
        Assert.False(Get<ProgressBar>("conversionProgressBar").Visible);
        LinkLabel link = Get<LinkLabel>("outputLink");
        // A link that stays hidden means the run failed.
        if (!link.Visible)
        {
            return null;
        }
        Assert.Equal(output, link.Text);
        return Run("ffprobe", "-v error -show_entries stream=codec_type,width,height -of compact=p=0 " + output);
    }

    [Fact]
    public void ConvertRotatesClockwiseAndKeepsTheAudio()
    {
        string output = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mp4");
        string streams = Convert(MakeClip(true), output, "clockwise90Radio");
        // A clockwise quarter turn makes the 160 by 120 frame 120 wide and 160 high.
        Assert.Contains("codec_type=video|width=120|height=160", streams);
        Assert.Contains("codec_type=audio", streams);
    }

    [Fact]
    public void ConvertWritesNoAudioForASourceWithout()
    {
        string output = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".mp4");
        string streams = Convert(MakeClip(false), output, "horizontalFlipRadio");
        // A horizontal flip keeps the 160x120 size, and a source with no audio gives an output
        // with no audio stream.
        Assert.Contains("codec_type=video|width=160|height=120", streams);
        Assert.DoesNotContain("audio", streams);
    }

    [Fact]
    public void FailedConversionLeavesTheLinkHidden()
    {
        // The output folder does not exist, so the run fails and the helper returns null.
        Assert.Null(Convert(MakeClip(false), "/nonexistent/out.mp4", "verticalFlipRadio"));
    }

    [Fact]
    public void ChangeLanguageTranslatesTheWindowAndSavesTheCulture()
    {
        main.Show();
        Button convert = Get<Button>("convertButton");
        // Starting from English gives a text to compare the German one against and to check it
        // comes back.
        Call("ChangeLanguage", "en");
        string english = convert.Text;
        Call("ChangeLanguage", "de");
        Assert.NotEqual(english, convert.Text);
        // The chosen culture is saved as the Culture value under the current user's
        // Software\FlipAndRotate key.
        Assert.Equal("de", Registry.CurrentUser.OpenSubKey(@"Software\FlipAndRotate").GetValue("Culture"));
        Call("ChangeLanguage", "en");
        Assert.Equal(english, convert.Text);
        Assert.Equal("en", Registry.CurrentUser.OpenSubKey(@"Software\FlipAndRotate").GetValue("Culture"));
        main.Close();
    }
}
