// Stand-in for the game server's hall of fame (part of the game's server stand-in): the characters
// and the world's "guilds" of a server, ranked by honour (state "Honor", guild "honor"; equal
// honour by name), answered by ranks ({"from","to"}) or as the page around a name ({"name","count"}).
using Newtonsoft.Json.Linq;

namespace GameServer;

public partial class World
{
    /// <summary>Players by rank: {"from","to"}, or {"name","count"}: count ranks around the named player (by default the asking one).</summary>
    public JToken? Cmd_hofplayers(JObject character, JObject request)
    {
        var ranked = Characters.OfType<JObject>().Where(c => (string?)c["server"] == (string?)character["server"])
            .OrderByDescending(c => (int?)State(c)["Honor"] ?? 0).ThenBy(c => (string?)c["name"], StringComparer.OrdinalIgnoreCase).ToList();
        string name = (string?)request["name"] is { Length: > 0 } asked ? asked : (string?)character["name"] ?? "";
        var ranks = RankRange(request, ranked.FindIndex(c => string.Equals((string?)c["name"], name, StringComparison.OrdinalIgnoreCase)), ranked.Count);
        if (ranks == null)
            return Error("NotFound", name);
        return new JArray(ranks.Select(rank =>
        {
            var state = State(ranked[rank - 1]);
            var entry = new JObject { ["Rank"] = rank, ["Name"] = ranked[rank - 1]["name"] };
            foreach (var key in new[] { "GuildName", "Class", "Level", "Honor", "Mount", "Potion1", "Potion2", "Potion3", "Album" })
                if (state[key] != null)
                    entry[key] = state[key]!.DeepClone();
            return entry;
        }));
    }

    /// <summary>Guilds by rank: {"from","to"}, or {"name","count"}: count ranks around the named guild (by default the asking one's, else from rank 1).</summary>
    public JToken? Cmd_hofguilds(JObject character, JObject request)
    {
        var ranked = Guilds.OfType<JObject>().Where(g => (string?)g["server"] == (string?)character["server"])
            .OrderByDescending(g => (int?)g["honor"] ?? 0).ThenBy(g => (string?)g["name"], StringComparer.OrdinalIgnoreCase).ToList();
        string name = (string?)request["name"] is { Length: > 0 } asked ? asked : (string?)State(character)["GuildName"] ?? "";
        int index = name.Length == 0 ? 0 : ranked.FindIndex(g => string.Equals((string?)g["name"], name, StringComparison.OrdinalIgnoreCase));
        var ranks = RankRange(request, index, ranked.Count);
        if (ranks == null)
            return Error("NotFound", name);
        return new JArray(ranks.Select(rank => new JObject { ["rank"] = rank, ["name"] = ranked[rank - 1]["name"], ["honor"] = (int?)ranked[rank - 1]["honor"] ?? 0 }));
    }

    /// <summary>The asked ranks that exist (ranks before 1 and after the last are left out); null when the named entry (its index) is not there.</summary>
    private static IEnumerable<int>? RankRange(JObject request, int index, int count)
    {
        int from, to;
        if (request["from"] is JValue { Type: JTokenType.Integer })
        {
            from = (int)request["from"]!;
            to = (int?)request["to"] ?? from;
        }
        else if (index < 0)
        {
            return null;
        }
        else
        {
            int size = Math.Max(1, (int?)request["count"] ?? 10);
            from = Math.Max(1, index + 1 - size / 2);
            to = from + size - 1;
        }
        from = Math.Max(1, from);
        to = Math.Min(to, count);
        return from > to ? Enumerable.Empty<int>() : Enumerable.Range(from, to - from + 1);
    }
}
