// Stand-in for the game's fortress and underworld: the character's state holds a "Fortress" and an
// "Underworld" object (keys as the program's Fortress and Underworld read them); each command is
// applied by the plainest rule: costs paid, the level raised once the time has passed and the
// upgrade is finished (a unit's level at once), what a building produced moved to the stock.
using Newtonsoft.Json.Linq;

namespace GameServer;

public partial class World
{
    private static JObject? Part(JObject character, string name) => State(character)[name] as JObject;

    private static JObject Child(JObject parent, string key, string name) =>
        (JObject)((JObject)(parent[key] ??= new JObject()))[name]!;

    private static long Number(JToken? token, string key) => (long?)token?[key] ?? 0;

    // ---- upgrades (both): {"building": name} ----

    /// <summary>Pays the next level's costs from the stocks named in pay (cost key → where it is paid from) and starts the upgrade.</summary>
    private static JToken? StartUpgrade(JObject part, string runningKey, string none, string? building, string timeKey, Dictionary<string, JObject> pay, string keyOf)
    {
        if ((string?)part[runningKey] is { } running && running != none)
            return Error("Busy", running);
        if (building == null || (part["Buildings"] as JObject)?[building] is not JObject b)
            return Error("NoBuilding", building ?? "");
        var costs = b["UpgradeCosts"] as JObject ?? new JObject();
        foreach (var (cost, stock) in pay)
            if (Number(stock, cost == "Gold" ? "Gold" : keyOf) < Number(costs, cost))
                return Error("NotEnough", cost);
        foreach (var (cost, stock) in pay)
        {
            string key = cost == "Gold" ? "Gold" : keyOf;
            stock[key] = Number(stock, key) - Number(costs, cost);
        }
        part[runningKey] = building;
        part["UpgradeBegan"] = Now;
        part["UpgradeFinish"] = Now.AddSeconds(Number(costs, timeKey));
        return null;
    }

    /// <summary>Ends the running upgrade of the building: aborted, the costs come back; finished, the level rises.</summary>
    private static JToken? EndUpgrade(JObject part, string runningKey, string none, string? building, bool finish, Dictionary<string, JObject> pay, string keyOf, JObject state, bool mushrooms)
    {
        if ((string?)part[runningKey] != building || building == null || building == none)
            return Error("NotUpgrading", building ?? "");
        var b = (JObject)part["Buildings"]![building]!;
        var costs = b["UpgradeCosts"] as JObject ?? new JObject();
        if (finish)
        {
            if ((DateTime?)part["UpgradeFinish"] > Now)
            {
                if (!mushrooms || Number(state, "Mushrooms") < 1)
                    return Error("NotFinished");
                state["Mushrooms"] = Number(state, "Mushrooms") - 1;
            }
            long level = Number(b, "Level");
            b["Level"] = level + 1;
            foreach (var cost in costs.Properties().ToList())
                cost.Value = (long)cost.Value * (level + 2) / (level + 1);
        }
        else
        {
            foreach (var (cost, stock) in pay)
            {
                string key = cost == "Gold" ? "Gold" : keyOf;
                stock[key] = Number(stock, key) + Number(costs, cost);
            }
        }
        part[runningKey] = none;
        part["UpgradeBegan"] = null;
        part["UpgradeFinish"] = null;
        return null;
    }

    /// <summary>What the resource's building produced since its last gathering (PerHour, up to MaxInBuilding).</summary>
    private static long InBuilding(JObject resource)
    {
        double hours = Math.Max(0, (Now - ((DateTime?)resource["Since"] ?? Now)).TotalHours);
        return Math.Min(Number(resource, "MaxInBuilding"), (long)(Number(resource, "PerHour") * hours));
    }

    /// <summary>Moves what the building holds to a stock (Saved up to MaxSave) or to the character (its key); what does not fit stays. The fortress event ("Fortress") doubles it.</summary>
    private static void Gather(JObject resource, JObject state, string? characterKey)
    {
        long produced = InBuilding(resource) * (EventOn(state, "Fortress") ? 2 : 1);
        long moved = characterKey != null ? produced : Math.Min(produced, Number(resource, "MaxSave") - Number(resource, "Saved"));
        if (characterKey != null)
            state[characterKey] = Number(state, characterKey) + moved;
        else
            resource["Saved"] = Number(resource, "Saved") + moved;
        long perHour = Math.Max(1, Number(resource, "PerHour"));
        resource["Since"] = Now.AddHours(-(double)(produced - moved) / perHour);
        if (characterKey == "Experience")
            LevelUp(state);
    }

    private static Dictionary<string, JObject> FortressCosts(JObject character, JObject fortress) => new()
    {
        ["Wood"] = Child(fortress, "Resources", "Wood"),
        ["Stone"] = Child(fortress, "Resources", "Stone"),
        ["Gold"] = State(character)
    };

    private static Dictionary<string, JObject> UnderworldCosts(JObject character, JObject underworld) => new()
    {
        ["Souls"] = Child(underworld, "Resources", "Souls"),
        ["Gold"] = State(character)
    };

    // ---- the fortress ----

    public JToken? Cmd_fortress_upgrade(JObject character, JObject request) =>
        Part(character, "Fortress") is not { } f ? Error("NoFortress")
            : StartUpgrade(f, "CurrentBuildingUpgrade", "Dismantle", (string?)request["building"], "Duration", FortressCosts(character, f), "Saved");

    public JToken? Cmd_fortress_abort(JObject character, JObject request) =>
        Part(character, "Fortress") is not { } f ? Error("NoFortress")
            : EndUpgrade(f, "CurrentBuildingUpgrade", "Dismantle", (string?)request["building"], false, FortressCosts(character, f), "Saved", State(character), false);

    /// <summary>{"building", "mushrooms"}: before its time only for a mushroom.</summary>
    public JToken? Cmd_fortress_finish(JObject character, JObject request) =>
        Part(character, "Fortress") is not { } f ? Error("NoFortress")
            : EndUpgrade(f, "CurrentBuildingUpgrade", "Dismantle", (string?)request["building"], true, FortressCosts(character, f), "Saved", State(character), (bool?)request["mushrooms"] ?? false);

    /// <summary>{"resource": Wood, Stone or Experience}: wood and stone to the stock, experience to the character.</summary>
    public JToken? Cmd_fortress_gather(JObject character, JObject request)
    {
        if (Part(character, "Fortress") is not { } f)
            return Error("NoFortress");
        string resource = (string?)request["resource"] ?? "";
        if ((f["Resources"] as JObject)?[resource] is not JObject r)
            return Error("NoResource", resource);
        Gather(r, State(character), resource == "Experience" ? "Experience" : null);
        return null;
    }

    /// <summary>Starts the gem mine's search; it takes GemSearchDuration seconds (60 when not given).</summary>
    public JToken? Cmd_fortress_gemsearch(JObject character, JObject request)
    {
        if (Part(character, "Fortress") is not { } f)
            return Error("NoFortress");
        if (Number(f["Buildings"]?["GemMine"], "Level") < 1)
            return Error("NoGemMine");
        if (f["GemSearchFinish"] is JValue { Type: JTokenType.Date })
            return Error("Busy", "GemSearch");
        f["GemSearchFinish"] = Now.AddSeconds((long?)f["GemSearchDuration"] ?? 60);
        return null;
    }

    /// <summary>{"mushrooms"}: ends the search once its time has passed (before, for a mushroom); the gem found counts in Gems.</summary>
    public JToken? Cmd_fortress_gemfinish(JObject character, JObject request)
    {
        if (Part(character, "Fortress") is not { } f)
            return Error("NoFortress");
        var state = State(character);
        if ((DateTime?)f["GemSearchFinish"] is not { } finish)
            return Error("NoSearch");
        if (finish > Now)
        {
            if (!((bool?)request["mushrooms"] ?? false) || Number(state, "Mushrooms") < 1)
                return Error("NotFinished");
            state["Mushrooms"] = Number(state, "Mushrooms") - 1;
        }
        f["Gems"] = Number(f, "Gems") + 1;
        f["GemSearchFinish"] = null;
        return null;
    }

    /// <summary>{"unit", "count"}: pays count times the unit's TrainingCosts; the units join at once, up to MaxCount.</summary>
    public JToken? Cmd_fortress_train(JObject character, JObject request)
    {
        if (Part(character, "Fortress") is not { } f)
            return Error("NoFortress");
        string name = (string?)request["unit"] ?? "";
        if ((f["Units"] as JObject)?[name] is not JObject unit)
            return Error("NoUnit", name);
        long count = (long?)request["count"] ?? 0;
        if (count < 1 || Number(unit, "Count") + count > Number(unit, "MaxCount"))
            return Error("NoRoom");
        var costs = unit["TrainingCosts"] as JObject ?? new JObject();
        var pay = FortressCosts(character, f);
        foreach (var (cost, stock) in pay)
            if (Number(stock, cost == "Gold" ? "Gold" : "Saved") < count * Number(costs, cost))
                return Error("NotEnough", cost);
        foreach (var (cost, stock) in pay)
        {
            string key = cost == "Gold" ? "Gold" : "Saved";
            stock[key] = Number(stock, key) - count * Number(costs, cost);
        }
        unit["Count"] = Number(unit, "Count") + count;
        return null;
    }

    /// <summary>{"unit"}: pays the unit's UpgradeCosts (wood, stone, gold); its level rises and the next level costs in proportion, as the underworld's units.</summary>
    public JToken? Cmd_fortress_unit(JObject character, JObject request)
    {
        if (Part(character, "Fortress") is not { } f)
            return Error("NoFortress");
        string name = (string?)request["unit"] ?? "";
        if ((f["Units"] as JObject)?[name] is not JObject unit || unit["UpgradeCosts"] is not JObject costs)
            return Error("NoUnit", name);
        var pay = FortressCosts(character, f);
        foreach (var (cost, stock) in pay)
            if (Number(stock, cost == "Gold" ? "Gold" : "Saved") < Number(costs, cost))
                return Error("NotEnough", cost);
        foreach (var (cost, stock) in pay)
        {
            string key = cost == "Gold" ? "Gold" : "Saved";
            stock[key] = Number(stock, key) - Number(costs, cost);
        }
        long level = Number(unit, "Level");
        unit["Level"] = level + 1;
        foreach (var cost in costs.Properties().ToList())
            cost.Value = (long)cost.Value * (level + 2) / (level + 1);
        return null;
    }

    // ---- the underworld ----

    public JToken? Cmd_underworld_upgrade(JObject character, JObject request) =>
        Part(character, "Underworld") is not { } u ? Error("NoUnderworld")
            : StartUpgrade(u, "BuildingUpgrade", "None", (string?)request["building"], "Time", UnderworldCosts(character, u), "Saved");

    public JToken? Cmd_underworld_abort(JObject character, JObject request) =>
        Part(character, "Underworld") is not { } u ? Error("NoUnderworld")
            : EndUpgrade(u, "BuildingUpgrade", "None", (string?)request["building"], false, UnderworldCosts(character, u), "Saved", State(character), false);

    public JToken? Cmd_underworld_finish(JObject character, JObject request) =>
        Part(character, "Underworld") is not { } u ? Error("NoUnderworld")
            : EndUpgrade(u, "BuildingUpgrade", "None", (string?)request["building"], true, UnderworldCosts(character, u), "Saved", State(character), false);

    /// <summary>{"resource": Souls, Gold or Experience}: souls to the stock, gold and experience to the character.</summary>
    public JToken? Cmd_underworld_gather(JObject character, JObject request)
    {
        if (Part(character, "Underworld") is not { } u)
            return Error("NoUnderworld");
        string resource = (string?)request["resource"] ?? "";
        if ((u["Resources"] as JObject)?[resource] is not JObject r)
            return Error("NoResource", resource);
        Gather(r, State(character), resource == "Souls" ? null : resource);
        return null;
    }

    /// <summary>{"unit"}: pays the unit's UpgradeCost in souls; its level rises and the next level costs in proportion.</summary>
    public JToken? Cmd_underworld_unit(JObject character, JObject request)
    {
        if (Part(character, "Underworld") is not { } u)
            return Error("NoUnderworld");
        string name = (string?)request["unit"] ?? "";
        if ((u["Units"] as JObject)?[name] is not JObject unit)
            return Error("NoUnit", name);
        var souls = Child(u, "Resources", "Souls");
        long cost = Number(unit, "UpgradeCost"), level = Number(unit, "Level");
        if (Number(souls, "Saved") < cost)
            return Error("NotEnough", "Souls");
        souls["Saved"] = Number(souls, "Saved") - cost;
        unit["Level"] = level + 1;
        unit["UpgradeCost"] = cost * (level + 2) / (level + 1);
        return null;
    }
}
