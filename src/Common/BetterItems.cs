using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>Which items of the bag and the shops beat what a character or companion wears, and by how much.</summary>
public static partial class ItemEvaluator
{
    /// <summary>
    /// How much better the item is than the one worn where it goes (or where an item of kind compareTo goes,
    /// unless Unknown), in percent of the worn item's score; 100 when nothing is worn there. withGem counts the
    /// socketed gems.
    /// </summary>
    public static double CheckItemBoost(IEquippable equippable, Item item, ItemType compareTo = ItemType.Unknown, bool withGem = false)
    {
        double offered = Score(item) - (withGem ? 0 : item.Gem?.Value ?? 0);
        var worn = equippable.Equipment[compareTo == ItemType.Unknown ? item.Position : compareTo];
        double current = worn == null ? 0 : Score(worn) - (withGem ? 0 : worn.Gem?.Value ?? 0);
        if (current <= 0)
            return offered > 0 ? 100 : 0;
        return Math.Round((offered - current) / current * 100, 2);
    }
}

public partial class Bag
{
    public bool IsFull => FreeSlot == null;

    /// <summary>The bag's items that the equippable may wear and that beat what it wears there.</summary>
    public IEnumerable<(BagPosition Position, Item Item)> GetBetterItems(IEquippable equippable)
    {
        for (int i = 0; i < _slots.Length; i++)
            if (_slots[i] is { } item && IsBetterFor(equippable, item))
                yield return (new BagPosition(i), item);
    }
}

public abstract partial class Shop
{
    /// <summary>The offers that the equippable may wear and that beat what it wears there, with their boost.</summary>
    public IEnumerable<(ShopPosition Position, Item Item, double Boost)> GetBetterItems(IEquippable equippable)
    {
        for (int i = 0; i < _offers.Count; i++)
            if (_offers[i] is { } item && equippable.Bag.IsBetterFor(equippable, item))
                yield return (new ShopPosition(i), item, ItemEvaluator.CheckItemBoost(equippable, item, ItemType.Unknown, true));
    }

    /// <summary>Buys an offer into the first free bag slot; null when the bag is full or the server refused it.</summary>
    public Response? Buy(ShopPosition offer, bool log = false) =>
        Account!.Bag.MakeFreeSlot() is { } to ? Buy(offer, to, log) : null;

    public override string ToString() => Kind == "charm" ? TorleLix.Properties.Resources.Zauberladen : TorleLix.Properties.Resources.Waffenladen;
}

public partial class Companions
{
    /// <summary>The companions the account has.</summary>
    public IEnumerable<Companion> Values
    {
        get
        {
            foreach (var (_, companion) in this)
                if (companion != null)
                    yield return companion;
        }
    }
}

public partial class Account
{
    /// <summary>Until this time the better items are not worked out again.</summary>
    [JsonIgnore]
    public DateTime BlockItemSimulationUpdates { get; set; }
}
