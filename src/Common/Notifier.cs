using System.Globalization;
using System.Media;
using TorleLix.Api;

namespace TorleLix.Common;

/// <summary>
/// The notifications of the global settings. An entry of at least the weight NotifyLevel in the log
/// of an account whose Notify is on is told as NotifyType says: a popup (a tray icon's balloon), a
/// sound, or gathered into one mail to NotifyEmail per NotifyInterval. With SendProgress each
/// interval also records the logged-in accounts' values (statistics/NAME.csv, rows older than
/// KeepStatisticsDays dropped) and mails their progress over the rows kept. Mails go through the
/// maker's web API (TorleLixApi.Notifications).
/// </summary>
public static class Notifier
{
    private static readonly List<LogEntry> Gathered = new();
    private static System.Threading.Timer? _timer;
    private static NotifyIcon? _icon;

    /// <summary>Listens to the logs and starts the interval; called once at the program's start.</summary>
    public static void Start()
    {
        Log.OnAnyNewEntry += OnEntry;
        _timer = new System.Threading.Timer(_ => Tick(), null, Interval, Timeout.InfiniteTimeSpan);
    }

    /// <summary>Lets go of the logs, the interval and the popup's icon; called when the program ends.</summary>
    public static void Stop()
    {
        Log.OnAnyNewEntry -= OnEntry;
        lock (Gathered)
        {
            _timer?.Dispose();
            _timer = null;
        }
        _icon?.Dispose();
        _icon = null;
    }

    private static TimeSpan Interval => TimeSpan.FromSeconds(Math.Max(1, GlobalSettings.Settings.NotifyInterval.TotalSeconds));

    private static void OnEntry(object? sender, GenericEventArgs<LogEntry> e)
    {
        var settings = GlobalSettings.Settings;
        if (settings.NotifyType == NotifyType.NONE || e.Value.Weight < settings.NotifyLevel
            || Bot.CurrentBot.ThreadSafeAccounts.FirstOrDefault(a => a.Log == sender) is not { Settings.Notify: true })
            return;
        switch (settings.NotifyType)
        {
            case NotifyType.MAIL:
                lock (Gathered)
                    Gathered.Add(e.Value);
                break;
            case NotifyType.SOUND:
                SystemSounds.Exclamation.Play();
                break;
            case NotifyType.POPUP:
                // Posted to the UI thread without waiting: the account that wrote the entry may hold its send lock.
                Trackable.UiContext?.Post(_ => Popup(e.Value), null);
                break;
        }
    }

    private static void Popup(LogEntry entry)
    {
        _icon ??= new NotifyIcon { Icon = SystemIcons.Information, Text = "TorleLix" };
        _icon.Visible = true;
        _icon.ShowBalloonTip(10000, entry.Name, entry.Entry, entry.Weight >= LogWeight.ERROR ? ToolTipIcon.Error : entry.Weight >= LogWeight.Warning ? ToolTipIcon.Warning : ToolTipIcon.Info);
    }

    /// <summary>Once per interval: the gathered entries and, with SendProgress, the accounts' progress, each as one mail.</summary>
    private static void Tick()
    {
        var settings = GlobalSettings.Settings;
        try
        {
            LogEntry[] entries;
            lock (Gathered)
            {
                entries = Gathered.ToArray();
                Gathered.Clear();
            }
            if (entries.Length > 0 && settings.NotifyEmail.Length > 0)
                TorleLixApi.Notifications.Mail(settings.NotifyEmail, $"TorleLix: {entries.Length} notifications", string.Join("\n", entries.Select(e => e.ToString())));
            if (settings.SendProgress)
            {
                string progress = string.Join("\n", Bot.CurrentBot.ThreadSafeAccounts.Where(a => a.IsLoggedIn).Select(Progress));
                if (progress.Length > 0 && settings.NotifyEmail.Length > 0)
                    TorleLixApi.Notifications.Mail(settings.NotifyEmail, "TorleLix: progress", progress);
            }
        }
        catch (Exception ex)
        {
            Log.GeneralLog.writeLog("Notification not sent: " + ex.Message, LogWeight.Warning, LogSource.CORE);
        }
        lock (Gathered)
            _timer?.Change(Interval, Timeout.InfiniteTimeSpan);
    }

    /// <summary>
    /// Adds the account's level, experience, gold, mushrooms and honour now to its statistics, drops
    /// the rows older than KeepStatisticsDays and tells the change since the oldest row kept.
    /// </summary>
    private static string Progress(Account account)
    {
        string dir = Path.Combine(BaseProgram.AppRoot, "statistics");
        Directory.CreateDirectory(dir);
        string file = Path.Combine(dir, Log.SafeFileName(account.Settings.Block) + ".csv");
        var now = DateTime.Now;
        var rows = (File.Exists(file) ? File.ReadAllLines(file) : new string[0])
            .Where(r => DateTime.Parse(r.Split(';')[0], CultureInfo.InvariantCulture) >= now.AddDays(-GlobalSettings.Settings.KeepStatisticsDays))
            .Append(string.Join(";", now.ToString("s", CultureInfo.InvariantCulture), account.Level, account.Experience, account.Gold, account.Mushrooms, account.Honor))
            .ToArray();
        File.WriteAllLines(file, rows);
        string[] first = rows[0].Split(';'), last = rows[^1].Split(';');
        string[] names = { "level", "experience", "gold", "mushrooms", "honour" };
        return $"{account.Settings.Block} since {first[0]}: " + string.Join(", ", names.Select((name, i) =>
            $"{name} {last[i + 1]} ({long.Parse(last[i + 1]) - long.Parse(first[i + 1]):+0;-0;+0})"));
    }
}
