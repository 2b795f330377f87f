/*
 * Drives the three WinForms programs through their controls against the in-memory PTMC12 card,
 * whose board count and signal frequency are environment variables set before each form is shown.
 * Helpers find controls by name, click buttons and schedule one-shot WinForms timers. These timers
 * tick only while the UI thread pumps messages, such as inside a running form's loop or a modal
 * MessageBox. A polling timer captures and dismisses message boxes, and a timed second click ends
 * a watchdog run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one process, and the stand-in's settings are environment variables.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test builds, drives and closes its own form.
/// </summary>
public class FormsTests
{
    static T Find<T>(Form form, string name) where T : Control
    {
        // Searches nested containers too and takes the first match; a name with no match throws
        // IndexOutOfRangeException instead of returning null.
        return (T)form.Controls.Find(name, true)[0];
    }

    static void Click(Form form, string name)
    {
        Find<Button>(form, name).PerformClick();
    }

    static string Text(Form form, string name)
    {
        return Find<Control>(form, name).Text;
    }

    // Runs the action once, after the delay, from a WinForms timer on the UI thread.
    static Timer After(int milliseconds, Action action)
    {
        Timer timer = new Timer { Interval = milliseconds };
        // Stopping before the action keeps it to one run, even if the action pumps messages past
        // another interval.
        timer.Tick += delegate { timer.Stop(); action(); };
        timer.Start();
        return timer;
    }

    // A MessageBox is modal: a timer finds the first among the open forms, keeps its text and
    // closes it.
    static List<string> WatchMessageBox()
    {
        List<string> texts = new List<string>();
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            // ToList copies the matches before Close changes OpenForms. The type is matched by
            // name and the text is read from the non-public field msgbox_text by reflection. The
            // timer stops after the first tick that finds a box, and the list fills later, so
            // callers read it only after their clicks return.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
                timer.Stop();
            }
        };
        timer.Start();
        return texts;
    }

    static Form Show(Form form, string boards, string signalHz = null)
    {
        // Passing null deletes the variable, so an omitted signal frequency reads as 0 Hz.
        Environment.SetEnvironmentVariable("PTMC12_BOARDS", boards);
        Environment.SetEnvironmentVariable("PTMC12_SIGNAL_HZ", signalHz);
        form.Show();
        // Processes the messages that Show queued before the test reads any label.
        Application.DoEvents();
        return form;
    }

    [Fact]
    public void DllTest_InitialStepsAndReadIds()
    {
        Form form = Show(new DLL_Test.Form1(), "2");
        Click(form, "btnInitialSteps");
        // With PTMC12_BOARDS set to 2, DetectBoards returns 2, and GetDllVersion returns 0x200,
        // shown as &H200.
        Assert.Equal(new[] { "-2", "&H200", "0", "2" }, new[] { "lblPTMC12_ShortSub", "lblPTMC12_GetDllVersion",
            "lblPTMC12_DriverInit", "lblPTMC12_DetectBoards" }.Select(name => Text(form, name)));
        Find<NumericUpDown>(form, "nudBoardNo").Value = 2;
        // Board 2 lies in 1..2, so ReadBoardId returns 0 with vendor id 0x1234 and sub-device id
        // 0xdef0.
        Click(form, "btnReadIDs");
        Assert.Equal("0", Text(form, "lblPTMC12_ReadBoardId"));
        Assert.Equal("&H1234", Text(form, "lbldwVendorId"));
        Assert.Equal("&Hdef0", Text(form, "lbldwSubDeviceId"));
        form.Close();
    }

    [Fact]
    public void DllTest_ReadIdsOfMissingBoard_ShowsErrorCode()
    {
        Form form = Show(new DLL_Test.Form1(), "1");
        Find<NumericUpDown>(form, "nudBoardNo").Value = 3;
        // Board 3 is above the single detected board, so ReadBoardId returns a nonzero code and
        // sets every id to 0.
        Click(form, "btnReadIDs");
        Assert.NotEqual("0", Text(form, "lblPTMC12_ReadBoardId"));
        Assert.Equal("&H0", Text(form, "lbldwVendorId"));
        form.Close();
    }

    [Fact]
    public void SignalFrequency_ListsCountAndFrequency()
    {
        Form form = Show(new Signal_Frequency.Form1(), "1", "10000");
        Assert.Equal("1", Text(form, "lblTotalBoard"));
        Click(form, "btnGetpulsewidth");
        ListBox list = Find<ListBox>(form, "lxbShow");
        Assert.Equal("Count=82     Frequency=10009.765625 Hz", list.Items[list.Items.Count - 1]);
        form.Close();
    }

    [Fact]
    public void SignalFrequency_WithNoBoard_SaysSoAndCloses()
    {
        Form form = Show(new Signal_Frequency.Form1(), "0");
        Assert.Equal("0", Text(form, "lblTotalBoard"));
        List<string> messages = WatchMessageBox();
        Click(form, "btnGetpulsewidth");
        Assert.Equal(new[] { "This board can't active!!" }, messages);
        Assert.True(form.IsDisposed);
    }

    static Form RunWatchDog(string boards, Action whileRunning, out List<string> messages)
    {
        Form form = Show(new WatchDog.Form1(), boards);
        messages = WatchMessageBox();
        whileRunning();
        // The run started by the next click keeps the UI thread busy, and this timer clicks again
        // after 2.5 s to end it.
        Timer stop = After(2500, () => Click(form, "btnStart"));
        Click(form, "btnStart");
        // Stops the pending click in case the run ended sooner, as it does with no board.
        stop.Stop();
        return form;
    }

    [Fact]
    public void WatchDog_RefreshedInTime_SaysSuccess()
    {
        List<string> messages;
        Form form = RunWatchDog("1", () => { }, out messages);
        Assert.Equal(new[] { "Watchdog is success now" }, messages);
        Assert.Equal("0", Text(form, "lblCurrentLowCount"));
        form.Close();
    }

    [Fact]
    public void WatchDog_RefreshHeldBack_SaysFailure()
    {
        List<string> messages;
        // A 1.5 s sleep on the UI thread, starting 200 ms into the run, holds back every UI-thread
        // handler for that span.
        Form form = RunWatchDog("1", () => After(200, () => System.Threading.Thread.Sleep(1500)), out messages);
        Assert.Equal(new[] { "Watchdog is failure now" }, messages);
        Assert.NotEqual("0", Text(form, "lblCurrentLowCount"));
        form.Close();
    }

    [Fact]
    public void WatchDog_WithNoBoard_SaysSoAndDoesNotRun()
    {
        List<string> messages;
        Form form = RunWatchDog("0", () => { }, out messages);
        Assert.Equal(new[] { "This board can't active!!" }, messages);
        Assert.Equal("Start and Refresh", Text(form, "btnStart"));
        form.Close();
    }

    [Fact]
    public void WatchDog_ExitWhileRunning_EndsTheRun()
    {
        Form form = Show(new WatchDog.Form1(), "1");
        Button start = Find<Button>(form, "btnStart");
        After(500, () => Click(form, "btnExit"));
        // Ends a run that closing the window failed to end, so that the test fails and does not hang.
        Timer stop = After(2500, () => start.Text = "Start and Refresh");
        start.PerformClick();
        Assert.True(form.IsDisposed);
        // Still enabled means the fallback never fired, so the Exit click alone ended the run
        // within 2.5 s.
        Assert.True(stop.Enabled);
        stop.Stop();
    }
}
