namespace TorleLix.Common;

/// <summary>
/// The fortress's buildings, 1 to 13 in the order of the fortress page's building list.
/// Dismantle (0) stands for no building (no upgrade running); Last and File are entries of the
/// settings' building priority list.
/// </summary>
public enum FortressBuildingType
{
    Dismantle,
    Fortress,
    LaborersQuarters,
    LoggingMill,
    StoneMason,
    GemMine,
    Academy,
    ArcheryGuild,
    Barracks,
    MagesTower,
    Treasury,
    Smithy,
    FortificationWall,
    HallOfHeros,
    Last,
    File
}

public static class FortressBuildingTypeExtensions
{
    /// <summary>What the building produces: wood, stone, experience or nothing.</summary>
    public static FortressResourceType ProducedResource(this FortressBuildingType type) => type switch
    {
        FortressBuildingType.LoggingMill => FortressResourceType.Wood,
        FortressBuildingType.StoneMason => FortressResourceType.Stone,
        FortressBuildingType.Academy => FortressResourceType.Experience,
        _ => FortressResourceType.None
    };
}
