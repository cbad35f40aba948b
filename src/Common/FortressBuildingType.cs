namespace TorleLix.Common;

/// <summary>The fortress buildings; File and Last are no buildings of their own.</summary>
public enum FortressBuildingType
{
    File,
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
    FortificationWalls,
    HallOfHeros,
    Dismantle,
    Last
}
