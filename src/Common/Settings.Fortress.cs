/*
 * Holds the account's fortress options, each property reading its default through Get and writing
 * through Set.
 */
namespace TorleLix.Common;

/// <summary>The account's fortress settings.</summary>
public partial class Settings
{
    /// <summary>
    /// Defaults to FortressResourceType.None.
    /// </summary>
    public FortressResourceType GatherFortressItems { get => Get(FortressResourceType.None); set => Set(value); }
    /// <summary>
    /// The gather time and both stop bounds default to TimeSpan.Zero, so the stop window starts
    /// with its start equal to its end.
    /// </summary>
    public TimeSpan GatherFortressTime { get => Get(TimeSpan.Zero); set => Set(value); }
    public TimeSpan GatherStopFrom { get => Get(TimeSpan.Zero); set => Set(value); }
    public TimeSpan GatherStopUntil { get => Get(TimeSpan.Zero); set => Set(value); }
    public bool BuildFortressMagicians { get => Get(false); set => Set(value); }
    public bool BuildFortressArcher { get => Get(false); set => Set(value); }
    public bool BuildFortressSoldier { get => Get(false); set => Set(value); }
    public bool UpgradeFortressBuilding { get => Get(false); set => Set(value); }
    public bool PreferBuildingGroupBonus { get => Get(false); set => Set(value); }
    public bool IgnoreUnitBuildings { get => Get(false); set => Set(value); }
    public bool FortressSearchGems { get => Get(false); set => Set(value); }
    public bool FortressSearchGemsLongGuard { get => Get(false); set => Set(value); }
    public bool FortressSearchGemsEnableSkip { get => Get(false); set => Set(value); }
    /// <summary>
    /// Also defaults to TimeSpan.Zero, while the skip flag above stays off.
    /// </summary>
    public TimeSpan FortressSearchGemsSkipAtTime { get => Get(TimeSpan.Zero); set => Set(value); }
    public bool UpgradeFortressSoldier { get => Get(false); set => Set(value); }
    public bool UpgradeFortressArcher { get => Get(false); set => Set(value); }
    public bool UpgradeFortressMagician { get => Get(false); set => Set(value); }
    public bool FortressGatherEventAware { get => Get(false); set => Set(value); }
    /// <summary>
    /// Defaults to BuildingOrder.GetExpForLevel; FortressOrderPriority below starts as an empty
    /// list of LocalizedEnum building types.
    /// </summary>
    public BuildingOrder FortressBuildingOrder { get => Get(BuildingOrder.GetExpForLevel); set => Set(value); }
    /// <summary>
    /// Off by default, and kept separate from the order chosen above.
    /// </summary>
    public bool FortressCustomBuildingOrderFallback { get => Get(false); set => Set(value); }
    public List<LocalizedEnum<FortressBuildingType>> FortressOrderPriority { get => Get(new List<LocalizedEnum<FortressBuildingType>>()); set => Set(value); }
}
