namespace TorleLix.Common;

public static class ItemTypeExtensions
{
    /// <summary>The slot an item kind is worn in, or null for kinds that are not worn.</summary>
    public static ItemEquipPos? EquipPosition(this ItemType type) =>
        type is >= ItemType.Weapon and <= ItemType.Helpingtool ? (ItemEquipPos)(int)type : null;
}
