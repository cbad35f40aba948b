namespace TorleLix.Common;

/// <summary>What the tavern does while the inventory is full.</summary>
public enum InventoryFullHandling
{
    Wait,
    Ignore,
    CityOfSandrock,
    MirrorCityOfSandrock
}
