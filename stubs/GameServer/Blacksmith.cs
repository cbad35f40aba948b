// Stand-in for the game server's blacksmith upgrades (part of the game's server stand-in): a worn item
// (the character's or a companion's) upgraded with the state's "Metal" and "Arcane".
using Newtonsoft.Json.Linq;

namespace GameServer;

public partial class World
{
    private static readonly string[] UpgradedValues = { "Strength", "Dexterity", "Intelligence", "Constitution", "Luck", "Armor" };

    /// <summary>
    /// Upgrades the worn item of "slot" (a companion's with "companion"): the n-th upgrade costs n times
    /// the item's quality in metal and half of that in arcane, at most 20, and raises each of its values by one.
    /// </summary>
    public JToken? Cmd_upgrade(JObject character, JObject request)
    {
        var state = State(character);
        var wearer = Wearer(state, request);
        if (wearer == null || Equipment(wearer)[(string?)request["slot"] ?? ""] is not JObject item)
            return Error("NoItem");
        long next = Number(item, "UpgradeCount") + 1, metal = next * Number(item, "ItemQuality"), arcane = metal / 2;
        if (next > 20)
            return Error("MaxUpgrades");
        if (Number(state, "Metal") < metal || Number(state, "Arcane") < arcane)
            return Error("NoMetal");
        state["Metal"] = Number(state, "Metal") - metal;
        state["Arcane"] = Number(state, "Arcane") - arcane;
        item["UpgradeCount"] = next;
        foreach (var value in UpgradedValues.Where(v => Number(item, v) > 0))
            item[value] = Number(item, value) + 1;
        return null;
    }
}
