namespace TorleLix.Common;

public partial class Account
{
    /// <summary>
    /// The deferred requests of the global settings: a new login of the started account's own loop after an
    /// expired session waits RelogWaitTime seconds (the waits between its requests are the loop's Defer);
    /// a stop ends the wait. The user's own actions do not wait. Always true.
    /// </summary>
    private bool DeferRelogin()
    {
        if (Thread.CurrentThread != _loop)
            return true;
        var until = DateTime.Now.AddSeconds(GlobalSettings.Settings.RelogWaitTime);
        while (DateTime.Now < until && IsStarted)
            Thread.Sleep(100);
        return true;
    }
}
