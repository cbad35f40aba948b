using TorleLix.GUI.Attributes;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.SettingsFormParts;

/// <summary>The parent page of its sub-pages in the tree; it has no settings of its own.</summary>
[SettingType(SettingType.AccountSettings)]
public class setting_tavern : SettingsBase
{
    public override string CategoryName => Resources.setting_tavern;
    public override bool IsAdvanced => false;
    public override int Index => 6;
}
