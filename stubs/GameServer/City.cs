// Stand-in for the game server's lucky wheel and mount stable in the city (part of the game's server stand-in).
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

    /// <summary>Gold (times the level) and mushrooms a mount costs; it carries the character for MountDays days.</summary>
    private static readonly Dictionary<string, (long Gold, int Mushrooms)> MountPrices = new()
    {
        ["Cow"] = (10, 0), ["Horse"] = (50, 0), ["Tiger"] = (100, 1), ["Griffin"] = (0, 25), ["Unicorn"] = (0, 50)
    };

    public const int MountDays = 14;

    /// <summary>Buys a mount {"mount", "maxGold"}: refused when its gold is more than maxGold or the mushrooms are too few; the same mount adds its days, another replaces it.</summary>
    public JToken? Cmd_buymount(JObject character, JObject request)
    {
        var state = State(character);
        string mount = (string?)request["mount"] ?? "";
        if (!MountPrices.TryGetValue(mount, out var price))
            return Error("NoMount", mount);
        long gold = price.Gold * ((int?)state["Level"] ?? 1);
        if (gold > ((long?)request["maxGold"] ?? 0) || gold > ((long?)state["Gold"] ?? 0))
            return Error("ERR_PLAYER_NO_MONEY");
        if (((int?)state["Mushrooms"] ?? 0) < price.Mushrooms)
            return Error("NoMushrooms");
        state["Gold"] = ((long?)state["Gold"] ?? 0) - gold;
        state["Mushrooms"] = ((int?)state["Mushrooms"] ?? 0) - price.Mushrooms;
        var end = (DateTime?)state["MountEnd"] is { } old && old > Now && (string?)state["Mount"] == mount ? old : Now;
        state["Mount"] = mount;
        state["MountEnd"] = end.AddDays(MountDays);
        return null;
    }
}
