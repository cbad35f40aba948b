namespace TorleLix.Common;

/// <summary>The ten equipment slots; each has the number of the item kind worn there.</summary>
public enum ItemEquipPos
{
    Weapon = 1,
    Shield = 2,
    Armor = 3,
    Boots = 4,
    Gloves = 5,
    Helmet = 6,
    Amulet = 7,
    Necklace = 8,
    Ring = 9,
    Helpingtool = 10
}
