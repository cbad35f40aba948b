using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>A building of the fortress: its level, what its next level costs, and its actions.</summary>
public class FortressBuilding
{
    public FortressBuilding(Fortress fortress, FortressBuildingType type)
    {
        Fortress = fortress;
        BuildingType = type;
        foreach (var cost in Enum.GetValues<CostType>())
            UpgradeCosts[cost] = 0;
    }

    [JsonIgnore] public Fortress Fortress { get; }
    [JsonIgnore] public FortressBuildingType BuildingType { get; }

    public int Level { get; set; }
    public int MaxLevel { get; set; } = 20;
    /// <summary>What the next level costs (gold in copper, the duration in seconds).</summary>
    public Dictionary<CostType, long> UpgradeCosts { get; } = new();

    /// <summary>The first of the checked requirements that the next upgrade misses, or None.</summary>
    public BuildingUpgradeRequirements GetMissingUpgradeRequirement(bool upgrades, bool prerequisites, bool busy, bool maxLevel, bool gold, bool resources)
    {
        if (upgrades && Fortress.CurrentBuildingUpgrade != FortressBuildingType.Dismantle)
            return BuildingUpgradeRequirements.TooManyUpgrades;
        if (prerequisites && BuildingType != FortressBuildingType.Fortress && Level >= Fortress.Level)
            return BuildingUpgradeRequirements.BuildingPreRequisitesNotMet;
        if (busy && BuildingType == FortressBuildingType.GemMine && Fortress.GemSearchFinish != default)
            return BuildingUpgradeRequirements.BuildingBusy;
        if (maxLevel && Level >= MaxLevel)
            return BuildingUpgradeRequirements.MaxLevel;
        if (gold && Fortress.Account.Gold < UpgradeCosts[CostType.Gold])
            return BuildingUpgradeRequirements.NotEnoughGold;
        if (resources && Fortress.Resources[FortressResourceType.Wood].Saved < UpgradeCosts[CostType.Wood])
            return BuildingUpgradeRequirements.NotEnoughWoodOrStone;
        if (resources && Fortress.Resources[FortressResourceType.Stone].Saved < UpgradeCosts[CostType.Stone])
            return BuildingUpgradeRequirements.NotEnoughStoneOrWood;
        return BuildingUpgradeRequirements.None;
    }

    /// <summary>Starts the upgrade to the next level; with checkRequirements only when nothing is missing.</summary>
    public Response? StartUpgrade(bool checkRequirements)
    {
        if (checkRequirements && GetMissingUpgradeRequirement(true, true, true, true, true, true) != BuildingUpgradeRequirements.None)
            return null;
        return Send("fortress_upgrade");
    }

    /// <summary>Stops the running upgrade of this building; the costs come back.</summary>
    public Response AbortUpgrade() => Send("fortress_abort");

    /// <summary>Takes the finished upgrade over (the level rises); with mushrooms also before its time.</summary>
    public Response FinishUpgrade(bool useMushrooms) =>
        Fortress.Account.Send(new Command("fortress_finish", new { building = BuildingType.ToString(), mushrooms = useMushrooms }));

    /// <summary>The gem mine can search: it is built and no search runs (or, with finishedToo, the running one is over).</summary>
    public bool IsSearchPossible(bool finishedToo) =>
        BuildingType == FortressBuildingType.GemMine && Level > 0 &&
        (Fortress.GemSearchFinish == default || (finishedToo && Fortress.IsGemSearchFinishable()));

    public Response StartSearch() => Fortress.Account.Send(new Command("fortress_gemsearch"));

    /// <summary>Ends the gem search and takes its gem; with mushrooms also before its time.</summary>
    public Response FinishSearch(bool useMushrooms, bool log)
    {
        var response = Fortress.Account.Send(new Command("fortress_gemfinish", new { mushrooms = useMushrooms }));
        if (log && !response.IsError)
            Fortress.Account.Log.writeLog("Gem search finished", LogWeight.Action, LogSource.CORE);
        return response;
    }

    private Response Send(string command) => Fortress.Account.Send(new Command(command, new { building = BuildingType.ToString() }));
}
