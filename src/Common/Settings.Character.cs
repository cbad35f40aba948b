/*
 * Holds the account's character options as properties that read through Get, passing a default,
 * and write through Set. No property here checks or constrains another, so ranges and combinations
 * are left to the code that reads them.
 */
namespace TorleLix.Common;

/// <summary>The account's character settings: attributes, equipment, blacksmith, enchantments, gems.</summary>
public partial class Settings
{
    public bool Skills { get => Get(false); set => Set(value); }
    /// <summary>UNIVERSAL, UNIVERSAL_DUNGEON, RATIO or SIMULATION.</summary>
    public string SkillType { get => Get("UNIVERSAL"); set => Set(value); }
    /// <summary>
    /// Defaults to AfterQuest, and is set apart from the SkillType string above.
    /// </summary>
    public SkillTimeMode SkillTimeMode { get => Get(SkillTimeMode.AfterQuest); set => Set(value); }
    /// <summary>
    /// Each of the five ratio properties defaults to 20, so together they start at 100. Nothing
    /// here keeps their sum fixed when one of them changes.
    /// </summary>
    public int SkillRatioStrength { get => Get(20); set => Set(value); }
    public int SkillRatioDexterity { get => Get(20); set => Set(value); }
    public int SkillRatioIntelligence { get => Get(20); set => Set(value); }
    public int SkillRatioEndurance { get => Get(20); set => Set(value); }
    public int SkillRatioLuck { get => Get(20); set => Set(value); }

    /// <summary>
    /// UseManequin and EquipMannequin are separate flags, and both are off by default.
    /// </summary>
    public bool UseManequin { get => Get(false); set => Set(value); }
    public bool EquipMannequin { get => Get(false); set => Set(value); }
    public bool EnchantItems { get => Get(false); set => Set(value); }
    /// <summary>
    /// Starts as an empty array.
    /// </summary>
    public ItemType[] ExcludeItemsFromEnchantment { get => Get(new ItemType[0]); set => Set(value); }
    public bool EquipBetterItems { get => Get(false); set => Set(value); }
    public bool EquipCompanion { get => Get(false); set => Set(value); }
    /// <summary>
    /// MinItemBoostInPercent and MinItemBoughtBoostInPercent are doubles that default to 1.0, so
    /// fractional values can be stored.
    /// </summary>
    public double MinItemBoostInPercent { get => Get(1.0); set => Set(value); }
    public bool BuyBetterItems { get => Get(false); set => Set(value); }
    public bool BuyBetterItemsCompanion { get => Get(false); set => Set(value); }
    public double MinItemBoughtBoostInPercent { get => Get(1.0); set => Set(value); }
    public bool BuyBetterItemsMushrooms { get => Get(false); set => Set(value); }
    public double MaxItemMushroomPrice { get => Get(1.0); set => Set(value); }
    public bool BlackSmithUpgradePlayer { get => Get(false); set => Set(value); }
    public bool BlackSmithUpgradeCompanion { get => Get(false); set => Set(value); }
    /// <summary>
    /// Both keep amounts default to 0, and BlackSmithMaxUpgrades defaults to 20.
    /// </summary>
    public int BlackSmithKeepMetal { get => Get(0); set => Set(value); }
    public int BlackSmithKeepArcane { get => Get(0); set => Set(value); }
    public int BlackSmithMaxUpgrades { get => Get(20); set => Set(value); }
    public UpgradePriority BlackSmithUpgradePriority { get => Get(UpgradePriority.Cheapest); set => Set(value); }
    /// <summary>
    /// The restrictions are stored as LocalizedEnum wrappers, and each default builds a new wrapper
    /// around EquipmentRestriction.None.
    /// </summary>
    public LocalizedEnum<EquipmentRestriction> EquipRestrictionPlayer { get => Get(new LocalizedEnum<EquipmentRestriction>(EquipmentRestriction.None)); set => Set(value); }
    public LocalizedEnum<EquipmentRestriction> EquipRestrictionCompanion { get => Get(new LocalizedEnum<EquipmentRestriction>(EquipmentRestriction.None)); set => Set(value); }

    public bool EquipGems { get => Get(false); set => Set(value); }
    public bool EquipGemsManualSelection { get => Get(false); set => Set(value); }
    public GemType EquipGemType { get => Get(GemType.Strength); set => Set(value); }
    public bool EquipGemsReplace { get => Get(false); set => Set(value); }
    /// <summary>
    /// Defaults to 1, the smallest positive difference an int allows.
    /// </summary>
    public int EquipGemsReplaceMinDifference { get => Get(1); set => Set(value); }
    /// <summary>
    /// Disabled by default; the int threshold on the next line starts at 0.
    /// </summary>
    public GemValueForBetterItemState GemValueForBetterItemEnabled { get => Get(GemValueForBetterItemState.Disabled); set => Set(value); }
    public int GemValueForBetterItemsCheck { get => Get(0); set => Set(value); }
}
