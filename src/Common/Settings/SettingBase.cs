using System.Globalization;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace TorleLix.Common;

public class SettingsChangedEventArgs : EventArgs
{
    public SettingsChangedEventArgs(string propertyName) { PropertyName = propertyName; }
    /// <summary>A change of the section block's key, from the old to the new value.</summary>
    public SettingsChangedEventArgs(string block, string propertyName, string oldValue, string newValue) : this(propertyName) { }
    public string PropertyName { get; }
}

/// <summary>
/// Settings kept in one section (Block) of the program's ini file. Each property reads and writes
/// its own key: strings and numbers as text, everything else as JSON.
/// </summary>
public abstract class SettingBase
{
    protected SettingBase(string block) { Block = block; }

    /// <summary>The ini section that holds these settings.</summary>
    public string Block { get; protected set; }

    public event EventHandler<SettingsChangedEventArgs>? OnChanged;

    protected T Get<T>(T defaultValue, [CallerMemberName] string key = "")
    {
        string raw = IniFile.Instance.GetKeyValue(Block, key);
        if (raw.Length == 0)
            return defaultValue;
        try
        {
            return Parse<T>(raw);
        }
        catch (Exception)
        {
            return defaultValue;
        }
    }

    protected void Set<T>(T value, [CallerMemberName] string key = "")
    {
        string text = Format(value);
        if (IniFile.Instance.GetKeyValue(Block, key) == text)
            return;
        IniFile.Instance.SetKeyValue(Block, key, text);
        OnChanged?.Invoke(this, new SettingsChangedEventArgs(key));
    }

    private static T Parse<T>(string raw)
    {
        Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        if (type == typeof(string))
            return (T)(object)raw;
        if (type.IsPrimitive || type == typeof(decimal))
            return (T)Convert.ChangeType(raw, type, CultureInfo.InvariantCulture);
        return JsonConvert.DeserializeObject<T>(raw)!;
    }

    private static string Format<T>(T value)
    {
        if (value is null)
            return "null";
        if (value is string s)
            return s;
        if (value is IConvertible && (value.GetType().IsPrimitive || value is decimal))
            return Convert.ToString(value, CultureInfo.InvariantCulture)!;
        return JsonConvert.SerializeObject(value);
    }
}
