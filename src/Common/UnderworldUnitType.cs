namespace TorleLix.Common;

/// <summary>The underworld's units (the page's buttons carry these values as Tag).</summary>
public enum UnderworldUnitType
{
    Goblin = 1,
    Troll = 2,
    Keeper = 3
}
