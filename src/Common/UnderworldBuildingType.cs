namespace TorleLix.Common;

/// <summary>
/// The underworld's buildings, 1 to 9 in the order of the underworld page's building list (after
/// its "choose" entry); None (0) stands for no upgrade running.
/// </summary>
public enum UnderworldBuildingType
{
    None,
    UnderworldKeep,
    Gate,
    Gold,
    SoulExtractor,
    GoblinPit,
    TortureChamber,
    GladiatorTrainer,
    TrollBlock,
    UnderworldDorm,
    Keeper
}
