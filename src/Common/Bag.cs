using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

/// <summary>The account's bag: a row of slots, each empty or holding an item; sent by the server as an array (null for a free slot).</summary>
[JsonConverter(typeof(BagConverter))]
public partial class Bag
{
    private readonly Item?[] _slots;

    public Bag() : this(Array.Empty<Item?>()) { }

    public Bag(Item?[] slots)
    {
        _slots = slots;
    }

    /// <summary>The account whose commands the bag sends; set when the account takes the bag over.</summary>
    public Account? Account { get; internal set; }

    public Item? this[BagPosition position] =>
        position.RawIndex >= 0 && position.RawIndex < _slots.Length ? _slots[position.RawIndex] : null;

    public Item?[] Snapshot() => (Item?[])_slots.Clone();

    public int SlotCount() => _slots.Length;

    /// <summary>As the account lists show it: used slots of all.</summary>
    public override string ToString() => $"{_slots.Count(s => s != null)}/{_slots.Length}";

    /// <summary>The free slots, first to last.</summary>
    public IEnumerable<BagPosition> RealFreeSlots =>
        Enumerable.Range(0, _slots.Length).Where(i => _slots[i] == null).Select(i => new BagPosition(i));

    public BagPosition? FreeSlot => RealFreeSlots.Select(p => (BagPosition?)p).FirstOrDefault();

    /// <summary>A free slot to put a new item into, or null when the bag is full.</summary>
    public BagPosition? MakeFreeSlot() => FreeSlot;

    /// <summary>Sells the items at these positions to the shop.</summary>
    public void Sell(IEnumerable<BagPosition> positions)
    {
        foreach (var position in positions)
            SellForMoney(position);
    }

    /// <summary>Sells the item at this position for its gold.</summary>
    public Response SellForMoney(BagPosition position) => Account!.Send(new SellCommand(position));

    /// <summary>Puts on or uses (a consumable) the item at this position.</summary>
    public Response Equip(BagPosition position) =>
        this[position] is { } item ? Account!.Send(new EquipCommand(position, item)) : new Response(ErrorType.Refused, "empty slot");

    /// <summary>True when the character may wear the item and it beats what the character wears there.</summary>
    public bool IsBetterFor(IEquippable equippable, Item item) =>
        item.CanEqip && ItemEvaluator.CanEquipItem(equippable, item) &&
        ItemEvaluator.Score(item) > (equippable.Equipment[item.Position] is { } worn ? ItemEvaluator.Score(worn) : 0);
}

public class BagConverter : JsonConverter<Bag>
{
    public override bool CanWrite => false;

    public override Bag? ReadJson(JsonReader reader, Type objectType, Bag? existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
        if (reader.TokenType == JsonToken.Null)
            return null;
        return new Bag(JArray.Load(reader).ToObject<Item?[]>(serializer) ?? Array.Empty<Item?>());
    }

    public override void WriteJson(JsonWriter writer, Bag? value, JsonSerializer serializer) => throw new NotSupportedException();
}
