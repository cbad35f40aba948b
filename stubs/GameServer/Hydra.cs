// Stand-in for the game server's guild hydra (part of the game's server stand-in): a guild's "hydra"
// {"Level", "Health", "MaxHealth", "FightsPerDay", "Cooldown" (seconds)}; a member's state holds its
// fights left today (GuildHydraFightsLeft, of the day GuildHydraDay) and when the next is free (GuildNextFreePetBattle).
using Newtonsoft.Json.Linq;

namespace GameServer;

public partial class World
{
    /// <summary>
    /// A fight against the guild's hydra {"mushroom"}: FightsPerDay a day, each free once the cooldown
    /// since the last is over (before, for a mushroom when asked); it takes the character's main
    /// attribute from the hydra's health, which beaten rises a level and heals. After the day's last
    /// fight the next is free at midnight.
    /// </summary>
    public JToken? Cmd_guildhydra(JObject character, JObject request)
    {
        var state = State(character);
        if (OwnGuild(character)?["hydra"] is not JObject hydra)
            return Error("NoHydra");
        if ((DateTime?)state["GuildHydraDay"] != Now.Date)
        {
            state["GuildHydraDay"] = Now.Date;
            state["GuildHydraFightsLeft"] = Number(hydra, "FightsPerDay");
        }
        long left = Number(state, "GuildHydraFightsLeft");
        if (left < 1)
            return Error("NoFightsLeft");
        if ((DateTime?)state["GuildNextFreePetBattle"] > Now)
        {
            if ((bool?)request["mushroom"] != true || Number(state, "Mushrooms") < 1)
                return Error("Cooldown", "Hydra");
            state["Mushrooms"] = Number(state, "Mushrooms") - 1;
        }
        long damage = MainAttribute(state), health = Number(hydra, "Health") - damage;
        if (health <= 0)
        {
            hydra["Level"] = Number(hydra, "Level") + 1;
            health = Number(hydra, "MaxHealth");
        }
        hydra["Health"] = health;
        state["GuildHydraFightsLeft"] = left - 1;
        state["GuildNextFreePetBattle"] = left > 1 ? Now.AddSeconds(Number(hydra, "Cooldown")) : Now.Date.AddDays(1);
        return new JObject { ["damage"] = damage, ["health"] = health, ["level"] = hydra["Level"] };
    }
}
