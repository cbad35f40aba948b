namespace TorleLix.Common;

/// <summary>What becomes of error entries: never sent, always sent, or asked for in the error window.</summary>
public enum SendErrorMessage
{
    Ask,
    Never,
    Always
}

/// <summary>The program-wide settings, in the ini section "Global".</summary>
public partial class GlobalSettings : SettingBase
{
    private static GlobalSettings? _settings;

    public GlobalSettings() : base("Global") { }

    public static GlobalSettings Settings => _settings ??= new GlobalSettings();

    /// <summary>Two-letter code of the program's language.</summary>
    public string Language { get => Get("en"); set => Set(value); }

    /// <summary>The dark skin.</summary>
    public bool GLOBALDSKIN { get => Get(false); set => Set(value); }

    public bool GLOBALDEBUG { get => Get(false); set => Set(value); }

    public bool AdvancedSettings { get => Get(false); set => Set(value); }

    /// <summary>Where the game's sign-in service answers (a stand-in on this machine).</summary>
    public string SsoUrl { get => Get("http://localhost/sso/"); set => Set(value); }

    /// <summary>Where the game's server list is fetched (a stand-in on this machine).</summary>
    public string ServerListUrl { get => Get("http://localhost/serverlist"); set => Set(value); }

    /// <summary>What becomes of error entries (FrmException's Never and Always buttons set it).</summary>
    public SendErrorMessage SendErrorMessages { get => Get(SendErrorMessage.Ask); set => Set(value); }

    /// <summary>Address of the maker's web API (error reports, update checks); here the stand-in stubs/WebApi.</summary>
    public string ApiUrl { get => Get("http://localhost:8470/"); set => Set(value); }
}
