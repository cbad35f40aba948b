/*
 * Chooses the concrete item class when an item is read from JSON. The "Position" value selects the
 * class, or the requested type when it is more specific than Item. The same serializer then fills
 * that object. Writing is not supported, so items are read-only through this converter.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

/// <summary>Reads an item as the kind its "Position" names.</summary>
public class ItemConverter : JsonConverter
{
    public override bool CanConvert(Type objectType) => typeof(Item).IsAssignableFrom(objectType);

    public override bool CanWrite => false;

    public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
    {
        if (reader.TokenType == JsonToken.Null)
            return null;
        var json = JObject.Load(reader);
        // A missing Position counts as None and yields a plain Item.
        var position = json["Position"]?.ToObject<ItemType>() ?? ItemType.None;
        // A requested subtype wins over Position; both Potion kinds share the Potion class.
        Item item = objectType != typeof(Item) ? (Item)Activator.CreateInstance(objectType)! : position switch
        {
            ItemType.Weapon => new Weapon(),
            ItemType.Shield => new Shield(),
            ItemType.Gem => new Gem(),
            ItemType.Rune => new Rune(),
            ItemType.Potion or ItemType.MagicPotion => new Potion(),
            ItemType.Resource => new ResourceItem(),
            ItemType.PetItem => new PetItem(),
            _ => new Item()
        };
        using var itemReader = json.CreateReader();
        // The rest of the object is filled with the caller's serializer and its settings.
        serializer.Populate(itemReader, item);
        return item;
    }

    public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer) => throw new NotSupportedException();
}
