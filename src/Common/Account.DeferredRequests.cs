namespace TorleLix.Common;

public partial class Account
{
    private static readonly Random WaitRandom = new();

    /// <summary>
    /// The deferred requests of the global settings: a request of the started account's own loop waits
    /// a random time between MinWaitTime and MaxWaitTime seconds, a new login after an expired session
    /// RelogWaitTime seconds; a stop ends the wait. The user's own actions do not wait. Always true.
    /// </summary>
    private bool DeferRequest(bool relogin)
    {
        if (Thread.CurrentThread != _loop)
            return true;
        var settings = GlobalSettings.Settings;
        int seconds;
        lock (WaitRandom)
            seconds = relogin ? settings.RelogWaitTime : WaitRandom.Next(settings.MinWaitTime, Math.Max(settings.MinWaitTime, settings.MaxWaitTime) + 1);
        var until = DateTime.Now.AddSeconds(seconds);
        while (DateTime.Now < until && IsStarted)
            Thread.Sleep(100);
        return true;
    }
}
