namespace TorleLix.GUI.Attributes;

public enum SettingType
{
    AccountSettings,
    GlobalSettings
}

/// <summary>Marks a settings page as a page of the account settings or of the global settings.</summary>
[AttributeUsage(AttributeTargets.Class)]
public class SettingTypeAttribute : Attribute
{
    public SettingTypeAttribute(SettingType settingType) { SettingType = settingType; }
    public SettingType SettingType { get; }
}

/// <summary>Marks a settings page that is shown only with GlobalSettings.GLOBALDEBUG.</summary>
[AttributeUsage(AttributeTargets.Class)]
public class DevelopmentAttribute : Attribute
{
}
