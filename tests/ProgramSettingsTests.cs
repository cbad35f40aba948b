using System.Reflection;
using TorleLix.Api;
using TorleLix.Common;
using TorleLix.GUI;
using TorleLix.GUI.Forms;

namespace TorleLix.Tests;

/// <summary>What the program-wide boxes of Global settings do: window, closing, shutdown, night pause, updates, mail count.</summary>
public class ProgramSettingsTests
{
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    private Account Listed(string name, string password)
    {
        if (Bot.CurrentBot.findAccount(Account.getIdentifier(_server.Server, name)) is { } listed)
            return listed;
        var account = new Account(_server.Server, name, password);
        Assert.True(Bot.CurrentBot.addAccount(account).Item1);
        return account;
    }

    /// <summary>Runs the action and returns the text of the message box shown meanwhile ("" if none in the time), closing the box.</summary>
    private static string Told(Action action, double seconds = 20)
    {
        string text = "";
        using var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            if (Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm") is not { } box)
                return;
            timer.Stop();
            text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(box);
            box.Close();
        };
        timer.Start();
        action();
        TestHome.Pump(() => text.Length > 0, seconds);
        return text;
    }

    private static FrmMain ShownMain()
    {
        if (Program.ProgramInstance == null)
            typeof(Program).GetProperty(nameof(Program.ProgramInstance))!.SetValue(null, Activator.CreateInstance(typeof(Program), true));
        Program.ShowSplashScreen();
        var main = new FrmMain();
        main.Show();
        return main;
    }

    [Fact]
    public void WithAutoShutdownTheNightPauseStopsTheAccountUntilItEnds()
    {
        var una = Listed("Una", "una");
        var now = DateTime.Now.TimeOfDay;
        GlobalSettings.Settings.SleepNightStart = now - TimeSpan.FromMinutes(1);
        GlobalSettings.Settings.SleepNightEnd = now + TimeSpan.FromMinutes(10);
        try
        {
            // Without the box the account only does nothing during the night pause.
            GlobalSettings.Settings.AutoShutdown = false;
            una.start();
            TestHome.WaitFor(() => una.AverageCyclicTime > 0, 10);
            Assert.True(una.IsStarted);
            una.stop();
            Thread.Sleep(300);

            GlobalSettings.Settings.AutoShutdown = true;
            una.start();
            TestHome.WaitFor(() => !una.IsStarted, 10);
            GlobalSettings.Settings.SleepNightEnd = GlobalSettings.Settings.SleepNightStart;
            TestHome.WaitFor(() => una.IsStarted, 10);
        }
        finally
        {
            una.stop();
            GlobalSettings.Settings.AutoShutdown = false;
            GlobalSettings.Settings.SleepNightStart = GlobalSettings.Settings.SleepNightEnd = TimeSpan.Zero;
        }
    }

    [Fact]
    public void TheMailColumnCountsThePlayersUnreadMailsOrAllOfThem()
    {
        var una = Listed("Una", "una");
        GlobalSettings.Settings.CountAllUnreadMessages = false;
        try
        {
            using var main = ShownMain();
            var grid = (DataGridView)main.Controls.Find("_dgvAccounts", true)[0];
            var row = TestHome.Pump(() => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.DataBoundItem == una), 10);
            Assert.Equal("1", row.Cells["ColMails"].FormattedValue);
            GlobalSettings.Settings.CountAllUnreadMessages = true;
            Assert.Equal("2", row.Cells["ColMails"].FormattedValue);
        }
        finally
        {
            GlobalSettings.Settings.CountAllUnreadMessages = false;
        }
    }
}
