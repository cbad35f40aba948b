using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

/// <summary>
/// A server's hall of fame: its players and guilds by rank (honour), as far as they were loaded, a
/// page or a range of ranks at a time, through one of the program's accounts on the server. An
/// entry loaded for the first time is told (OnNewPlayer, OnNewGuild); loaded again, it is updated.
/// </summary>
public class HallOfFame
{
    /// <summary>The ranks a page holds.</summary>
    public const int PageSize = 10;

    private static readonly JsonSerializer Reader = JsonSerializer.Create(new JsonSerializerSettings
    {
        Error = (_, e) => e.ErrorContext.Handled = true
    });

    public HallOfFame(Server server)
    {
        Server = server;
    }

    public Server Server { get; }
    public List<Player> Player { get; } = new();
    public List<Guild> Guilds { get; } = new();

    public event EventHandler<GenericEventArgs<Player>>? OnNewPlayer;
    public event EventHandler<GenericEventArgs<Guild>>? OnNewGuild;

    /// <summary>The page around the named player (without a name: the asking account's character).</summary>
    public List<Player> loadPlayerPage(bool completeGuild, string? name = null) => AddPlayers(new Command("hofplayers", new { name, count = PageSize }), completeGuild);

    public List<Player> loadPlayerRange(int from, int to, bool completeGuild) => AddPlayers(new Command("hofplayers", new { from, to }), completeGuild);

    /// <summary>The page after the rank.</summary>
    public List<Player> loadPlayerNext(int rank, bool completeGuild) => loadPlayerRange(rank + 1, rank + PageSize, completeGuild);

    /// <summary>The page before the rank (the server leaves out ranks before 1).</summary>
    public List<Player> loadPlayerBefore(int rank, bool completeGuild) => loadPlayerRange(rank - PageSize, rank - 1, completeGuild);

    /// <summary>The page around the named guild (without a name: the asking account's guild, or the first page).</summary>
    public List<Guild> loadGuildPage(string? name = null) => AddGuilds(new Command("hofguilds", new { name, count = PageSize }));

    public List<Guild> loadGuildRange(int from, int to) => AddGuilds(new Command("hofguilds", new { from, to }));

    public List<Guild> loadGuildNext(int rank) => loadGuildRange(rank + 1, rank + PageSize);

    public List<Guild> loadGuildBefore(int rank) => loadGuildRange(rank - PageSize, rank - 1);

    /// <summary>The entries the server answers, asked by a logged-in account of the server (else by any of them); none when it refuses.</summary>
    private JObject[] Load(ICommand command)
    {
        var account = Server.GetRandomAccount(true) ?? Server.GetRandomAccount();
        var response = account?.Send(command);
        return response is { IsError: false, Data: JArray rows } ? rows.OfType<JObject>().ToArray() : new JObject[0];
    }

    /// <param name="completeGuild">The listed players' guilds are read too.</param>
    private List<Player> AddPlayers(ICommand command, bool completeGuild)
    {
        var loaded = new List<Player>();
        foreach (var row in Load(command))
        {
            string name = (string?)row["Name"] ?? "";
            Player? player;
            bool added;
            lock (Player)
            {
                player = Player.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase));
                added = player == null;
                if (added)
                    Player.Add(player = new Player(Server) { Name = name });
            }
            using (var reader = row.CreateReader())
                Reader.Populate(reader, player);
            if (completeGuild)
                player.Guild?.UpdateGuild();
            if (added)
                OnNewPlayer?.Invoke(this, new GenericEventArgs<Player>(player));
            loaded.Add(player);
        }
        return loaded;
    }

    private List<Guild> AddGuilds(ICommand command)
    {
        var loaded = new List<Guild>();
        foreach (var row in Load(command))
        {
            var guild = Guild.Get(Server, (string?)row["name"] ?? "");
            guild.SetStanding((int?)row["rank"] ?? 0, (int?)row["honor"] ?? 0);
            bool added;
            lock (Guilds)
            {
                added = !Guilds.Contains(guild);
                if (added)
                    Guilds.Add(guild);
            }
            if (added)
                OnNewGuild?.Invoke(this, new GenericEventArgs<Guild>(guild));
            loaded.Add(guild);
        }
        return loaded;
    }
}
