// Stand-in for the game server's account overview actions: beer, potions, founding a guild, other players (part of the game's server stand-in).
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace GameServer;

/// <summary>
/// What the account window's overview acts on: beer, potions (bought into "Potions", used into the
/// slots "Potion1".."Potion3", removed), founding a guild (the world's "guilds") and other players.
/// </summary>
public partial class World
{
    public const int BeerThirst = 1200;
    public const int BeersPerDay = 10;
    public const long GuildPrice = 1000;
    public static readonly TimeSpan PotionDuration = TimeSpan.FromDays(7);


    /// <summary>A beer: a mushroom for 20 minutes of thirst, at most 10 a day.</summary>
    public JToken? Cmd_buybeer(JObject character, JObject request)
    {
        var state = State(character);
        int mushrooms = (int?)state["Mushrooms"] ?? 0;
        int beers = (int?)state["BeersToday"] ?? 0;
        if (mushrooms < 1)
            return Error("NoMushrooms");
        if (beers >= BeersPerDay)
            return Error("NoMoreBeer");
        state["Mushrooms"] = mushrooms - 1;
        state["BeersToday"] = beers + 1;
        state["Thirst"] = ((int?)state["Thirst"] ?? 0) + BeerThirst;
        return null;
    }

    /// <summary>Buys the shop's potion {"index"} for its price in gold (and its "MushroomPrice"); it goes into "Potions".</summary>
    public JToken? Cmd_buypotion(JObject character, JObject request)
    {
        var state = State(character);
        var shop = (JArray)(state["PotionShop"] ??= new JArray());
        int index = (int?)request["index"] ?? -1;
        if (index < 0 || index >= shop.Count)
            return Error("NoPotion");
        var offer = (JObject)shop[index];
        long price = (long?)offer["Price"] ?? 0;
        long gold = (long?)state["Gold"] ?? 0;
        if (gold < price)
            return Error("ERR_PLAYER_NO_MONEY");
        long mushrooms = (long?)offer["MushroomPrice"] ?? 0;
        if (((long?)state["Mushrooms"] ?? 0) < mushrooms)
            return Error("NoMushrooms");
        state["Gold"] = gold - price;
        state["Mushrooms"] = ((long?)state["Mushrooms"] ?? 0) - mushrooms;
        shop.RemoveAt(index);
        ((JArray)(state["Potions"] ??= new JArray())).Add(new JObject { ["Type"] = offer["Type"], ["Size"] = offer["Size"], ["Identifier"] = offer["Identifier"] });
        return null;
    }

    /// <summary>Uses the bought potion {"index"}: it goes into the first free slot for 7 days.</summary>
    public JToken? Cmd_usepotion(JObject character, JObject request)
    {
        var state = State(character);
        var potions = (JArray)(state["Potions"] ??= new JArray());
        int index = (int?)request["index"] ?? -1;
        if (index < 0 || index >= potions.Count)
            return Error("NoPotion");
        string? slot = new[] { "Potion1", "Potion2", "Potion3" }.FirstOrDefault(s => state[s] == null || state[s]!.Type == JTokenType.Null);
        if (slot == null)
            return Error("NoFreeSlot");
        var potion = (JObject)potions[index];
        potions.RemoveAt(index);
        potion["Expires"] = Now + PotionDuration;
        state[slot] = potion;
        return null;
    }

    /// <summary>Removes the potion of slot {"slot": 1..3}.</summary>
    public JToken? Cmd_killpotion(JObject character, JObject request)
    {
        var state = State(character);
        int slot = (int?)request["slot"] ?? 0;
        if (slot < 1 || slot > 3)
            return Error("NoPotion");
        state["Potion" + slot] = null;
        return null;
    }

    /// <summary>Founds a guild {"name"} with the character as its leader, for 1000 gold.</summary>
    public JToken? Cmd_foundguild(JObject character, JObject request)
    {
        var state = State(character);
        string name = ((string?)request["name"] ?? "").Trim();
        if (name.Length > 20)
            return Error("ERR_GUILD_NAME_TOO_BIG");
        if (name.Length == 0 || !Regex.IsMatch(name, "^[A-Za-z0-9 _-]+$"))
            return Error("ERR_GUILD_NAME_UNSUPPORTED_CHARACTERS");
        if (Guilds.OfType<JObject>().Any(g => (string?)g["server"] == (string?)character["server"] && string.Equals((string?)g["name"], name, StringComparison.OrdinalIgnoreCase)))
            return Error("ERR_GUILD_ID_IS_TAKEN");
        long gold = (long?)state["Gold"] ?? 0;
        if (gold < GuildPrice)
            return Error("ERR_PLAYER_NO_MONEY");
        if (!string.IsNullOrEmpty((string?)state["GuildName"]))
            return Error("Refused", "already in a guild");
        state["Gold"] = gold - GuildPrice;
        string leader = (string?)character["name"] ?? "";
        Guilds.Add(new JObject { ["server"] = character["server"], ["name"] = name, ["leader"] = leader, ["members"] = new JArray(new JObject { ["name"] = leader, ["rank"] = "GuildLeader" }), ["rank"] = Guilds.Count + 1, ["honor"] = 0 });
        state["GuildName"] = name;
        state["GuildRank"] = "GuildLeader";
        return null;
    }

    /// <summary>Another player of the character's server {"name"}: what anyone may see of it.</summary>
    public JToken? Cmd_character(JObject character, JObject request)
    {
        var other = FindCharacter((string?)character["server"] ?? "", (string?)request["name"]);
        if (other == null)
            return Error("CharacterNotFound", (string?)request["name"] ?? "");
        var state = State(other);
        var seen = new JObject { ["Name"] = other["name"] };
        foreach (var key in new[] { "Level", "Class", "Experience", "ExperienceForNextLevel", "Honor", "Rank", "ArenaXP", "Armor", "Album", "GuildName", "Guild", "Potion1", "Potion2", "Potion3", "Mount", "Race" })
            if (state[key] != null)
                seen[key] = state[key]!.DeepClone();
        return seen;
    }
}
