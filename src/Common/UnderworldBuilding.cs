using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>A building of the underworld: its level, what its next level costs, and its actions.</summary>
public class UnderworldBuilding
{
    public UnderworldBuilding(Underworld underworld, UnderworldBuildingType type)
    {
        Underworld = underworld;
        BuildingType = type;
        foreach (var cost in Enum.GetValues<CostType>())
            UpgradeCosts[cost] = 0;
    }

    [JsonIgnore] public Underworld Underworld { get; }
    [JsonIgnore] public UnderworldBuildingType BuildingType { get; }

    public int Level { get; set; }
    public int MaxLevel { get; set; } = 15;
    /// <summary>What the next level costs (gold in copper, souls, the time in seconds).</summary>
    public Dictionary<CostType, long> UpgradeCosts { get; } = new();

    /// <summary>Nothing of what is checked keeps the next upgrade back.</summary>
    public bool IsUpgradable(bool upgrades, bool maxLevel, bool gold, bool souls) =>
        !(upgrades && Underworld.BuildingUpgrade != UnderworldBuildingType.None) &&
        !(maxLevel && Level >= MaxLevel) &&
        !(gold && Underworld.Account.Gold < UpgradeCosts[CostType.Gold]) &&
        !(souls && Underworld.Resources[UnderworldResourceType.Souls].Saved < UpgradeCosts[CostType.Souls]);

    public Response StartUpgrade() => Send("underworld_upgrade");

    /// <summary>Stops the running upgrade of this building; the costs come back.</summary>
    public Response AbortUpgrade() => Send("underworld_abort");

    /// <summary>Takes the finished upgrade over: the level rises.</summary>
    public Response FinishUpgrade() => Send("underworld_finish");

    private Response Send(string command) => Underworld.Account.Send(new Command(command, new { building = BuildingType.ToString() }));
}
