namespace TorleLix.Common;

/// <summary>How the next fortress building to upgrade is chosen.</summary>
public enum BuildingOrder
{
    GetExpForLevel,
    Own
}
