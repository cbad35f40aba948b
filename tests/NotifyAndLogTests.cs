using TorleLix.Common;
using static TorleLix.Tests.AccountsTests;

namespace TorleLix.Tests;

/// <summary>The logging and notification settings of Global settings, through a started account of tests/world.json.</summary>
public class NotifyAndLogTests
{
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    private Account Added(string name)
    {
        if (Bot.CurrentBot.findAccount(Account.getIdentifier(_server.Server, name)) is { } old)
            Bot.CurrentBot.deleteAccount(old);
        var account = new Account(_server.Server, name, name.ToLowerInvariant());
        var (ok, response) = Bot.CurrentBot.addAccount(account);
        Assert.True(ok, response.Error);
        return account;
    }

    [Fact]
    public void SentCommandsAreLoggedAndAFullLogIsMovedAsideKeepingTheSetNumberOfOldFiles()
    {
        var global = GlobalSettings.Settings;
        global.MinWaitTime = global.MaxWaitTime = 0;
        global.LogSentCommands = true;
        global.MaxHistoryLogFileCount = 2;
        var lena = Added("Lena");
        string log = Path.Combine(BaseProgram.AppRoot, "logs", lena.Settings.Block);
        try
        {
            // 0 MB: every file with an entry has reached it, so each entry begins a new file.
            global.MaxLogMBCount = 0;
            lena.start();
            Pump(() => lena.Log.GetEntries().Count(e => e.Entry.StartsWith("Sent: poll")) >= 2, 30);
        }
        finally
        {
            lena.stop();
            global.MaxLogMBCount = 10;
            global.LogSentCommands = false;
        }
        Assert.True(File.Exists(log + ".log") && File.Exists(log + ".1.log") && File.Exists(log + ".2.log"));
        Assert.False(File.Exists(log + ".3.log"));
        Assert.Single(File.ReadAllLines(log + ".1.log"));
    }

    [Fact]
    public void EntriesOfANotifyingAccountFromTheLevelAndItsProgressAreMailedThroughTheWebApiOncePerInterval()
    {
        using var api = TestHome.StartWebApi(out string url);
        var global = GlobalSettings.Settings;
        global.ApiUrl = url;
        global.NotifyType = NotifyType.MAIL;
        global.NotifyLevel = LogWeight.Warning;
        global.NotifyEmail = "me@example.org";
        global.NotifyInterval = TimeSpan.FromSeconds(1);
        global.SendProgress = true;
        var nina = Added("Nina");
        nina.Settings.Notify = true;
        Notifier.Start();
        try
        {
            nina.Log.writeLog("below the level", LogWeight.Action, LogSource.CORE);
            nina.Log.writeLog("worth a mail", LogWeight.Warning, LogSource.CORE);
            Log.GeneralLog.writeLog("not an account's", LogWeight.Warning, LogSource.CORE);
            TestHome.WaitFor(() => api.StandardOutputText().Contains("worth a mail") && api.StandardOutputText().Contains("gold 50 (+0)"), 20, api);
        }
        finally
        {
            global.NotifyType = NotifyType.NONE;
            global.SendProgress = false;
        }
        string output = api.StandardOutputText();
        Assert.Contains("\"To\":\"me@example.org\"", output);
        Assert.DoesNotContain("below the level", output);
        Assert.DoesNotContain("not an account's", output);
        Assert.True(File.Exists(Path.Combine(BaseProgram.AppRoot, "statistics", nina.Settings.Block + ".csv")));
        api.Kill();
    }
}
