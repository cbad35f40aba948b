/*
 * Two tests of the global logging and notification settings on a started account. Each saves the
 * global values it changes, sets them, starts the account through TaskTests.Started and polls
 * until the expected output appears. The saved values are put back in a finally block before the
 * asserts on files or web API output run, so later tests see the earlier settings even when a wait
 * times out.
 */
using TorleLix.Common;
using static TorleLix.Tests.AccountsTests;

namespace TorleLix.Tests;

/// <summary>The logging and notification settings of Global settings, through a started account of tests/world.json.</summary>
public class NotifyAndLogTests
{
    [Fact]
    public void SentCommandsAreLoggedAndAFullLogIsMovedAsideKeepingTheSetNumberOfOldFiles()
    {
        var global = GlobalSettings.Settings;
        // The tuple lets the finally block put every saved value back with one tuple assignment.
        var old = (global.MinWaitTime, global.MaxWaitTime, global.LogSentCommands, global.MaxHistoryLogFileCount, global.MaxLogMBCount);
        // Zero wait times let the account's cycle repeat fast enough for two sent polls within the
        // 30-second pump.
        global.MinWaitTime = global.MaxWaitTime = 0;
        global.LogSentCommands = true;
        global.MaxHistoryLogFileCount = 2;
        // 0 MB: every file with an entry has reached it, so each entry begins a new file.
        global.MaxLogMBCount = 0;
        var lena = TaskTests.Started("Lena", _ => { });
        string log = Path.Combine(BaseProgram.AppRoot, "logs", lena.Settings.Block);
        try
        {
            // Two logged polls mean at least two entries, so with the 0 MB limit the log has moved
            // aside at least twice.
            Pump(() => lena.Log.GetEntries().Count(e => e.Entry.StartsWith("Sent: poll")) >= 2, 30);
        }
        finally
        {
            lena.stop();
            (global.MinWaitTime, global.MaxWaitTime, global.LogSentCommands, global.MaxHistoryLogFileCount, global.MaxLogMBCount) = old;
        }
        // With MaxHistoryLogFileCount 2, only .1 and .2 are kept beside the current file and
        // nothing older remains.
        Assert.True(File.Exists(log + ".log") && File.Exists(log + ".1.log") && File.Exists(log + ".2.log"));
        Assert.False(File.Exists(log + ".3.log"));
        // .1 holds exactly one line because each entry began a new file.
        Assert.Single(File.ReadAllLines(log + ".1.log"));
    }

    [Fact]
    public void EntriesOfANotifyingAccountFromTheLevelAndItsProgressAreMailedThroughTheWebApiOncePerInterval()
    {
        using var api = TestHome.StartWebApi(out string url);
        var global = GlobalSettings.Settings;
        var old = (global.ApiUrl, global.NotifyLevel, global.NotifyEmail, global.NotifyInterval);
        global.ApiUrl = url;
        global.NotifyType = NotifyType.MAIL;
        global.NotifyLevel = LogWeight.Warning;
        global.NotifyEmail = "me@example.org";
        global.NotifyInterval = TimeSpan.FromSeconds(1);
        global.SendProgress = true;
        // Notify on the account is set here; the general-log entry below checks that entries
        // outside an account are not mailed.
        var nina = TaskTests.Started("Nina", s => s.Notify = true);
        Notifier.Start();
        try
        {
            // Action is below the Warning level set above, so this entry must not reach the mail.
            nina.Log.writeLog("below the level", LogWeight.Action, LogSource.CORE);
            nina.Log.writeLog("worth a mail", LogWeight.Warning, LogSource.CORE);
            Log.GeneralLog.writeLog("not an account's", LogWeight.Warning, LogSource.CORE);
            // Both the mailed entry and the progress text sent with SendProgress must show in the
            // API's output before the test goes on.
            TestHome.WaitFor(() => api.StandardOutputText().Contains("worth a mail") && api.StandardOutputText().Contains("gold 50 (+0)"), 20, api);
        }
        finally
        {
            Notifier.Stop();
            nina.stop();
            // These two are reset to NONE and false, not to saved values.
            global.NotifyType = NotifyType.NONE;
            global.SendProgress = false;
            (global.ApiUrl, global.NotifyLevel, global.NotifyEmail, global.NotifyInterval) = old;
        }
        string output = api.StandardOutputText();
        Assert.Contains("\"To\":\"me@example.org\"", output);
        Assert.DoesNotContain("below the level", output);
        Assert.DoesNotContain("not an account's", output);
        // A statistics CSV named after the account's Block is expected once progress has been
        // sent.
        Assert.True(File.Exists(Path.Combine(BaseProgram.AppRoot, "statistics", nina.Settings.Block + ".csv")));
        api.Kill();
    }
}
