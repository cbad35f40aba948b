using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

/// <summary>The game's server regions; the first value (a server of one's own) is offered by no list.</summary>
public enum ServerCountry
{
    Own,
    DE,
    EU,
    US,
    ES,
    FR,
    IT,
    PL,
    CZ,
    HU,
    PT
}

public static class ServerCountryExtensions
{
    /// <summary>The country's part of a server's domain, e.g. "de".</summary>
    public static string GetCountryCode(this ServerCountry country) => country.ToString().ToLowerInvariant();

    public static string GetRegionName(this ServerCountry country) => country switch
    {
        ServerCountry.Own => "Own servers",
        ServerCountry.DE => "Germany",
        ServerCountry.EU => "Europe",
        ServerCountry.US => "United States",
        ServerCountry.ES => "Spain",
        ServerCountry.FR => "France",
        ServerCountry.IT => "Italy",
        ServerCountry.PL => "Poland",
        ServerCountry.CZ => "Czechia",
        ServerCountry.HU => "Hungary",
        ServerCountry.PT => "Portugal",
        _ => country.ToString()
    };
}

/// <summary>One server of the game's server list: its id, region, domain and the address it answers at.</summary>
public class GameServerInformation
{
    public int Id { get; set; }
    public ServerCountry Country { get; set; }
    public string Domain { get; set; } = "";
    public string Url { get; set; } = "";
}

/// <summary>The game's server list, fetched once from GlobalSettings.ServerListUrl.</summary>
public class ServerList
{
    private static ServerList? _loaded;

    private ServerList(GameServerInformation[] all) { All = all; }

    public GameServerInformation[] All { get; }

    /// <summary>Server id → the server's address as an account stores it (its domain).</summary>
    public Dictionary<int, string> IdToUrl => All.ToDictionary(s => s.Id, s => s.Domain);

    public static ServerList GetServerInformation()
    {
        if (_loaded != null)
            return _loaded;
        var list = (JArray)GameClient.Get(GlobalSettings.Settings.ServerListUrl);
        var all = list.OfType<JObject>().Select(s => new GameServerInformation
        {
            Id = (int?)s["id"] ?? 0,
            Country = Enum.TryParse((string?)s["country"], true, out ServerCountry c) ? c : ServerCountry.Own,
            Domain = (string?)s["domain"] ?? "",
            Url = (string?)s["url"] ?? ""
        }).ToArray();
        return _loaded = new ServerList(all);
    }

    /// <summary>The listed server of a domain, or null for a server the list does not know (one's own).</summary>
    public static GameServerInformation? Find(string domain)
    {
        try
        {
            return GetServerInformation().All.FirstOrDefault(s => string.Equals(s.Domain, domain, StringComparison.OrdinalIgnoreCase));
        }
        catch (Exception ex) when (ex is GameClientException)
        {
            return null;
        }
    }
}

/// <summary>A game server, by the address the accounts on it store (host and path, e.g. "localhost").</summary>
public partial class Server : IComparable<Server>, IComparable
{
    private static readonly Dictionary<string, Server> Known = new(StringComparer.OrdinalIgnoreCase);

    private Server(string url)
    {
        Url = url;
    }

    /// <summary>The one Server object of an address.</summary>
    public static Server Get(string url)
    {
        lock (Known)
        {
            if (!Known.TryGetValue(url, out var server))
                Known[url] = server = new Server(url);
            return server;
        }
    }

    public string Url { get; }

    /// <summary>The region the server list gives the server; a server it does not list is one's own.</summary>
    public ServerCountry ServerCountry => ServerList.Find(Url)?.Country ?? ServerCountry.Own;

    /// <summary>Where the server answers: the address the server list maps its domain to, else the address itself; with https when asked for.</summary>
    public string BaseUri(bool https)
    {
        string address = ServerList.Find(Url)?.Url is { Length: > 0 } mapped ? mapped : Url;
        if (!address.Contains("://"))
            address = "http://" + address;
        if (https)
            address = "https" + address.Substring(address.IndexOf("://"));
        return address.TrimEnd('/') + "/";
    }

    public int CompareTo(Server? other) => string.Compare(Url, other?.Url, StringComparison.OrdinalIgnoreCase);

    public int CompareTo(object? obj) => CompareTo(obj as Server);

    public override string ToString() => Url;
}
