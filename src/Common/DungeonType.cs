namespace TorleLix.Common;

/// <summary>The dungeons; the server names them by these names.</summary>
public enum DungeonType
{
    None = 0,
    Tutorial = 1,
    Cellar = 2,
    Mine = 3,
    Ruin = 4,
    Cave = 5,
    /// <summary>The character's own portal: one fight a day (LastClassPortalAttackDay).</summary>
    Portal = 20,
    ToverTheClockRoofTower = 21,
    TowerOfAscension = 30,
    TowerOfAscensionElity = 31,
    TowerOfAscensionMaster = 32,
    TowerOfAscensionChamp = 33,
    TowerOfAscensionLegend = 34
}

public static class DungeonTypeExtensions
{
    /// <summary>The tower is fought with the companions; the other dungeons by the character alone.</summary>
    public static bool IsWithCompanions(this DungeonType type) => type == DungeonType.ToverTheClockRoofTower;
}
