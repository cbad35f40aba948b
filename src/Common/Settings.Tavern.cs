/*
 * Holds the account's tavern options through Get and Set, mostly how quests are ranked and
 * skipped.
 */
namespace TorleLix.Common;

/// <summary>The account's tavern settings: quest choice, skipping, inventory full.</summary>
public partial class Settings
{
    /// <summary>
    /// The primary and secondary criteria default to XP and then Gold. Each QuestSelectionMode maps
    /// to Quest.Value, where Time ranks shorter quests higher because it returns the negated
    /// Duration.
    /// </summary>
    public QuestSelectionMode SmartPrimary { get => Get(QuestSelectionMode.XP); set => Set(value); }
    public QuestSelectionMode SmartSecondary { get => Get(QuestSelectionMode.Gold); set => Set(value); }
    /// <summary>
    /// QuestGoldSecondary, QuestXPSecondary and QuestTimeSecondary default to Time, Gold and XP, so
    /// each differs from the mode in its own name.
    /// </summary>
    public QuestSelectionMode QuestGoldSecondary { get => Get(QuestSelectionMode.Time); set => Set(value); }
    public QuestSelectionMode QuestXPSecondary { get => Get(QuestSelectionMode.Gold); set => Set(value); }
    public QuestSelectionMode QuestTimeSecondary { get => Get(QuestSelectionMode.XP); set => Set(value); }
    public InventoryFullHandling TavernInventoryFull { get => Get(InventoryFullHandling.Wait); set => Set(value); }
    public bool CalcGoldWithItems { get => Get(false); set => Set(value); }
    public bool CalcGemWithItems { get => Get(false); set => Set(value); }
    public bool SkipItemQuest { get => Get(false); set => Set(value); }
    public bool BuyBeerSeparatly { get => Get(false); set => Set(value); }
    public bool SkipQuests { get => Get(false); set => Set(value); }
    public bool SkipQuestsWithMush { get => Get(false); set => Set(value); }
    public bool SkipQuestsWithGlass { get => Get(false); set => Set(value); }
    /// <summary>
    /// Defaults to 15, stored as an int count of minutes.
    /// </summary>
    public int SkipQuestsWithGlassMinutes { get => Get(15); set => Set(value); }
    public Mount? MinMushMount { get => Get<Mount?>(null); set => Set(value); }
    /// <summary>
    /// Defaults to all four QuestPreferMode values in their declared order.
    /// </summary>
    public List<QuestPreferMode> PreferPriority { get => Get(new List<QuestPreferMode> { QuestPreferMode.XP, QuestPreferMode.Gold, QuestPreferMode.Time, QuestPreferMode.Items }); set => Set(value); }
}
