namespace TorleLix.Common;

/// <summary>A character of the game that this program manages.</summary>
public class Account : Trackable
{
    public Account(string server, string name, string password)
    {
        Name = name;
        Settings = new Settings(getIdentifier(name, server)) { User = name, Password = password, Address = server };
        Log = new Log(Settings.Block);
    }

    public Settings Settings { get; }
    public Log Log { get; }
    public MailBox MailBox => _mailBox ??= new MailBox(this);
    private MailBox? _mailBox;
    public string Name { get => Get(""); set => Set(value); }
    public string ShortName => Name;
    public bool IsLoggedIn { get => Get(false); private set => Set(value); }
    public bool IsStarted { get => Get(false); private set => Set(value); }

    public static string getIdentifier(string name, string server) => (name + "@" + server).ToLowerInvariant();

    public void start() { IsStarted = true; }
    public void stop() { IsStarted = false; }
    public void logout() { IsLoggedIn = false; }
    public void CancelAction() { }
    public void StartCityGuard(int hours) { }
}

/// <summary>An account's settings: the ini section named by Block (name@server).</summary>
public class Settings : SettingBase
{
    public Settings(string block) : base(block) { }

    public string User { get => Get(""); set => Set(value); }
    public string Password { get => Get(""); set => Set(value); }
    public string Address { get => Get(""); set => Set(value); }
}
