namespace TorleLix.Common;

/// <summary>The first thing that keeps a fortress building from its next upgrade.</summary>
public enum BuildingUpgradeRequirements
{
    None,
    /// <summary>Another building is being upgraded.</summary>
    TooManyUpgrades,
    /// <summary>Only the fortress itself may rise above the fortress's level.</summary>
    BuildingPreRequisitesNotMet,
    /// <summary>The building is at work (the gem mine searching).</summary>
    BuildingBusy,
    MaxLevel,
    NotEnoughGold,
    /// <summary>Not enough wood.</summary>
    NotEnoughWoodOrStone,
    /// <summary>Not enough stone.</summary>
    NotEnoughStoneOrWood
}
