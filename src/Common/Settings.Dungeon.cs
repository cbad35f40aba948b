/*
 * Holds the account's dungeon options through Get and Set. Each numeric limit is paired with a
 * bool that enables it.
 */
namespace TorleLix.Common;

/// <summary>The account's dungeon settings.</summary>
public partial class Settings
{
    public bool Dungeon { get => Get(false); set => Set(value); }
    public bool Portal { get => Get(false); set => Set(value); }
    public bool PortalAfterQuests { get => Get(false); set => Set(value); }
    public bool DungeonMinLevelDiffEnabled { get => Get(false); set => Set(value); }
    /// <summary>
    /// The two level differences default to -1 and 2. The minimum may be negative, and neither
    /// bound is checked against the other.
    /// </summary>
    public int DungeonMinLevelDiff { get => Get(-1); set => Set(value); }
    public bool DungeonMaxLevelDiffEnabled { get => Get(false); set => Set(value); }
    public int DungeonMaxLevelDiff { get => Get(2); set => Set(value); }
    public bool DungeonSellKeyLevelEnabled { get => Get(false); set => Set(value); }
    public int DungeonSellKeyLevel { get => Get(25); set => Set(value); }
    public List<LocalizedEnum<DungeonType>> DungeonIgnoreList { get => Get(new List<LocalizedEnum<DungeonType>>()); set => Set(value); }
}
