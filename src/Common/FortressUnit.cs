using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>Soldiers, magicians or archers of the fortress: how many, how many fit, what one costs.</summary>
public class FortressUnit
{
    public FortressUnit(Fortress fortress, FortressUnitType type)
    {
        Fortress = fortress;
        Type = type;
        foreach (var cost in Enum.GetValues<CostType>())
            TrainingCosts[cost] = UpgradeCosts[cost] = 0;
    }

    [JsonIgnore] public Fortress Fortress { get; }
    [JsonIgnore] public FortressUnitType Type { get; }

    public int Count { get; set; }
    public int MaxCount { get; set; }
    /// <summary>What one unit costs (gold in copper, the duration in seconds).</summary>
    public Dictionary<CostType, long> TrainingCosts { get; } = new();
    /// <summary>The units' level, raised as the underworld's units are.</summary>
    public int Level { get; set; }
    /// <summary>What the next level costs (wood, stone, gold in copper).</summary>
    public Dictionary<CostType, long> UpgradeCosts { get; } = new();

    public int AvailableTrainingSlots() => Math.Max(0, MaxCount - Count);

    public Response Upgrade() => Fortress.Account.Send(new Command("fortress_unit", new { unit = Type.ToString() }));

    public Response Train(int count) => Fortress.Account.Send(new Command("fortress_train", new { unit = Type.ToString(), count }));
}
