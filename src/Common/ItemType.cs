namespace TorleLix.Common;

/// <summary>What an item is: the ten kinds worn in equipment slots and the kinds only kept in the bag.</summary>
public enum ItemType
{
    None = 0,
    Weapon = 1,
    Shield = 2,
    Armor = 3,
    ChestArmor = Armor,
    Boots = 4,
    Gloves = 5,
    Gauntlet = Gloves,
    Helmet = 6,
    Hat = Helmet,
    Amulet = 7,
    Belt = Amulet,
    Necklace = 8,
    Amulett = Necklace,
    Ring = 9,
    Helpingtool = 10,
    Talisman = Helpingtool,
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
    MagicPotion = 21,
    /// <summary>Opens a dungeon; sold by the dungeon settings' DungeonSellKeyLevel.</summary>
    DungeonKey = 22,
    Unknown = 99
}
