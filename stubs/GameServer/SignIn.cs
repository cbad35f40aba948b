// Stand-in for the game's sign-in service: sign-in accounts holding characters on several servers (part of the game's server stand-in).
using Newtonsoft.Json.Linq;

namespace GameServer;

/// <summary>The game's sign-in service: accounts ("ssoAccounts") that hold characters on several servers.</summary>
public partial class World
{
    private readonly Dictionary<string, JObject> _ssoSessions = new();

    private JArray SsoAccounts => (JArray)(_world["ssoAccounts"] ??= new JArray());

    private JToken SignIn(string command, JObject request)
    {
        switch (command)
        {
            case "login":
                var account = SsoAccounts.OfType<JObject>().FirstOrDefault(a => string.Equals((string?)a["username"], (string?)request["username"], StringComparison.OrdinalIgnoreCase));
                if (account == null || (string?)account["password"] != (string?)request["password"])
                    return Error("WrongPassword");
                string token = Guid.NewGuid().ToString("N");
                _ssoSessions[token] = account;
                return new JObject { ["token"] = token, ["uuid"] = account["uuid"] };
            case "characters":
                if (!_ssoSessions.TryGetValue((string?)request["token"] ?? "", out var signedIn))
                    return Error("SessionExpired");
                return new JObject { ["characters"] = signedIn["characters"] ?? new JArray() };
            default:
                return Error("UnknownCommand", command);
        }
    }

    /// <summary>True when the sign-in session holds this character on this server.</summary>
    private bool SignedInFor(string? token, string server, JObject character)
    {
        if (token == null || !_ssoSessions.TryGetValue(token, out var account))
            return false;
        int? serverId = (int?)Servers.OfType<JObject>().FirstOrDefault(s => (string?)s["path"] == server)?["id"];
        return (account["characters"] as JArray ?? new JArray()).OfType<JObject>()
            .Any(c => (int?)c["serverId"] == serverId && string.Equals((string?)c["name"], (string?)character["name"], StringComparison.OrdinalIgnoreCase));
    }
}
