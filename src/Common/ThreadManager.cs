using System.ComponentModel;

namespace TorleLix.Common;

/// <summary>Creates the program's named threads; each one logs what escapes it instead of ending the process.</summary>
public static class ThreadManager
{
    public static bool IsDesignerMode => LicenseManager.UsageMode == LicenseUsageMode.Designtime;

    public static Thread NewThread(Action action, string name = "", bool isBackground = true)
    {
        return new Thread(() => Run(action)) { Name = name, IsBackground = isBackground };
    }

    /// <summary>A thread whose action gets a token; the token is cancelled when the program's process ends.</summary>
    public static Thread NewThread(Action<CancellationToken> action, string name, bool isBackground, bool cancelOnExit)
    {
        var cts = new CancellationTokenSource();
        if (cancelOnExit)
            AppDomain.CurrentDomain.ProcessExit += (_, _) => cts.Cancel();
        return NewThread(() => action(cts.Token), name, isBackground);
    }

    private static void Run(Action action)
    {
        try
        {
            action();
        }
        catch (ThreadAbortException)
        {
        }
        catch (Exception ex)
        {
            Log.GeneralLog.writeLog(ex);
        }
    }
}
