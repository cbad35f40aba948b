namespace TorleLix.Common;

public static class EnumExtensions
{
    /// <summary>The value's text from the core's resources (key TYPE_VALUE), else its name.</summary>
    public static string ToLocalizedString(this Enum value)
    {
        return TorleLix.Properties.Resources.ResourceManager.GetString(value.GetType().Name + "_" + value) ?? value.ToString();
    }
}
