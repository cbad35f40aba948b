namespace TorleLix.Common;

/// <summary>The kind of an item (its slot for equipment).</summary>
public enum ItemType
{
    None,
    Weapon,
    Shield,
    ChestArmor,
    Boots,
    Gauntlet,
    Hat,
    Belt,
    Amulett,
    Ring,
    Talisman,
    Potion,
    Mount,
    GoldBundle,
    MushroomBundle,
    HourglassBundle,
    Voucher,
    Unknown
}
