/*
 * Global settings page for logging. The constructor builds the designer controls, fills the
 * log-level list with a subset of LogWeight values, then binds each control to a global setting
 * picked by a lambda through RegisterInput. The combo box is filled before it is registered, so
 * its items exist by the time it is bound.
 */
using System;
using TorleLix.Common;
using TorleLix.GUI.Attributes;

namespace TorleLix.GUI.SettingsFormParts.globalSettings;

[SettingType(SettingType.GlobalSettings)]
public partial class SettingLogging : SettingsBase
{
    public override Type ParentType => typeof(SettingGeneral);

    public override string CategoryName => Properties.Resources.settinglogging;

    public override bool IsAdvanced => true;

    public override int Index => 1;

    public SettingLogging()
    {
        InitializeComponent();
        // Enum.GetValues returns the values ordered by their underlying numbers, so the list keeps
        // that order. Only weights comparing at or above INFORMATIONAL are offered; lower ones
        // cannot be picked here.
        foreach (var value in Enum.GetValues<LogWeight>())
        {
            if (value >= LogWeight.INFORMATIONAL)
            {
                cbLogLevel.Items.Add(value);
            }
        }
        RegisterInput(cbLogLevel, GetGlobalSetting<LogWeight>(a => a.NotifyLevel), false);
        RegisterInput(numMaxMBPerLog, GetGlobalSetting(a => a.MaxLogMBCount));
        RegisterInput(numKeepMaxHistoryLogs, GetGlobalSetting(a => a.MaxHistoryLogFileCount));
        RegisterInput(cb_idleGame_logGroup, GetGlobalSetting(a => a.IdleGameGroupLog), false);
        RegisterInput(cb_commandLogging, GetGlobalSetting(a => a.LogSentCommands), false);
    }
}
