/*
 * Global settings page for network options: binds the user-agent text box to the UserAgent global
 * setting, and its button opens a web page in the default browser.
 */
using System;
using TorleLix.Common;
using TorleLix.GUI.Attributes;
using System.Diagnostics;

namespace TorleLix.GUI.SettingsFormParts.globalSettings;

[SettingType(SettingType.GlobalSettings)]
public partial class SettingNetwork : SettingsBase
{
    public override string CategoryName => Properties.Resources.settingNetwork;

    public override bool IsAdvanced => false;

    public override int Index => 4;

    public SettingNetwork()
    {
        InitializeComponent();

        RegisterInput(txtUserAgent, GetGlobalSetting(a => a.UserAgent));
    }

    private void btnuserAgent_Click(object sender, EventArgs e)
    {
        // UseShellExecute must be true because it defaults to false on .NET Core and later, where
        // a URL cannot be started as an executable.
        Process.Start(new ProcessStartInfo("https://www.botvendor.example/etc/showua.php") { UseShellExecute = true });
    }
}
