namespace TorleLix.Common;

/// <summary>What an item is: the ten kinds worn in equipment slots and the kinds only kept in the bag.</summary>
public enum ItemType
{
    None = 0,
    Weapon = 1,
    Shield = 2,
    Armor = 3,
    Boots = 4,
    Gloves = 5,
    Helmet = 6,
    Amulet = 7,
    Necklace = 8,
    Ring = 9,
    Helpingtool = 10,
    Potion = 11,
    Gem = 12,
    Rune = 13,
    MushroomBundle = 14,
    GoldBundle = 15,
    HourglassBundle = 16,
    Mount = 17,
    Voucher = 18,
    Resource = 19,
    PetItem = 20,
    MagicPotion = 21
}
