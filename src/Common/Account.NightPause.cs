namespace TorleLix.Common;

public partial class Account
{
    /// <summary>
    /// AutoShutdown ("Stop the accounts during the night pause"): the account is stopped and started
    /// again once the night pause is over, unless it was started or removed meanwhile.
    /// </summary>
    private void StopForTheNight()
    {
        stop();
        Log.writeLog("Stopped for the night pause", LogWeight.Action, LogSource.CORE);
        ThreadManager.NewThread(() =>
        {
            do
                Thread.Sleep(1000);
            while (!IsStarted && IsNightPause(DateTime.Now.TimeOfDay));
            if (!IsStarted && Bot.CurrentBot.ThreadSafeAccounts.Contains(this))
                start();
        }, "Night pause " + Settings.Block, true).Start();
    }
}
