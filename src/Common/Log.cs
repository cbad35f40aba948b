using System.ComponentModel;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>How much an entry matters; higher is worse. Values sharing a number are one weight under two names.</summary>
public enum LogWeight
{
    Trace = 0,
    cool = 1,
    INFORMATIONAL = 2,
    Action = 3,
    High = 4,
    Sad = 5,
    Warning = 5,
    omg = 6,
    ERROR = 7,
    Exception = 7,
    Disaster = 8
}

/// <summary>Which part of the program wrote an entry.</summary>
public enum LogSource
{
    CORE,
    GUI,
    Gui = GUI,
    Program,
    ItemSimulation,
    Shops,
    Special
}

public interface ILogger
{
    string Name { get; }
    void writeLog(string message, LogWeight weight, LogSource source, Exception? exception = null, bool notify = true);
}

public class LogEntry
{
    public LogEntry(string name, string entry, LogWeight weight, LogSource source, Exception? exception = null)
        : this(DateTime.Now, name, entry, weight, source, exception)
    {
    }

    private LogEntry(DateTime time, string name, string entry, LogWeight weight, LogSource source, Exception? exception)
    {
        Time = time;
        Name = name;
        Entry = entry;
        Weight = weight;
        Source = source;
        Exception = exception;
    }

    public DateTime Time { get; }
    public string Name { get; }
    public string Entry { get; }
    public LogWeight Weight { get; }
    public LogSource Source { get; }
    public Exception? Exception { get; }
    public string WeightString => Weight.ToString();
    public string SourceString => Source.ToString();

    /// <summary>Set once the entry has reached the maker's web API as an error report.</summary>
    public bool Sent { get; private set; }

    /// <summary>
    /// Posts the entry as an error report, with the user's comment, to the maker's web API
    /// (GlobalSettings.ApiUrl + "errorreport"). A failed post is logged below error weight, so it
    /// raises no report of its own, and leaves Sent unset.
    /// </summary>
    public void send(string comment)
    {
        var report = new
        {
            Time,
            Name,
            Entry,
            Weight = WeightString,
            Source = SourceString,
            ExceptionType = Exception?.GetType().FullName,
            ExceptionMessage = Exception?.Message,
            StackTrace = Exception?.StackTrace,
            Comment = comment,
            Version = BaseProgram.VersionIdentifier
        };
        try
        {
            using var client = new WebClient { Encoding = Encoding.UTF8 };
            client.Headers[HttpRequestHeader.ContentType] = "application/json";
            client.UploadString(new Uri(new Uri(GlobalSettings.Settings.ApiUrl), "errorreport"), JsonConvert.SerializeObject(report));
            Sent = true;
        }
        catch (WebException ex)
        {
            Log.GeneralLog.writeLog("Error report not sent: " + ex.Message, LogWeight.Warning, LogSource.CORE);
        }
    }

    /// <summary>The entry as one entry per line: the first keeps its weight, the others (a stack trace) are Trace.</summary>
    public LogEntry[] MultiLines
    {
        get
        {
            string[] lines = (Exception == null ? Entry : Entry + Environment.NewLine + Exception.StackTrace)
                .Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            if (lines.Length <= 1)
                return new[] { this };
            return lines.Select((line, i) => i == 0 ? new LogEntry(Time, Name, line, Weight, Source, Exception) : new LogEntry(Time, Name, line, LogWeight.Trace, Source, null)).ToArray();
        }
    }

    public override string ToString() => $"{Time:yyyy-MM-dd HH:mm:ss} [{Name}] {WeightString} {SourceString}: {Entry}";
}

/// <summary>
/// One kind of error in the error window (FrmException): the first entry of an exception and its
/// repeats, folded into one row that shows the latest of them.
/// </summary>
public class ExceptionEntry
{
    private LogEntry _lastOccurance;

    public ExceptionEntry(LogEntry entry)
    {
        _lastOccurance = entry;
        Count = 1;
    }

    /// <summary>The newest entry of this kind; setting it counts one more repeat.</summary>
    public LogEntry LastOccurance
    {
        get => _lastOccurance;
        set
        {
            _lastOccurance = value;
            Count++;
        }
    }

    public int Count { get; private set; }

    /// <summary>Set when the user has sent this kind once; later repeats are then sent without asking.</summary>
    public bool Sent { get; set; }

    public string Entry => _lastOccurance.Entry;
    public string Source => _lastOccurance.SourceString;
    public DateTime Time => _lastOccurance.Time;
    public string ExceptionMessage => _lastOccurance.Exception?.Message ?? "";
    public string ExceptionSource => _lastOccurance.Exception?.Source ?? "";

    /// <summary>Same text, same exception type and the same stack trace (thrown at the same place).</summary>
    public bool IsSameException(ExceptionEntry other)
    {
        Exception? a = _lastOccurance.Exception, b = other._lastOccurance.Exception;
        return Entry == other.Entry && a?.GetType() == b?.GetType() && a?.StackTrace == b?.StackTrace;
    }
}

/// <summary>
/// A named log (the program's general log or an account's): its entries in memory, each also
/// appended to logs/NAME.log under the program's folder (moved aside at the global settings' size).
/// </summary>
public class Log : ILogger
{
    private static readonly List<Log> _logObjects = new();
    private readonly List<LogEntry> _entries = new();
    private readonly object _lock = new();

    public Log(string name)
    {
        Name = name;
        lock (_logObjects)
            _logObjects.Add(this);
    }

    public static Log GeneralLog { get; } = new Log("General");

    public static Log[] LogObjects
    {
        get { lock (_logObjects) return _logObjects.ToArray(); }
    }

    /// <summary>Entries below this weight are not kept.</summary>
    public static LogWeight Minweight { get; set; } = LogWeight.cool;

    public static event EventHandler<GenericEventArgs<LogEntry>>? OnAnyNewEntry;

    public event EventHandler<GenericEventArgs<LogEntry>>? OnNewEntry;

    public string Name { get; }

    /// <summary>All entries, each split into its lines (LogEntry.MultiLines).</summary>
    public LogEntry[] MultiLineEntries => GetEntries().SelectMany(e => e.MultiLines).ToArray();

    public LogEntry[] GetEntries()
    {
        lock (_lock) return _entries.ToArray();
    }

    public void writeLog(string message, LogWeight weight, LogSource source, Exception? exception = null, bool notify = true)
    {
        if (weight < Minweight)
            return;
        var entry = new LogEntry(Name, message, weight, source, exception);
        lock (_lock)
        {
            _entries.Add(entry);
            try
            {
                string dir = Path.Combine(BaseProgram.AppRoot, "logs");
                Directory.CreateDirectory(dir);
                string file = Path.Combine(dir, SafeFileName(Name) + ".log");
                MoveAside(file);
                File.AppendAllText(file, entry + Environment.NewLine, Encoding.UTF8);
            }
            catch (IOException)
            {
            }
        }
        if (!notify)
            return;
        var args = new GenericEventArgs<LogEntry>(entry);
        OnNewEntry?.Invoke(this, args);
        OnAnyNewEntry?.Invoke(this, args);
    }

    /// <summary>
    /// A log file that has reached GlobalSettings.MaxLogMBCount MB is moved aside as NAME.1.log, the
    /// older ones a number up; at most MaxHistoryLogFileCount moved-aside files are kept.
    /// </summary>
    private static void MoveAside(string file)
    {
        var settings = GlobalSettings.Settings;
        if (!File.Exists(file) || new FileInfo(file).Length < settings.MaxLogMBCount * 1024L * 1024)
            return;
        string Aside(int n) => Path.ChangeExtension(file, n + ".log");
        for (int n = Math.Max(1, settings.MaxHistoryLogFileCount); File.Exists(Aside(n)); n++)
            File.Delete(Aside(n));
        for (int n = settings.MaxHistoryLogFileCount - 1; n >= 1; n--)
            if (File.Exists(Aside(n)))
                File.Move(Aside(n), Aside(n + 1));
        if (settings.MaxHistoryLogFileCount > 0)
            File.Move(file, Aside(1));
        else
            File.Delete(file);
    }

    public void writeLog(Exception exception)
    {
        writeLog(exception.Message, LogWeight.Exception, LogSource.CORE, exception);
    }

    public void Debug(string message, LogSource source) => writeLog(message, LogWeight.Trace, source);

    public static void saveLogEntries(IEnumerable<LogEntry> entries, string fileName)
    {
        File.WriteAllLines(fileName, entries.Select(e => e.ToString()), Encoding.UTF8);
    }

    internal static string SafeFileName(string name) => string.Concat(name.Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c));
}

public static class LoggerExtensionsWithOptionalParameters
{
    public static void writeLog(this ILogger logger, string message, LogWeight weight = LogWeight.INFORMATIONAL, LogSource source = LogSource.CORE, Exception? exception = null)
    {
        logger.writeLog(message, weight, source, exception, true);
    }
}
