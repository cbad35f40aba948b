using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

/// <summary>
/// Takes a part of the state the server sent (the fortress, the underworld) over into objects that
/// stay the same, so what is bound to them keeps following them.
/// </summary>
internal static class StatePart
{
    private static readonly JsonSerializer Reader = JsonSerializer.Create(new JsonSerializerSettings
    {
        DateTimeZoneHandling = DateTimeZoneHandling.Local,
        Error = (_, e) => e.ErrorContext.Handled = true
    });

    /// <summary>Sets the target's properties named in the JSON; a null clears a date or number to its default.</summary>
    public static void Populate(JToken? source, object target)
    {
        if (source is not JObject state)
            return;
        foreach (var empty in state.Properties().Where(p => p.Value.Type == JTokenType.Null))
        {
            var property = target.GetType().GetProperty(empty.Name);
            if (property is { CanWrite: true } && property.PropertyType.IsValueType && property.GetSetMethod() != null)
                property.SetValue(target, Activator.CreateInstance(property.PropertyType));
        }
        using var reader = state.CreateReader();
        Reader.Populate(reader, target);
    }

    /// <summary>Fills the objects of a dictionary from a JSON object keyed by the enum's names; unknown keys are left out.</summary>
    public static void Fill<TKey, TValue>(Dictionary<TKey, TValue> target, JToken? source) where TKey : struct, Enum
    {
        if (source is not JObject parts)
            return;
        foreach (var part in parts.Properties())
            if (Enum.TryParse(part.Name, out TKey key) && target.TryGetValue(key, out var value))
                Populate(part.Value, value!);
    }
}
