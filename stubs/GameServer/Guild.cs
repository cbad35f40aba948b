// Stand-in for the game server's guilds (part of the game's server stand-in): the world's "guilds"
// array, each {"id","server","name","leader","members":[{"name","rank",...}],"honor","rank","gold",
// "knightHall","fortress","portal":{"monster","monsters"},"messages":[...],"invited":[...],
// "attacked","attackedId","nextFight","attacking","attackingId","nextDefense","isRaid","raidLevel"};
// a character's state "GuildName"/"GuildRank" names its guild and rank.
using Newtonsoft.Json.Linq;

namespace GameServer;

public partial class World
{
    private static readonly string[] Ranks = { "None", "HonoraryKnight", "Knight", "Deputie", "Member", "GuildSecondLeader", "GuildLeader" };

    public JArray Guilds => (JArray)(_world["guilds"] ??= new JArray());

    private JObject? FindGuild(string? server, string? name) =>
        Guilds.OfType<JObject>().FirstOrDefault(g => (string?)g["server"] == server && string.Equals((string?)g["name"], name, StringComparison.OrdinalIgnoreCase));

    private JObject? OwnGuild(JObject character) => FindGuild((string?)character["server"], (string?)State(character)["GuildName"]);

    private static JObject? MemberOf(JObject guild, string? name) =>
        ((JArray)(guild["members"] ??= new JArray())).OfType<JObject>().FirstOrDefault(m => string.Equals((string?)m["name"], name, StringComparison.OrdinalIgnoreCase));

    private static int RankOf(JObject? member) => Math.Max(0, Array.IndexOf(Ranks, (string?)member?["rank"] ?? "None"));

    /// <summary>The character's guild when the character is a leader or second leader of it.</summary>
    private JObject? OfficersGuild(JObject character)
    {
        var guild = OwnGuild(character);
        return guild != null && RankOf(MemberOf(guild, (string?)character["name"])) >= 5 ? guild : null;
    }

    /// <summary>A member's entry and its character's state follow a new rank (None: out of the guild).</summary>
    private void SetRank(JObject guild, JObject member, int rank)
    {
        var character = FindCharacter((string?)guild["server"] ?? "", (string?)member["name"]);
        if (rank == 0)
            member.Remove();
        else
            member["rank"] = Ranks[rank];
        if (character == null)
            return;
        State(character)["GuildName"] = rank == 0 ? "" : (string?)guild["name"];
        State(character)["GuildRank"] = Ranks[rank];
    }

    /// <summary>A guild: {"name"} (default: the character's own); members with their characters' level and class, the whispers the character may read.</summary>
    public JToken? Cmd_guild(JObject character, JObject request)
    {
        var guild = (string?)request["name"] is { Length: > 0 } name ? FindGuild((string?)character["server"], name) : OwnGuild(character);
        if (guild == null)
            return Error("NotFound", (string?)request["name"] ?? "");
        var answer = (JObject)guild.DeepClone();
        foreach (var member in ((JArray)(answer["members"] ??= new JArray())).OfType<JObject>())
        {
            var state = FindCharacter((string?)guild["server"] ?? "", (string?)member["name"]) is { } c ? State(c) : null;
            member["level"] = (int?)state?["Level"] ?? (int?)member["level"] ?? 1;
            member["class"] = (string?)state?["Class"] ?? (string?)member["class"] ?? "";
            member["attackStatus"] = (string?)state?["AttackStatus"] ?? (string?)member["attackStatus"] ?? "None";
        }
        string me = (string?)character["name"] ?? "";
        answer["messages"] = new JArray(((JArray?)guild["messages"] ?? new JArray()).OfType<JObject>()
            .Where(m => (string?)m["to"] is null or "" || (string?)m["to"] == me || (string?)m["author"] == me));
        return answer;
    }

    /// <summary>A message to the own guild's chat: {"message"}.</summary>
    public JToken? Cmd_guildchat(JObject character, JObject request) => Post(character, (string?)request["message"] ?? "", null);

    /// <summary>A whisper in the own guild's chat: {"to","message"}; only the two see it.</summary>
    public JToken? Cmd_whisper(JObject character, JObject request) => Post(character, (string?)request["message"] ?? "", (string?)request["to"]);

    private JToken? Post(JObject character, string message, string? to)
    {
        var guild = OwnGuild(character);
        if (guild == null)
            return Error("NoGuild");
        var entry = new JObject { ["time"] = Now, ["author"] = character["name"], ["message"] = message };
        if (to != null)
            entry["to"] = to;
        ((JArray)(guild["messages"] ??= new JArray())).Add(entry);
        return null;
    }

    /// <summary>A leader or second leader removes a member (not the leader): {"name"}.</summary>
    public JToken? Cmd_guildkick(JObject character, JObject request)
    {
        var guild = OfficersGuild(character);
        if (guild == null)
            return Error("NoRight");
        var member = MemberOf(guild, (string?)request["name"]);
        if (member == null || RankOf(member) == 6)
            return Error("NotFound", (string?)request["name"] ?? "");
        SetRank(guild, member, 0);
        return null;
    }

    /// <summary>A leader or second leader raises a member one rank, at most to second leader: {"name"}.</summary>
    public JToken? Cmd_guildpromote(JObject character, JObject request)
    {
        var guild = OfficersGuild(character);
        if (guild == null)
            return Error("NoRight");
        var member = MemberOf(guild, (string?)request["name"]);
        if (member == null)
            return Error("NotFound", (string?)request["name"] ?? "");
        if (RankOf(member) >= 5)
            return Error("HighestRank");
        SetRank(guild, member, RankOf(member) + 1);
        return null;
    }

    /// <summary>A leader or second leader invites a character of the server: {"name"}.</summary>
    public JToken? Cmd_guildinvite(JObject character, JObject request)
    {
        var guild = OfficersGuild(character);
        if (guild == null)
            return Error("NoRight");
        var invited = FindCharacter((string?)character["server"] ?? "", (string?)request["name"]);
        if (invited == null)
            return Error("NotFound", (string?)request["name"] ?? "");
        if (MemberOf(guild, (string?)invited["name"]) != null)
            return Error("AlreadyMember");
        var list = (JArray)(guild["invited"] ??= new JArray());
        if (!list.Any(n => (string?)n == (string?)invited["name"]))
            list.Add(invited["name"]!);
        return null;
    }

    /// <summary>A leader or second leader attacks another guild of the server: {"guild"}; it costs 100 gold a member of the target.</summary>
    public JToken? Cmd_guildattack(JObject character, JObject request)
    {
        var guild = OfficersGuild(character);
        if (guild == null)
            return Error("NoRight");
        var target = FindGuild((string?)character["server"], (string?)request["guild"]);
        if (target == null || target == guild)
            return Error("NotFound", (string?)request["guild"] ?? "");
        if ((string?)target["attacking"] is { Length: > 0 } && (DateTime?)target["nextDefense"] > Now)
            return Error("AlreadyUnderAttack", (string?)target["attacking"] ?? "");
        long cost = 100L * ((JArray?)target["members"])?.Count ?? 0;
        if (((long?)guild["gold"] ?? 0) < cost)
            return Error("Expensive", cost.ToString());
        var time = Now.AddHours(1);
        guild["gold"] = (long)guild["gold"]! - cost;
        guild["attacked"] = target["name"];
        guild["attackedId"] = target["id"];
        guild["isRaid"] = false;
        guild["nextFight"] = time;
        target["attacking"] = guild["name"];
        target["attackingId"] = guild["id"];
        target["nextDefense"] = time;
        return new JObject { ["cost"] = cost, ["nextFight"] = time };
    }

    /// <summary>A leader or second leader starts the next raid; it costs 1000 gold times the raid's level.</summary>
    public JToken? Cmd_guildraid(JObject character, JObject request)
    {
        var guild = OfficersGuild(character);
        if (guild == null)
            return Error("NoRight");
        int raid = (int?)guild["raidLevel"] ?? 1;
        long cost = 1000L * raid;
        if (((long?)guild["gold"] ?? 0) < cost)
            return Error("Expensive", cost.ToString());
        guild["gold"] = (long)guild["gold"]! - cost;
        guild["isRaid"] = true;
        guild["attacked"] = null;
        guild["attackedId"] = raid;
        guild["nextFight"] = Now.AddHours(1);
        return null;
    }

    /// <summary>The character registers for its guild's next fight (attack first, else defence).</summary>
    public JToken? Cmd_guildregister(JObject character, JObject request)
    {
        var guild = OwnGuild(character);
        if (guild == null)
            return Error("NoGuild");
        if ((DateTime?)guild["nextFight"] > Now)
            State(character)["AttackStatus"] = "FightRegistered";
        else if ((DateTime?)guild["nextDefense"] > Now)
            State(character)["AttackStatus"] = "DefenceRegistered";
        else
            return Error("NoFight");
        return null;
    }

}
