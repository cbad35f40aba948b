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
}
