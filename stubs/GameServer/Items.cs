// The game server stand-in's item rules: a character's bag ("Bag": array, null for a free slot), its
// equipment ("Equipment": {"Weapon": {...}}), its companions' equipment, the mannequin, the weapon and
// charm shops, the toilet, the witch, the blacksmith and the attributes, each applied by the plainest rule.
using Newtonsoft.Json.Linq;

namespace GameServer;

public partial class World
{
    private static readonly string[] Consumables = { "Potion", "MagicPotion", "MushroomBundle", "GoldBundle", "HourglassBundle", "Mount", "Voucher" };
    private static readonly string[] Slots = { "Weapon", "Shield", "Armor", "Boots", "Gloves", "Helmet", "Amulet", "Necklace", "Ring", "Helpingtool" };

    private static JArray Bag(JObject state) => (JArray)(state["Bag"] ??= new JArray());

    /// <summary>The bag item at "from"/"to" of the request, or null for a free or missing slot.</summary>
    private static JObject? BagItem(JObject state, int index) =>
        index >= 0 && index < Bag(state).Count ? Bag(state)[index] as JObject : null;

    private static bool InBag(JObject state, int index) => index >= 0 && index < Bag(state).Count;

    /// <summary>The one who wears: the character, or the companion the request names.</summary>
    private static JObject? Wearer(JObject state, JObject request)
    {
        string? companion = (string?)request["companion"];
        return companion == null ? state : state["Companions"]?[companion] as JObject;
    }

    private static JObject Equipment(JObject wearer) => (JObject)(wearer["Equipment"] ??= new JObject());

    private static long Number(JObject obj, string key) => (long?)obj[key] ?? 0;

    /// <summary>Puts on a bag item (swapping with the worn one), uses a consumable, or sockets a gem into the worn item of kind "target".</summary>
    public JToken? Cmd_equip(JObject character, JObject request)
    {
        var state = State(character);
        int from = (int?)request["from"] ?? -1;
        var item = BagItem(state, from);
        var wearer = Wearer(state, request);
        if (item == null || wearer == null)
            return Error("NoItem");
        string kind = (string?)item["Position"] ?? "";
        if (request["target"] != null)
        {
            var worn = Equipment(wearer)[(string?)request["target"] ?? ""] as JObject;
            if (kind != "Gem" || worn == null || (bool?)worn["HasSocket"] != true)
                return Error("NoSocket");
            worn["Gem"] = item;
        }
        else if (Consumables.Contains(kind))
        {
            if (kind is "Potion" or "MagicPotion")
            {
                item["Expires"] = Now.AddDays(7);
                string slot = new[] { "Potion1", "Potion2", "Potion3" }.FirstOrDefault(p => state[p] is not JObject) ?? "Potion1";
                state[slot] = item;
            }
            else if (kind == "MushroomBundle")
                state["Mushrooms"] = Number(state, "Mushrooms") + Number(item, "Value");
            else if (kind == "GoldBundle")
                state["Gold"] = Number(state, "Gold") + Number(item, "Value");
        }
        else
        {
            if (!Slots.Contains(kind))
                return Error("NotWearable", kind);
            string itemClass = (string?)item["Class"] ?? "None";
            if (itemClass != "None" && itemClass != (string?)wearer["Class"])
                return Error("WrongClass", itemClass);
            Bag(state)[from] = Equipment(wearer)[kind] ?? JValue.CreateNull();
            Equipment(wearer)[kind] = item;
            return null;
        }
        Bag(state)[from] = JValue.CreateNull();
        return null;
    }

    /// <summary>Takes off the item of "slot" into the free bag slot "to".</summary>
    public JToken? Cmd_unequip(JObject character, JObject request)
    {
        var state = State(character);
        int to = (int?)request["to"] ?? -1;
        var wearer = Wearer(state, request);
        string slot = (string?)request["slot"] ?? "";
        if (wearer == null || Equipment(wearer)[slot] is not JObject worn)
            return Error("NoItem");
        if (!InBag(state, to) || BagItem(state, to) != null)
            return Error("BagSlotTaken");
        Bag(state)[to] = worn;
        Equipment(wearer).Remove(slot);
        return null;
    }

    /// <summary>Moves a bag item to another slot, swapping with what lies there.</summary>
    public JToken? Cmd_moveItem(JObject character, JObject request)
    {
        var state = State(character);
        int from = (int?)request["from"] ?? -1, to = (int?)request["to"] ?? -1;
        if (BagItem(state, from) == null || !InBag(state, to))
            return Error("NoItem");
        var moved = Bag(state)[from];
        Bag(state)[from] = Bag(state)[to];
        Bag(state)[to] = moved;
        return null;
    }

    /// <summary>Throws a bag item into the toilet, once a day.</summary>
    public JToken? Cmd_putWC(JObject character, JObject request)
    {
        var state = State(character);
        int from = (int?)request["from"] ?? -1;
        var toilet = (JObject)(state["Toilet"] ??= new JObject());
        if ((bool?)toilet["Used"] == true)
            return Error("Refused", "toilet used today");
        if (BagItem(state, from) == null)
            return Error("NoItem");
        Bag(state)[from] = JValue.CreateNull();
        toilet["Used"] = true;
        return null;
    }

    /// <summary>Throws a bag item of the kind the witch wants into her cauldron: a quarter fuller.</summary>
    public JToken? Cmd_witchDrop(JObject character, JObject request)
    {
        var state = State(character);
        int from = (int?)request["from"] ?? -1;
        var witch = (JObject)(state["Witch"] ??= new JObject());
        var item = BagItem(state, from);
        if (item == null || (string?)item["Position"] != (string?)witch["ItemNeeded"])
            return Error("Refused", "the witch wants " + witch["ItemNeeded"]);
        Bag(state)[from] = JValue.CreateNull();
        witch["Progress"] = Math.Min(100, ((double?)witch["Progress"] ?? 0) + 25);
        return null;
    }

    private static readonly Dictionary<string, string> Enchantments = new()
    {
        ["Weapon"] = "SwordOfVengeance", ["Helmet"] = "MariosBeard", ["Boots"] = "Boots36960Feet", ["Armor"] = "ShadowOfTheCowboy",
        ["Amulet"] = "ThirstyWanderer", ["Necklace"] = "UnholyAcquisitiveness", ["Gloves"] = "GraveRobbersPrayer",
        ["Ring"] = "RobberBaronRitual", ["Helpingtool"] = "AdventurersArchaeologicalAura"
    };

    /// <summary>The witch enchants the worn item of "slot" for 100 gold.</summary>
    public JToken? Cmd_enchant(JObject character, JObject request)
    {
        var state = State(character);
        var wearer = Wearer(state, request);
        string slot = (string?)request["slot"] ?? "";
        if (wearer == null || Equipment(wearer)[slot] is not JObject worn || !Enchantments.TryGetValue(slot, out var enchantment))
            return Error("NoItem");
        if (Number(state, "Gold") < 100)
            return Error("NoGold");
        state["Gold"] = Number(state, "Gold") - 100;
        worn["Enchantment"] = enchantment;
        return null;
    }

    /// <summary>Buys "count" points of "skill" at its price; each point makes the next 10 gold dearer.</summary>
    public JToken? Cmd_skillUp(JObject character, JObject request)
    {
        var state = State(character);
        string skill = (string?)request["skill"] ?? "";
        int count = (int?)request["count"] ?? 1;
        var prices = (JObject)(state["AttributePrices"] ??= new JObject());
        var attributes = (JObject)(state["BaseAttributes"] ??= new JObject());
        for (int i = 0; i < count; i++)
        {
            long price = Number(prices, skill);
            if (price <= 0 || Number(state, "Gold") < price)
                return Error("NoGold");
            state["Gold"] = Number(state, "Gold") - price;
            attributes[skill] = Number(attributes, skill) + 1;
            prices[skill] = price + 10;
        }
        return null;
    }

    public JToken? Cmd_setDescription(JObject character, JObject request)
    {
        State(character)["Description"] = (string?)request["description"] ?? "";
        return null;
    }

    /// <summary>Swaps the worn equipment with the mannequin's.</summary>
    public JToken? Cmd_swapMannequin(JObject character, JObject request)
    {
        var state = State(character);
        if (state["Manequin"] is not JObject mannequin)
            return Error("NoMannequin");
        state["Manequin"] = Equipment(state);
        state["Equipment"] = mannequin;
        return null;
    }

    /// <summary>Sells a bag item for its price in gold.</summary>
    public JToken? Cmd_sell(JObject character, JObject request)
    {
        var state = State(character);
        int from = (int?)request["from"] ?? -1;
        var item = BagItem(state, from);
        if (item == null)
            return Error("NoItem");
        state["Gold"] = Number(state, "Gold") + Number(item, "SellPrice");
        Bag(state)[from] = JValue.CreateNull();
        return null;
    }

    /// <summary>The blacksmith turns a wearable bag item into metal (its level) and arcane (half its level).</summary>
    public JToken? Cmd_dismantle(JObject character, JObject request)
    {
        var state = State(character);
        int from = (int?)request["from"] ?? -1;
        var item = BagItem(state, from);
        if (item == null || !Slots.Contains((string?)item["Position"]))
            return Error("NoItem");
        long level = Number(item, "ItemQuality");
        state["Metal"] = Number(state, "Metal") + level;
        state["Arcane"] = Number(state, "Arcane") + level / 2;
        Bag(state)[from] = JValue.CreateNull();
        return null;
    }

    private static JArray Offers(JObject state, string? shop) =>
        (JArray)(((JObject)(state[shop == "charm" ? "CharmStore" : "WeaponStore"] ??= new JObject()))["Offers"] ??= new JArray());

    private static readonly string[] PotionKinds = { "Strength", "Dexterity", "Intelligence", "Constitution", "Luck", "Life" };

    /// <summary>New goods for one mushroom: the first offer goes to the end of the row; in the potion shop ("potion") each offer turns into the next kind, of the same size and price.</summary>
    public JToken? Cmd_browseShop(JObject character, JObject request)
    {
        var state = State(character);
        if (Number(state, "Mushrooms") < 1)
            return Error("NoMushrooms");
        state["Mushrooms"] = Number(state, "Mushrooms") - 1;
        if ((string?)request["shop"] == "potion")
        {
            foreach (var potion in ((JArray)(state["PotionShop"] ??= new JArray())).OfType<JObject>())
                potion["Type"] = PotionKinds[(Array.IndexOf(PotionKinds, (string?)potion["Type"]) + 1) % PotionKinds.Length];
            return null;
        }
        var offers = Offers(state, (string?)request["shop"]);
        if (offers.Count > 0)
        {
            var first = offers[0];
            offers.RemoveAt(0);
            offers.Add(first);
        }
        return null;
    }

    /// <summary>Buys offer "index" into the free bag slot "to" for its gold and mushroom price.</summary>
    public JToken? Cmd_buy(JObject character, JObject request)
    {
        var state = State(character);
        var offers = Offers(state, (string?)request["shop"]);
        int index = (int?)request["index"] ?? -1, to = (int?)request["to"] ?? -1;
        if (index < 0 || index >= offers.Count || offers[index] is not JObject offer)
            return Error("NoOffer");
        if (!InBag(state, to) || BagItem(state, to) != null)
            return Error("BagSlotTaken");
        long gold = Number(offer, "SellPrice"), mushrooms = Number(offer, "MushroomPrice");
        if (Number(state, "Gold") < gold || Number(state, "Mushrooms") < mushrooms)
            return Error("NoGold");
        state["Gold"] = Number(state, "Gold") - gold;
        state["Mushrooms"] = Number(state, "Mushrooms") - mushrooms;
        Bag(state)[to] = offer;
        offers[index] = JValue.CreateNull();
        return null;
    }
}
