/*
 * Global settings page for notifications. Statistics, progress, e-mail and interval controls are
 * each bound to a global setting, and the four radio buttons are bound together to the NotifyType
 * setting through a value-to-button map. The two CheckedChanged handlers enable dependent controls
 * only while they apply. The e-mail fields depend on both handlers, so each handler recomputes
 * them from the same combined condition.
 */
using System;
using TorleLix.Common;
using TorleLix.GUI.Attributes;
using System.Collections.Generic;

namespace TorleLix.GUI.SettingsFormParts.globalSettings;

[SettingType(SettingType.GlobalSettings)]
public partial class SettingNotifications : SettingsBase
{
    public override string CategoryName => Properties.Resources.settingNotifications;

    public override bool IsAdvanced => false;

    public override int Index => 3;

    public SettingNotifications()
    {
        InitializeComponent();

        RegisterInput(numSaveStatistics, GetGlobalSetting(a => a.KeepStatisticsDays));
        RegisterInput(ckbSendProgress, GetGlobalSetting(a => a.SendProgress), false);
        RegisterInput(txtEmail, GetGlobalSetting(a => a.NotifyEmail));
        RegisterInput(dtNotifyIntervall, GetGlobalSetting(a => a.NotifyInterval));
        // Keys are NotifyType values typed as object, and each one maps to the radio button that
        // stands for it. The whole map is registered as the input for the single NotifyType
        // setting.
        Dictionary<object, System.Windows.Forms.RadioButton> notifySettingMap = new()
        {
            { NotifyType.NONE, rbNotifyNone },
            { NotifyType.MAIL, rbNotifyMail },
            { NotifyType.SOUND, rbNotifySound },
            { NotifyType.POPUP, rbNotifyTooltip }
        };
        RegisterInput(notifySettingMap, GetGlobalSetting(a => a.NotifyType), null);
    }

    /// <summary>
    /// Statistics days follow the progress box. The e-mail fields stay enabled while either mail
    /// notification or progress sending needs them; for example, unchecking progress while Mail is
    /// selected leaves them enabled.
    /// </summary>
    private void ckbSendProgress_CheckedChanged(object sender, EventArgs e)
    {
        lblSaveStatistics.Enabled =
            numSaveStatistics.Enabled =
                ckbSendProgress.Checked;

        lblEmail.Enabled =
            txtEmail.Enabled =
                rbNotifyMail.Checked || ckbSendProgress.Checked;
    }

    /// <summary>
    /// CheckedChanged fires when Mail is both checked and unchecked, so the interval controls
    /// follow it either way. The e-mail line repeats the shared condition so that whichever handler
    /// runs last leaves the fields correct.
    /// </summary>
    private void rbNotifyMail_CheckedChanged(object sender, EventArgs e)
    {
        lblNotificationInterval.Enabled =
            dtNotifyIntervall.Enabled =
                rbNotifyMail.Checked;

        lblEmail.Enabled =
            txtEmail.Enabled =
                rbNotifyMail.Checked || ckbSendProgress.Checked;
    }
}
