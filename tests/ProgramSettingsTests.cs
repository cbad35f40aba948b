/*
 * Tests of program-wide Global settings, driven through the WinForms UI and through separately
 * started program processes. Told runs an action while a timer watches for a form whose type is
 * named MessageBoxForm, reads its private msgbox_text field by reflection and closes it, so a
 * modal box cannot block the test. ShownMain makes sure a Program instance exists, shows the
 * splash screen and then a new FrmMain. Each test sets the settings it needs and resets them in
 * finally so the tests that follow start from the defaults.
 */
using System.Reflection;
using TorleLix.Api;
using TorleLix.Common;
using TorleLix.GUI;
using TorleLix.GUI.Forms;

namespace TorleLix.Tests;

/// <summary>What the program-wide boxes of Global settings do: window, closing, shutdown, night pause, updates, mail count.</summary>
public class ProgramSettingsTests
{
    /// <summary>Runs the action and returns the text of the message box shown meanwhile ("" if none in the time), closing the box.</summary>
    internal static string Told(Action action, double seconds = 20)
    {
        // Stays empty when no box appears; Pump then waits the full time and Told returns "".
        string text = "";
        using var timer = new System.Windows.Forms.Timer { Interval = 100 };
        // A WinForms timer ticks on the UI thread, so it also fires while a modal box runs its own
        // message loop inside action.
        timer.Tick += (_, _) =>
        {
            if (Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm") is not { } box)
                return;
            // Stopped before closing, so only the first box found is read.
            timer.Stop();
            text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(box);
            box.Close();
        };
        timer.Start();
        action();
        // If the box was already read and closed during action, text is set and Pump returns at
        // once.
        TestHome.Pump(() => text.Length > 0, seconds);
        return text;
    }

    private static FrmMain ShownMain()
    {
        // Program's constructor is not public, so an instance is made through Activator with
        // nonPublic true and stored on ProgramInstance by reflection, only when none is set yet.
        if (Program.ProgramInstance == null)
            typeof(Program).GetProperty(nameof(Program.ProgramInstance))!.SetValue(null, Activator.CreateInstance(typeof(Program), true));
        Program.ShowSplashScreen();
        var main = new FrmMain();
        main.Show();
        return main;
    }

    [Fact]
    public void TheWindowIsHiddenAfterTheStartClosingAsksAndTheComputerIsShutDownAfterTheCityGuard()
    {
        // From the program's start: the window hidden with the note that the program still runs, and the
        // system's shutdown command (the stand-in first on the PATH) once the accounts are in the city guard.
        string home = TestHome.NewFolder();
        // Hourly update checks are off so that no update box gets in the way of the hidden-window
        // check.
        File.WriteAllText(Path.Combine(home, "torlelix.ini"), "[Global]\nLanguage=en\nHideWindow=True\nAutoShutdownPC=True\nCheckHourlyUpdates=False\n");
        // The folder four levels above the test assembly is taken as the root holding
        // stubs/Shutdown.
        string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(new Uri(typeof(ProgramSettingsTests).Assembly.CodeBase).LocalPath)!, "../../../.."));
        string path = Environment.GetEnvironmentVariable("PATH")!;
        // Putting the stubs folder first on PATH makes the started program find that shutdown
        // before the system's; the child process inherits this PATH.
        Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs", "Shutdown") + Path.PathSeparator + path);
        try
        {
            using var program = TestHome.StartProgram(home);
            TestHome.WaitFor(() => TestHome.ShownWindows().Any(w => w.StartsWith("TorleLix still runs")), 60, program);
            // The main window, titled with the three-part version, must not be shown while
            // HideWindow is set.
            Assert.DoesNotContain("TorleLix " + typeof(Program).Assembly.GetName().Version!.ToString(3), TestHome.ShownWindows());
            // No shutdown may run before the accounts reach the city guard.
            Assert.DoesNotContain("shutdown", program.StandardOutputText());
            // The second process only passes its cityguard10 argument on and is disposed without
            // waiting for it.
            using (TestHome.StartProgram(home, "cityguard10")) { }
            // The shutdown found on PATH prints its call into the first program's output, which
            // shows the -h +1 arguments.
            TestHome.WaitFor(() => program.StandardOutputText().Contains("shutdown -h +1"), 30, program);
            TestHome.StartProgram(home, "exit").WaitForExit(30000);
            Assert.True(program.WaitForExit(30000));
        }
        finally
        {
            // PATH is restored even when a wait fails, because the change lasts for the whole test
            // process.
            Environment.SetEnvironmentVariable("PATH", path);
        }

        // The tray icon shows the hidden window again; closing it asks unless HideCloseQuestion is set.
        GlobalSettings.Settings.HideWindow = true;
        GlobalSettings.Settings.CheckHourlyUpdates = false;
        GlobalSettings.Settings.HideCloseQuestion = false;
        try
        {
            var main = ShownMain();
            TestHome.Pump(() => !main.Visible, 10);
            var tray = (NotifyIcon)typeof(FrmMain).GetField("_tray", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(main);
            // The first item of the tray's context menu shows the window again.
            tray.ContextMenuStrip.Items[0].PerformClick();
            Assert.True(main.Visible);
            // Closing the question box as Told does is not a confirmation, so the form stays
            // undisposed.
            Assert.Equal("Do you really want to close TorleLix?", Told(main.Close));
            Assert.False(main.IsDisposed);
            GlobalSettings.Settings.HideCloseQuestion = true;
            // One second is enough to show that no box appears; with HideCloseQuestion the form
            // closes and is disposed at once.
            Assert.Equal("", Told(main.Close, 1));
            Assert.True(main.IsDisposed);
        }
        finally
        {
            GlobalSettings.Settings.HideWindow = false;
            // Reset to true rather than to the earlier value.
            GlobalSettings.Settings.CheckHourlyUpdates = true;
        }
    }

    [Fact]
    public void WithAutoShutdownTheNightPauseStopsTheAccountUntilItEnds()
    {
        var una = AccountsTests.Listed("Una", "una");
        var now = DateTime.Now.TimeOfDay;
        // The night window runs from one minute ago to ten minutes ahead, so now falls inside it.
        GlobalSettings.Settings.SleepNightStart = now - TimeSpan.FromMinutes(1);
        GlobalSettings.Settings.SleepNightEnd = now + TimeSpan.FromMinutes(10);
        try
        {
            // Without the box the account only does nothing during the night pause.
            GlobalSettings.Settings.AutoShutdown = false;
            una.start();
            // A positive AverageCyclicTime shows that a cycle ran while the account stayed
            // started.
            TestHome.Pump(() => una.AverageCyclicTime > 0, 10);
            Assert.True(una.IsStarted);
            una.stop();
            Thread.Sleep(300);

            GlobalSettings.Settings.AutoShutdown = true;
            una.start();
            // With AutoShutdown on, the account is expected to stop itself inside the night pause.
            TestHome.Pump(() => !una.IsStarted, 10);
            // An end equal to the start makes the window empty, which ends the pause, and the
            // account must then start again on its own.
            GlobalSettings.Settings.SleepNightEnd = GlobalSettings.Settings.SleepNightStart;
            TestHome.Pump(() => una.IsStarted, 10);
        }
        finally
        {
            una.stop();
            GlobalSettings.Settings.AutoShutdown = false;
            // Both are set to zero, an empty window.
            GlobalSettings.Settings.SleepNightStart = GlobalSettings.Settings.SleepNightEnd = TimeSpan.Zero;
        }
    }

    [Fact]
    public void TheUpdateCheckTellsOfANewerVersionAtTheStartUnlessHidden()
    {
        // The web API here answers with version 9.9.9 as the newest one.
        using var api = TestHome.StartWebApi(out string url, "9.9.9");
        string before = GlobalSettings.Settings.ApiUrl;
        GlobalSettings.Settings.ApiUrl = url;
        GlobalSettings.Settings.HideUpdateInfo = false;
        try
        {
            FrmMain? main = null;
            // Showing the main window runs the start-up check, whose box Told captures; main is
            // assigned inside the lambda.
            Assert.Equal("Version 9.9.9 is available.", Told(() => main = ShownMain()));
            main!.Dispose();

            // With HideUpdateInfo the automatic check tells nothing, the one asked for still does.
            GlobalSettings.Settings.HideUpdateInfo = true;
            // CheckAsync(false) is the automatic check: it still succeeds but shows no box while
            // HideUpdateInfo is set.
            Assert.Equal("", Told(() => Assert.Equal(UpdateCheckResult.Success, TorleLixApi.Updates.CheckAsync(false).Result), 1));
            Assert.Equal("Version 9.9.9 is available.", Told(() => TorleLixApi.Updates.CheckAsync(true).Wait()));

            // Without CheckHourlyUpdates the main window asks nothing.
            int asked = api.StandardOutputText().Split('\n').Count(l => l.StartsWith("updates"));
            // Update requests are counted as the API output lines that start with "updates"; that
            // count must not grow once hourly checks are off.
            GlobalSettings.Settings.CheckHourlyUpdates = false;
            using (ShownMain())
                TestHome.Pump(() => false, 1.5);
            Assert.Equal(asked, api.StandardOutputText().Split('\n').Count(l => l.StartsWith("updates")));
        }
        finally
        {
            GlobalSettings.Settings.ApiUrl = before;
            GlobalSettings.Settings.HideUpdateInfo = false;
            GlobalSettings.Settings.CheckHourlyUpdates = true;
            api.Kill();
        }
    }

    [Fact]
    public void TheMailColumnCountsThePlayersUnreadMailsOrAllOfThem()
    {
        var una = AccountsTests.Listed("Una", "una");
        GlobalSettings.Settings.CountAllUnreadMessages = false;
        try
        {
            using var main = ShownMain();
            var grid = (DataGridView)main.Controls.Find("_dgvAccounts", true)[0];
            // Pump returns the row once the grid has bound one to una.
            var row = TestHome.Pump(() => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.DataBoundItem == una), 10);
            // Una is expected to count one unread mail from players and two in all.
            Assert.Equal("1", row.Cells["ColMails"].FormattedValue);
            GlobalSettings.Settings.CountAllUnreadMessages = true;
            // Changing the setting changes FormattedValue at once, without the grid being
            // refreshed.
            Assert.Equal("2", row.Cells["ColMails"].FormattedValue);
        }
        finally
        {
            GlobalSettings.Settings.CountAllUnreadMessages = false;
        }
    }
}
