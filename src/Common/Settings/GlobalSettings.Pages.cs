/*
 * Holds the program-wide options that the global settings pages bind, each property reading
 * through Get with a default and writing through Set. HWID is the only property with logic: it
 * fills itself in on its first read.
 */
using TorleLix.GUI.Controls;
using TorleLix.Updater;

namespace TorleLix.Common;

/// <summary>The program-wide settings that the global settings pages bind.</summary>
public partial class GlobalSettings
{
    /// <summary>This installation's identifier, made once and then kept.</summary>
    public string HWID
    {
        get
        {
            string id = Get("");
            // An empty string means no identifier is stored yet. The new identifier is a GUID as
            // 32 hex digits without hyphens, in upper case, and is written back through the
            // private setter so later reads return it unchanged.
            if (id.Length == 0)
                HWID = id = Guid.NewGuid().ToString("N").ToUpperInvariant();
            return id;
        }
        // Private, so only the getter above can set the identifier.
        private set => Set(value);
    }

    public UpdateChannel UpdateChannel { get => Get(UpdateChannel.Stable); set => Set(value); }
    public bool CheckHourlyUpdates { get => Get(true); set => Set(value); }

    public bool HideWindow { get => Get(false); set => Set(value); }
    public bool HideUpdateInfo { get => Get(false); set => Set(value); }
    public bool HideCloseQuestion { get => Get(false); set => Set(value); }
    public bool AutoShutdownPC { get => Get(false); set => Set(value); }

    public LogWeight NotifyLevel { get => Get(LogWeight.Warning); set => Set(value); }
    /// <summary>
    /// These default to 10 and 5 as ints, and nothing here bounds them.
    /// </summary>
    public int MaxLogMBCount { get => Get(10); set => Set(value); }
    public int MaxHistoryLogFileCount { get => Get(5); set => Set(value); }
    public bool IdleGameGroupLog { get => Get(false); set => Set(value); }
    public bool LogSentCommands { get => Get(false); set => Set(value); }

    public bool AutoShutdown { get => Get(false); set => Set(value); }
    /// <summary>
    /// Both default to TimeSpan.Zero, so the night window starts with equal bounds.
    /// </summary>
    public TimeSpan SleepNightStart { get => Get(TimeSpan.Zero); set => Set(value); }
    public TimeSpan SleepNightEnd { get => Get(TimeSpan.Zero); set => Set(value); }

    /// <summary>
    /// The three modifiers are doubles that start at 1.0.
    /// </summary>
    public double SmartMod { get => Get(1.0); set => Set(value); }
    public double SkillModDungeon { get => Get(1.0); set => Set(value); }
    public double SkillModArena { get => Get(1.0); set => Set(value); }

    public int KeepStatisticsDays { get => Get(30); set => Set(value); }
    public bool SendProgress { get => Get(false); set => Set(value); }
    public string NotifyEmail { get => Get(""); set => Set(value); }
    /// <summary>
    /// Defaults to one hour; NotifyType starts at NONE.
    /// </summary>
    public TimeSpan NotifyInterval { get => Get(TimeSpan.FromHours(1)); set => Set(value); }
    public NotifyType NotifyType { get => Get(NotifyType.NONE); set => Set(value); }

    public string UserAgent { get => Get("TorleLix"); set => Set(value); }
    public string Proxy { get => Get(""); set => Set(value); }
    public string ProxyUser { get => Get(""); set => Set(value); }
    public string ProxyPasswd { get => Get(""); set => Set(value); }

    /// <summary>Seconds waited before a request at least, at most, and before a new login.</summary>
    public int MinWaitTime { get => Get(1); set => Set(value); }
    /// <summary>
    /// With the defaults, the wait lies between 1 and 3 seconds, and 10 seconds pass before a new
    /// login. MinWaitTime is not checked against MaxWaitTime.
    /// </summary>
    public int MaxWaitTime { get => Get(3); set => Set(value); }
    public int RelogWaitTime { get => Get(10); set => Set(value); }

    public bool HideStillRunningInfo { get => Get(false); set => Set(value); }
    public bool UseBlueBGForEpics { get => Get(false); set => Set(value); }
    public bool CountAllUnreadMessages { get => Get(false); set => Set(value); }
}
