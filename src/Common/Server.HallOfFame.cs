namespace TorleLix.Common;

public partial class Server
{
    private static readonly Random Chance = new();

    /// <summary>The server's hall of fame; it is made once one of the program's accounts on the server is logged in for it.</summary>
    public HallOfFame? HallOfFame { get; internal set; }

    /// <summary>The servers of the game's server list and of the program's accounts.</summary>
    public static List<Server> GetAllServers()
    {
        var servers = new List<Server>();
        try
        {
            servers.AddRange(ServerList.GetServerInformation().All.Select(s => Get(s.Domain)));
        }
        catch (GameClientException)
        {
            // Without the server list the accounts' servers are all there is.
        }
        servers.AddRange(Bot.CurrentBot.ThreadSafeAccounts.Select(a => a.Server));
        return servers.Distinct().ToList();
    }

    /// <summary>One of the program's accounts on this server, chosen at random; null when it has none.</summary>
    /// <param name="loggedInOnly">Only a logged-in account is chosen.</param>
    public Account? GetRandomAccount(bool loggedInOnly = false)
    {
        var accounts = Bot.CurrentBot.ThreadSafeAccounts.Where(a => a.Server == this && (!loggedInOnly || a.IsLoggedIn)).ToArray();
        lock (Chance)
            return accounts.Length == 0 ? null : accounts[Chance.Next(accounts.Length)];
    }
}
