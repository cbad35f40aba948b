namespace TorleLix.Common;

/// <summary>Who may wear an item and how good it is.</summary>
public static partial class ItemEvaluator
{
    /// <summary>An item is worn by the class it names (any class when it names none); gems and consumables are not worn.</summary>
    public static bool CanEquipItem(IEquippable equippable, Item item) =>
        item.CanEqip && (item.Class == ClassType.None || item.Class.MainClassType() == equippable.Class.MainClassType());

    /// <summary>The sum of its attributes and armor, its socketed gem and its average damage.</summary>
    public static double Score(Item item) =>
        item.Strength + item.Dexterity + item.Intelligence + item.Constitution + item.Luck + item.Armor
        + (item.Gem?.Value ?? 0) + (item is Weapon weapon ? weapon.AverageDmg : 0);
}
