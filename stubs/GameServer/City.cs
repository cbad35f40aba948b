// Stand-in for the game server's lucky wheel in the city (part of the game's server stand-in).
using Newtonsoft.Json.Linq;

namespace GameServer;

public partial class World
{
    /// <summary>A spin of the lucky wheel {"mushroom"}: the day's first is free, then a lucky coin, or a mushroom when asked; it wins 10 gold a level.</summary>
    public JToken? Cmd_spin(JObject character, JObject request)
    {
        var state = State(character);
        int spins = (int?)state["WheelOfFortuneSpins"] ?? 0;
        if ((bool?)request["mushroom"] == true)
        {
            if (((int?)state["Mushrooms"] ?? 0) < 1)
                return Error("NoMushrooms");
            state["Mushrooms"] = (int)state["Mushrooms"]! - 1;
        }
        else if (spins > 0)
        {
            if (((int?)state["LuckyCoins"] ?? 0) < 1)
                return Error("NoLuckyCoins");
            state["LuckyCoins"] = (int)state["LuckyCoins"]! - 1;
        }
        long gold = 10L * ((int?)state["Level"] ?? 1);
        state["Gold"] = ((long?)state["Gold"] ?? 0) + gold;
        state["WheelOfFortuneSpins"] = spins + 1;
        return $"{gold} gold";
    }
}
