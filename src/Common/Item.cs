using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>An item as the game's server sends it (its kind by "Position"); the kinds that have more to read derive from it.</summary>
[JsonConverter(typeof(ItemConverter))]
public class Item
{
    public string Name { get; set; } = "";
    /// <summary>The name of the item's picture, e.g. "itm1_1_1_1".</summary>
    public string? Identifier { get; set; }
    public ItemType Position { get; set; }
    /// <summary>The class that may wear it; None for every class.</summary>
    public ClassType Class { get; set; }
    public long ItemQuality { get; set; }
    public int Armor { get; set; }
    public int Strength { get; set; }
    public int Dexterity { get; set; }
    public int Intelligence { get; set; }
    public int Constitution { get; set; }
    public int Luck { get; set; }
    public long SellPrice { get; set; }
    public long MushroomPrice { get; set; }
    public int UpgradeCount { get; set; }
    public Enchantment Enchantment { get; set; }
    public bool isEpic { get; set; }
    public bool Stinks { get; set; }
    public bool HasSocket { get; set; }
    public Gem? Gem { get; set; }
    public Rune? Rune { get; set; }

    [JsonIgnore]
    public bool CanEqip => Position.EquipPosition() != null;

    /// <summary>What the blacksmith gives for it: metal by its level, arcane by half its level.</summary>
    public (long Metal, long Arcane) DismantleReward() => (ItemQuality, ItemQuality / 2);

    /// <summary>The most gold it brings: its sell price.</summary>
    public double getCurrentMaxProfit(Account account) => SellPrice;

    public override string ToString() => string.IsNullOrEmpty(Name) ? Position.ToString() : Name;
    /// <summary>The item as a list cell shows it: its name and how often it was upgraded.</summary>
    public string ToShortString() => UpgradeCount > 0 ? $"{this} +{UpgradeCount}" : ToString();
}
