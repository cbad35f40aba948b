using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

/// <summary>The items a character wears, one per slot; sent by the server as {"Weapon": {...}, ...}.</summary>
[JsonConverter(typeof(EquipmentConverter))]
public class Equipment
{
    private readonly Dictionary<ItemEquipPos, Item> _slots = new();

    public Equipment() { }

    public Equipment(IDictionary<ItemEquipPos, Item> slots)
    {
        foreach (var (slot, item) in slots)
            if (item != null)
                _slots[slot] = item;
    }

    public Item? this[ItemEquipPos slot] => _slots.TryGetValue(slot, out var item) ? item : null;

    /// <summary>The item worn where an item of this kind is worn; null for kinds that are not worn.</summary>
    public Item? this[ItemType type] => type.EquipPosition() is { } slot ? this[slot] : null;

    public IEnumerable<Item> Items => _slots.Values;
}

public class EquipmentConverter : JsonConverter<Equipment>
{
    public override bool CanWrite => false;

    public override Equipment? ReadJson(JsonReader reader, Type objectType, Equipment? existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
        if (reader.TokenType == JsonToken.Null)
            return null;
        var slots = JObject.Load(reader).ToObject<Dictionary<ItemEquipPos, Item>>(serializer) ?? new();
        return new Equipment(slots);
    }

    public override void WriteJson(JsonWriter writer, Equipment? value, JsonSerializer serializer) => throw new NotSupportedException();
}
