using System.Diagnostics;
using System.Reflection;

namespace TorleLix.Common;

/// <summary>Kinds of program built on BaseProgram; each kind allows one running copy.</summary>
public enum AppType
{
    jumblist
}

public class AlreadyRunningException : Exception
{
    public AlreadyRunningException(AppType type) : base(type + " is already running") { }
}

public class ProgressEventArgs : EventArgs
{
    public ProgressEventArgs(string status, string subStatus, double progress, bool couldTakeAWhile)
    {
        Status = status;
        SubStatus = subStatus;
        Progress = progress;
        CouldTakeAWhile = couldTakeAWhile;
    }

    public string Status { get; }
    public string SubStatus { get; }
    public double Progress { get; }
    public bool CouldTakeAWhile { get; }
}

public class GenericEventArgs<T> : EventArgs
{
    public GenericEventArgs() { }
    public GenericEventArgs(T value) { Value = value; }
    public T Value { get; init; }
}

/// <summary>
/// Start and end of the program: one running copy per AppType (a named mutex), the status shown
/// by the splash, the UI invoker and the restart after close.
/// </summary>
public abstract class BaseProgram
{
    private readonly AppType _type;
    private FileStream? _lock;

    protected BaseProgram(AppType type)
    {
        _type = type;
        Instance = this;
    }

    public static BaseProgram Instance { get; private set; } = null!;

    /// <summary>Folder of the program's data (ini, logs, dumps); TORLELIX_HOME overrides the program's folder.</summary>
    public static string AppRoot => Environment.GetEnvironmentVariable("TORLELIX_HOME") is { Length: > 0 } home
        ? home
        : AppDomain.CurrentDomain.BaseDirectory;

    public static string VersionIdentifier => "TorleLix " + Assembly.GetEntryAssembly()?.GetName().Version?.ToString(3);

    public static event Action<ProgressEventArgs>? OnUpdateStatus;

    /// <summary>When set, the program starts itself again once Start's action has returned.</summary>
    public static bool RestartAfterClose { get; set; }

    /// <summary>Runs an action on the UI thread; set by the program once its main window exists.</summary>
    public Action<Action> Invoker
    {
        get => _invoker;
        protected set
        {
            _invoker = value;
            // Set on the UI thread once the main window exists: from then on, changes that worker
            // threads make to accounts reach the bound lists on that thread.
            Trackable.UiContext = SynchronizationContext.Current;
        }
    }

    private Action<Action> _invoker = act => act();

    public void Start(Action run)
    {
        // A lock on a file of the program's folder: unlike a named mutex it holds across processes under Mono too.
        _lock = new FileStream(Path.Combine(AppRoot, _type + ".lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
        try
        {
            _lock.Lock(0, 1);
        }
        catch (IOException)
        {
            _lock.Dispose();
            throw new AlreadyRunningException(_type);
        }
        try
        {
            run();
        }
        finally
        {
            _lock.Dispose();
        }
        if (RestartAfterClose)
        {
            string exe = Assembly.GetEntryAssembly()!.Location;
            var info = Type.GetType("Mono.Runtime") != null
                ? new ProcessStartInfo("mono", "\"" + exe + "\"")
                : new ProcessStartInfo(exe);
            info.UseShellExecute = false;
            Process.Start(info);
        }
    }

    public void UpdateStatus(string status, string subStatus, double progress, bool couldTakeAWhile)
    {
        OnUpdateStatus?.Invoke(new ProgressEventArgs(status, subStatus, progress, couldTakeAWhile));
    }

    public void ForceClose(int exitCode)
    {
        Environment.Exit(exitCode);
    }

    public abstract void ShowMessage(string message, string title, bool error);

    public abstract void ProcessMessageLoop();
}
