// Stand-in for the game server's tavern (part of the game's server stand-in): the state's "Quests"
// are the three offers ({"Duration" in seconds, "Gold", "Experience", "Item"}); a quest (Cmd_quest
// in World.cs) takes its Duration of thirst and ends after it with its rewards.
using Newtonsoft.Json.Linq;

namespace GameServer;

public partial class World
{
    /// <summary>The started offer makes room for a new one of the same length (the world's times stay short), its rewards drawn between half and one and a half of the old.</summary>
    private static void NewOffer(JArray quests, int index)
    {
        var old = (JObject)quests[index];
        var offer = (JObject)old.DeepClone();
        offer["Gold"] = (long)(((long?)old["Gold"] ?? 0) * (0.5 + Random.Shared.NextDouble()));
        offer["Experience"] = (long)(((long?)old["Experience"] ?? 0) * (0.5 + Random.Shared.NextDouble()));
        quests[index] = offer;
    }

    /// <summary>Ends the running quest at once with its rewards: {"with": "mushroom"} pays a mushroom, {"with": "hourglass"} an hourglass (QuickSandGlassAmount).</summary>
    public JToken? Cmd_skipquest(JObject character, JObject request)
    {
        var state = State(character);
        if ((string?)state["CurrentAction"] != "Quest")
            return Error("NoQuest");
        string key = (string?)request["with"] == "hourglass" ? "QuickSandGlassAmount" : "Mushrooms";
        int owned = (int?)state[key] ?? 0;
        if (owned < 1)
            return Error("NotEnough", key);
        state[key] = owned - 1;
        state["BusyUntil"] = Now;
        Advance(character);
        return null;
    }
}
