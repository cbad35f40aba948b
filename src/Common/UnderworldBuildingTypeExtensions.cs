namespace TorleLix.Common;

public static class UnderworldBuildingTypeExtensions
{
    /// <summary>What the building produces, or null.</summary>
    public static UnderworldResourceType? ProducedResource(this UnderworldBuildingType type) => type switch
    {
        UnderworldBuildingType.Gold => UnderworldResourceType.Gold,
        UnderworldBuildingType.SoulExtractor => UnderworldResourceType.Souls,
        UnderworldBuildingType.UnderworldDorm => UnderworldResourceType.Experience,
        _ => null
    };
}
