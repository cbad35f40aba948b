using System.Text;
using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

/// <summary>
/// A guild of a server, as the game's server last told it (command "guild"): its standing, members,
/// chat, fights and portal. There is one Guild object per server and name (Get), so windows can
/// keep a guild as a key. The actions are sent by one of the program's accounts in the guild.
/// </summary>
public partial class Guild : Trackable
{
    private static readonly Dictionary<string, Guild> Known = new(StringComparer.OrdinalIgnoreCase);

    private Guild(Server server, string name)
    {
        Server = server;
        Name = name;
    }

    /// <summary>The one Guild object of a server and name.</summary>
    public static Guild Get(Server server, string name)
    {
        lock (Known)
        {
            string key = server.Url + "/" + name;
            if (!Known.TryGetValue(key, out var guild))
                Known[key] = guild = new Guild(server, name);
            return guild;
        }
    }

    /// <summary>The guilds of the program's loaded accounts.</summary>
    public static List<Guild> AccountGuilds =>
        Bot.CurrentBot.ThreadSafeAccounts.Where(a => a.IsLoaded).Select(a => a.Guild).OfType<Guild>()
            .Distinct().OrderBy(g => g.Server.Url).ThenBy(g => g.Name).ToList();

    public string Name { get; }
    public Server Server { get; }
    /// <summary>The guild was read from the server at least once.</summary>
    public bool IsLoaded { get; private set; }
    public int ID { get => Get(0); private set => Set(value); }
    public int Honor { get => Get(0); private set => Set(value); }
    public int Rank { get => Get(0); private set => Set(value); }
    public long Gold { get => Get(0L); private set => Set(value); }
    public int KnightHall { get => Get(0); private set => Set(value); }
    public int Fortress { get => Get(0); private set => Set(value); }
    /// <summary>The portal, as the guild's answer tells it, else as the state of the member that read the guild last does.</summary>
    public GuildPortal Portal { get; internal set; } = new();
    public GuildPlayer[] Member { get => Get(new GuildPlayer[0]); private set => Set(value); }

    public Guild? AttackedGuild { get => Get<Guild?>(null); private set => Set(value); }
    /// <summary>Id of the attacked guild (or raid); -1 while the guild waits out its grace time.</summary>
    public int AttackedGuildID { get => Get(0); private set => Set(value); }
    public Guild? AttackingGuild { get => Get<Guild?>(null); private set => Set(value); }
    public int AttackingGuildID { get => Get(0); private set => Set(value); }
    public DateTime NextFight { get => Get(DateTime.MinValue); private set => Set(value); }
    public DateTime NextDefense { get => Get(DateTime.MinValue); private set => Set(value); }
    public bool IsRaid { get => Get(false); private set => Set(value); }
    /// <summary>The kind of the guild's next raid.</summary>
    public GuildRaidType NextRaid { get => Get(GuildRaidType.Raid); private set => Set(value); }

    public List<GuildMessage> Messages { get; } = new();
    public event EventHandler<GenericEventArgs<GuildMessage>>? OnNewMessage;
    public event EventHandler? OnMessageClear;

    public int getLevelAverage() => Member.Length == 0 ? 0 : (int)Math.Round(Member.Average(m => m.Level));

    /// <summary>One of the program's loaded accounts is a leader or second leader of the guild.</summary>
    public bool OfficerAvailable() => Member.OfType<Account>().Any(a => a.IsLoaded && a.GuildRank >= GuildRank.GuildSecondLeader);

    /// <summary>Sends a chat message; "/w NAME TEXT" whispers TEXT to NAME.</summary>
    public Response send(Account account, string text)
    {
        ICommand command = new Command("guildchat", new { message = text });
        if (text.StartsWith("/w ", StringComparison.OrdinalIgnoreCase))
        {
            string[] parts = text.Substring(3).TrimStart().Split(new[] { ' ' }, 2);
            command = new Command("whisper", new { to = parts[0], message = parts.Length > 1 ? parts[1] : "" });
        }
        var response = account.Send(command);
        if (!response.IsError)
            UpdateGuild(account);
        return response;
    }

    /// <summary>Reads the guild from the server through the account (by default one of the program's loaded accounts on its server).</summary>
    public void UpdateGuild(Account? account = null)
    {
        account ??= Member.OfType<Account>().FirstOrDefault(a => a.IsLoaded)
                    ?? Bot.CurrentBot.ThreadSafeAccounts.FirstOrDefault(a => a.IsLoaded && a.Server == Server);
        if (account == null)
            return;
        var response = account.Send(new Command("guild", new { name = Name }));
        if (!response.IsError && response.Data is JObject data)
            Apply(data);
    }

    /// <summary>Reads the members' details again (they come with the guild).</summary>
    public void UpdateGildMember() => UpdateGuild();

    private void Apply(JObject data)
    {
        ID = (int?)data["id"] ?? 0;
        Honor = (int?)data["honor"] ?? 0;
        Rank = (int?)data["rank"] ?? 0;
        Gold = (long?)data["gold"] ?? 0;
        KnightHall = (int?)data["knightHall"] ?? 0;
        Fortress = (int?)data["fortress"] ?? 0;
        AttackedGuild = (string?)data["attacked"] is { Length: > 0 } attacked ? Get(Server, attacked) : null;
        AttackedGuildID = (int?)data["attackedId"] ?? 0;
        AttackingGuild = (string?)data["attacking"] is { Length: > 0 } attacking ? Get(Server, attacking) : null;
        AttackingGuildID = (int?)data["attackingId"] ?? 0;
        NextFight = Time(data["nextFight"]);
        NextDefense = Time(data["nextDefense"]);
        IsRaid = (bool?)data["isRaid"] ?? false;
        NextRaid = Enum.TryParse((string?)data["nextRaid"], out GuildRaidType raid) ? raid : GuildRaidType.Raid;
        if (data["portal"] is JObject portal)
            Portal = new GuildPortal { Level = (int?)portal["monster"] ?? 0, Monsters = (int?)portal["monsters"] ?? 0, isCompleted = (int?)portal["monster"] >= (int?)portal["monsters"] };
        ApplyMembers(data["members"] as JArray ?? new JArray());
        ApplyMessages(data["messages"] as JArray ?? new JArray());
        IsLoaded = true;
    }

    private static DateTime Time(JToken? value) => (DateTime?)value is { } time ? time.ToLocalTime() : DateTime.MinValue;

    private void ApplyMembers(JArray members)
    {
        var old = Member;
        bool ranksChanged = false;
        var now = members.OfType<JObject>().Select(m =>
        {
            string name = (string?)m["name"] ?? "";
            var rank = Enum.TryParse((string?)m["rank"], out GuildRank r) ? r : GuildRank.Member;
            // A member whose rank changed is a new object, so the member list sees the change.
            GuildPlayer player = Bot.CurrentBot.ThreadSafeAccounts.FirstOrDefault(a => a.Server == Server && string.Equals(a.Name, name, StringComparison.OrdinalIgnoreCase))
                                 ?? old.FirstOrDefault(p => string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase) && p.GuildRank == rank)
                                 ?? new GuildPlayer(Server) { Name = name };
            ranksChanged |= player.GuildRank != rank;
            player.GuildRank = rank;
            player.Level = (int?)m["level"] ?? 0;
            player.Class = Enum.TryParse((string?)m["class"], out ClassType c) ? c : ClassType.ClassUnknown;
            player.LastOnline = Time(m["lastOnline"]);
            player.OwnTreasureSkill = (int?)m["treasureSkill"] ?? 0;
            player.AttackStatus = Enum.TryParse((string?)m["attackStatus"], out AttackState s) ? s : AttackState.None;
            player.NotExisting = (bool?)m["notExisting"] ?? false;
            return player;
        }).ToArray();
        if (!now.SequenceEqual(old))
            Member = now;
        else if (ranksChanged)
            OnPropertyChanged(nameof(Member));
    }

    private void ApplyMessages(JArray messages)
    {
        var received = messages.OfType<JObject>().Select(m => new GuildMessage
        {
            Sent = Time(m["time"]),
            Author = (string?)m["author"] ?? "",
            Message = (string?)m["message"] ?? "",
            To = (string?)m["to"] ?? ""
        }).ToList();
        List<GuildMessage> added;
        bool cleared;
        lock (Messages)
        {
            cleared = received.Count < Messages.Count;
            if (cleared)
                Messages.Clear();
            added = received.Skip(Messages.Count).ToList();
            Messages.AddRange(added);
        }
        if (cleared)
            OnMessageClear?.Invoke(this, EventArgs.Empty);
        foreach (var message in added)
            OnNewMessage?.Invoke(this, new GenericEventArgs<GuildMessage>(message));
    }

    /// <summary>Writes the members as a csv file: name, rank, level, class, last online.</summary>
    public void SaveGuildDump(string file)
    {
        var csv = new StringBuilder("Name,Rank,Level,Class,LastOnline\n");
        foreach (var m in Member)
            csv.Append($"{m.Name},{m.GuildRank},{m.Level},{m.Class},{m.LastOnline:yyyy-MM-dd HH:mm}\n");
        File.WriteAllText(file, csv.ToString());
    }

    /// <summary>The sender's guild removes the member.</summary>
    public static Response Kick(GuildPlayer player, Account sender) => GuildAction(sender, new Command("guildkick", new { name = player.Name }), "Kicked " + player.Name);

    /// <summary>The member rises one rank (at most to second leader).</summary>
    public static Response Promote(GuildPlayer player, Account sender) => GuildAction(sender, new Command("guildpromote", new { name = player.Name }), "Promoted " + player.Name);

    /// <summary>The sender's guild invites the player.</summary>
    public static Response InviteGuild(Player player, Account sender) => GuildAction(sender, new Command("guildinvite", new { name = player.Name }), "Invited " + player.Name);

    /// <summary>The sender's guild attacks the target guild.</summary>
    public static StartFightResult StartGuildFight(Guild target, Account sender) =>
        FightResult(GuildAction(sender, new Command("guildattack", new { guild = target.Name }), "Attacking " + target.Name));

    /// <summary>The sender's guild starts its next raid.</summary>
    public static StartFightResult StartRaid(Account sender) => FightResult(GuildAction(sender, new Command("guildraid"), "Raid started"));

    private static Response GuildAction(Account sender, ICommand command, string done)
    {
        var response = sender.Send(command);
        if (!response.IsError)
            sender.Log.writeLog(done, LogWeight.Action, LogSource.CORE);
        sender.Guild?.UpdateGuild(sender);
        return response;
    }

    private static StartFightResult FightResult(Response response)
    {
        if (!response.IsError)
            return StartFightResult.Success;
        return Enum.TryParse(response.Error.Split(':')[0], out StartFightResult result) ? result : StartFightResult.Error;
    }

    public override string ToString() => Name;
}

public partial class Player
{
    /// <summary>The character's guild (by its GuildName); null when it is in none.</summary>
    public virtual Guild? Guild => string.IsNullOrEmpty(GuildName) ? null : Common.Guild.Get(Server, GuildName);
}
