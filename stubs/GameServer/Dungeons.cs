// Stand-in for the game server's dungeons and guild portal (part of the game's server stand-in).
using Newtonsoft.Json.Linq;

namespace GameServer;

/// <summary>
/// Dungeon and guild portal fights. The world's "dungeons" lists each dungeon's monsters in order
/// and "guildPortal" the portal's; a character's state holds its DungeonCollection (per dungeon
/// IsOpen, Level = monsters beaten, CurrentMonster) and GuildPortal. A fight: the character hits
/// first, then both take turns, a hit taking the main attribute of the class (Strength,
/// Intelligence, Dexterity) times 0.5 to 1.5 from the other's health, until one has none left.
/// </summary>
public partial class World
{
    /// <summary>Cooldown after a lost dungeon fight.</summary>
    public static readonly TimeSpan DungeonCooldown = TimeSpan.FromHours(1);

    /// <summary>Fights a dungeon's current monster: {"type": "Cellar"}. Won: the dungeon advances; lost: a cooldown, during which a fight costs a mushroom (the own portal: once a day).</summary>
    public JToken? Cmd_dungeon(JObject character, JObject request)
    {
        var state = State(character);
        string type = (string?)request["type"] ?? "";
        if (state["DungeonCollection"]?["Dungeons"]?[type] is not JObject dungeon || (bool?)dungeon["IsOpen"] != true || dungeon["CurrentMonster"] is not JObject monster)
            return Error("NoDungeon", type);
        bool portal = type == "Portal";
        if (portal && (DateTime?)state["LastClassPortalAttackDay"] >= Now.Date)
            return Error("Cooldown", type);
        if (!portal && (DateTime?)state["NextFreeDungeon"] > Now)
        {
            // During the cooldown a fight costs a mushroom.
            int mushrooms = (int?)state["Mushrooms"] ?? 0;
            if (mushrooms < 1)
                return Error("Cooldown", type);
            state["Mushrooms"] = mushrooms - 1;
        }
        bool won = Fight(state, monster);
        if (portal)
            state["LastClassPortalAttackDay"] = Now.Date;
        if (won)
            Advance(dungeon, _world["dungeons"]?[type] as JArray);
        else if (!portal)
            state["NextFreeDungeon"] = Now + DungeonCooldown;
        return new JObject { ["won"] = won };
    }

    /// <summary>Fights the guild portal's current monster, once a day (PortalFought); a win advances the portal of every member and the guild's.</summary>
    public JToken? Cmd_guildportal(JObject character, JObject request)
    {
        var state = State(character);
        string guild = (string?)state["GuildName"] ?? "";
        if (guild.Length == 0)
            return Error("NoGuild");
        if ((bool?)state["PortalFought"] == true)
            return Error("Cooldown", "GuildPortal");
        if (state["GuildPortal"] is not JObject portal || portal["CurrentMonster"] is not JObject monster)
            return Error("NoPortal");
        bool won = Fight(state, monster);
        state["PortalFought"] = true;
        if (won)
        {
            Advance(portal, _world["guildPortal"] as JArray);
            portal["isCompleted"] = portal["CurrentMonster"]!.Type == JTokenType.Null;
            foreach (var member in Characters.OfType<JObject>().Where(c => c["server"]?.ToString() == character["server"]?.ToString() && (string?)State(c)["GuildName"] == guild))
                State(member)["GuildPortal"] = portal.DeepClone();
            if (FindGuild((string?)character["server"], guild)?["portal"] is JObject guildPortal)
                guildPortal["monster"] = portal["Level"];
        }
        return new JObject { ["won"] = won };
    }

    /// <summary>One more monster beaten: the next one of the list, or none at its end.</summary>
    private static void Advance(JObject row, JArray? monsters)
    {
        int level = ((int?)row["Level"] ?? 0) + 1;
        row["Level"] = level;
        row["CurrentMonster"] = monsters != null && level < monsters.Count ? monsters[level].DeepClone() : JValue.CreateNull();
    }

    private static bool Fight(JObject state, JObject monster)
    {
        long health = (long?)state["Health"] ?? 0, otherHealth = (long?)monster["Health"] ?? 0;
        long damage = MainAttribute(state), otherDamage = MainAttribute(monster);
        for (int round = 0; round < 1000; round++)
        {
            otherHealth -= (long)(damage * (0.5 + Random.Shared.NextDouble()));
            if (otherHealth <= 0)
                return true;
            health -= (long)(otherDamage * (0.5 + Random.Shared.NextDouble()));
            if (health <= 0)
                return false;
        }
        return false;
    }

    private static long MainAttribute(JObject fighter) => (string?)fighter["Class"] switch
    {
        "Mage" => (long?)fighter["Intelligence"] ?? 0,
        "Scout" => (long?)fighter["Dexterity"] ?? 0,
        _ => (long?)fighter["Strength"] ?? 0
    };
}
