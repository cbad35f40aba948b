namespace TorleLix.Common;

/// <summary>The dungeons; the towers from TowerOfAscension on are kept apart.</summary>
public enum DungeonType
{
    None,
    Tutorial,
    Catacombs,
    Mines,
    Ruins,
    Grotto,
    Castle,
    Portal,
    ToverTheClockRoofTower,
    TowerOfAscension,
    TowerOfAscensionElity,
    TowerOfAscensionMaster,
    TowerOfAscensionChamp,
    TowerOfAscensionLegend
}
