/*
 * Global settings page for proxy details. It binds the address, user name and password inputs to
 * the Proxy, ProxyUser and ProxyPasswd global settings, with the password entered in a
 * MaskedTextBox.
 */
using System;
using TorleLix.Common;
using TorleLix.GUI.Attributes;
using System.Diagnostics;

namespace TorleLix.GUI.SettingsFormParts.globalSettings;

[SettingType(SettingType.GlobalSettings)]
public partial class SettingProxy : SettingsBase
{
    /// <summary>
    /// SettingNetwork is reported as the parent type, and Index is 0 among its entries.
    /// </summary>
    public override Type ParentType => typeof(SettingNetwork);

    public override string CategoryName => Properties.Resources.settingProxy;

    public override bool IsAdvanced => true;

    public override int Index => 0;

    public SettingProxy()
    {
        InitializeComponent();

        RegisterInput(txtProxyAdress, GetGlobalSetting(a => a.Proxy));
        RegisterInput(txtUsername, GetGlobalSetting(a => a.ProxyUser));
        RegisterInput(txtPassword, GetGlobalSetting(a => a.ProxyPasswd));
    }

    /// <summary>
    /// Opens a help page in the default browser. UseShellExecute lets the shell resolve the URL
    /// instead of treating it as a program.
    /// </summary>
    private void pb_proxy_help_Click(object sender, EventArgs e)
    {
        Process.Start(new ProcessStartInfo("https://www.botvendor.example/forum/viewtopic.php?f=20&t=196&p=3307#p3307") { UseShellExecute = true });
    }
}
