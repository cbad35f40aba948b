using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TorleLix.Common;

namespace TorleLix.SSO;

/// <summary>User name and password of an account of the game's sign-in service.</summary>
public class SfAccountCredentials
{
    public SfAccountCredentials(string username, string password)
    {
        Username = username;
        Password = password;
    }

    public string Username { get; set; }
    public string Password { get; set; }

    public string ToJson() => JsonConvert.SerializeObject(this);

    public static SfAccountCredentials FromJson(string json) => JsonConvert.DeserializeObject<SfAccountCredentials>(json)!;
}

/// <summary>A saved sign-in account: its ini section "SSO:uuid" keeps the credentials as JSON.</summary>
public class SfAccountSettings : SettingBase
{
    public SfAccountSettings(string uuid) : base("SSO:" + uuid) { }

    public SfAccountSettings(string uuid, SfAccountCredentials credentials) : this(uuid)
    {
        Uuid = uuid;
        Credentials = credentials.ToJson();
    }

    public string Uuid { get => Get(""); set => Set(value); }
    public string Credentials { get => Get(""); set => Set(value); }
}

/// <summary>What the sign-in service answers to a login: the session token and the account's id.</summary>
public class SfAccountData
{
    public SfAccountData(string token, string uuid)
    {
        Token = token;
        Uuid = uuid;
    }

    public string Token { get; }
    public string Uuid { get; }

    public string GetUuid() => Uuid;
}

/// <summary>A character that a sign-in account holds: its name and the id of its server.</summary>
public class SfAccountLinkedCharacter
{
    public string Name { get; set; } = "";
    public int ServerId { get; set; }
}

/// <summary>An account of the game's sign-in service (at GlobalSettings.SsoUrl).</summary>
public class SfAccount
{
    private SfAccountSettings? _settings;

    public SfAccount(SfAccountCredentials credentials)
    {
        Credentials = credentials;
    }

    public SfAccountCredentials Credentials { get; }

    /// <summary>The saved form; setting it lists the account in the ini so it comes back at the next start.</summary>
    public SfAccountSettings? Settings
    {
        get => _settings;
        set
        {
            _settings = value;
            if (value != null)
                Bot.SaveSfAccount(value.Uuid);
        }
    }

    public SfAccountData? LoggedInInfo { get; private set; }

    public bool IsLoggedIn => LoggedInInfo != null;

    public Task<bool> Login() => Task.Run(() =>
    {
        try
        {
            var answer = GameClient.Post(GlobalSettings.Settings.SsoUrl + "login", new JObject { ["username"] = Credentials.Username, ["password"] = Credentials.Password });
            if (answer["error"] != null)
            {
                LoggedInInfo = null;
                return false;
            }
            LoggedInInfo = new SfAccountData((string)answer["token"]!, (string)answer["uuid"]!);
            return true;
        }
        catch (GameClientException ex)
        {
            Log.GeneralLog.writeLog("Sign-in failed: " + ex.Message, LogWeight.Warning, LogSource.CORE);
            return false;
        }
    });

    /// <summary>The characters of the signed-in account; null when they could not be fetched.</summary>
    public Task<List<SfAccountLinkedCharacter>?> FetchCharacters() => Task.Run(() =>
    {
        if (LoggedInInfo == null)
            return null;
        try
        {
            var answer = GameClient.Post(GlobalSettings.Settings.SsoUrl + "characters", new JObject { ["token"] = LoggedInInfo.Token });
            return answer["characters"]?.ToObject<List<SfAccountLinkedCharacter>>();
        }
        catch (GameClientException)
        {
            return null;
        }
    });
}
