using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>
/// An enum value that shows as its localized text (in list and combo boxes) and compares equal to
/// every wrapper of the same value. Kept in the ini as the bare enum value.
/// </summary>
[JsonConverter(typeof(LocalizedEnumConverter))]
public sealed class LocalizedEnum<T> : IEquatable<LocalizedEnum<T>> where T : struct, Enum
{
    public LocalizedEnum(T value) { Value = value; }

    public T Value { get; }

    public static implicit operator LocalizedEnum<T>(T value) => new(value);

    public static implicit operator T(LocalizedEnum<T> value) => value.Value;

    public bool Equals(LocalizedEnum<T>? other) => other is not null && EqualityComparer<T>.Default.Equals(Value, other.Value);

    public override bool Equals(object? obj) => obj is LocalizedEnum<T> other && Equals(other);

    public override int GetHashCode() => Value.GetHashCode();

    public override string ToString() => Value.ToLocalizedString();
}

/// <summary>Writes a LocalizedEnum as its enum value and reads it back.</summary>
public class LocalizedEnumConverter : JsonConverter
{
    public override bool CanConvert(Type objectType) => objectType.IsGenericType && objectType.GetGenericTypeDefinition() == typeof(LocalizedEnum<>);

    public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
    {
        serializer.Serialize(writer, value?.GetType().GetProperty("Value")!.GetValue(value));
    }

    public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
    {
        if (reader.TokenType == JsonToken.Null)
            return null;
        object value = serializer.Deserialize(reader, objectType.GetGenericArguments()[0])!;
        return Activator.CreateInstance(objectType, value);
    }
}
