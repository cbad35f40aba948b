/*
 * Account settings page binding one checkbox to the CollectFreeMushroom setting, listed under
 * WebShop as a non-advanced page.
 */
using TorleLix.Common;
using TorleLix.GUI.Attributes;

namespace TorleLix.GUI.SettingsFormParts;

[SettingType(SettingType.AccountSettings)]
public partial class setting_webshop: SettingsBase
{
    public override string CategoryName => "WebShop";
    public override bool IsAdvanced => false;
    public override int Index => 4;

    public setting_webshop()
    {
        // Creates the checkbox, so it must run before RegisterInput uses it.
        InitializeComponent();

        // Register the input fields with the data-bound methods
        RegisterInput(this.cb_webshop_collect_mush, GetSetting<bool>(a => a.CollectFreeMushroom), false);
    }
}
