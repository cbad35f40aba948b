/*
 * A settings page for global start and stop options, placed under SettingGeneral at index 0 and
 * not marked as advanced. The Windows-autostart box acts directly through Program when toggled,
 * while the other four boxes are passed to RegisterInput with their global setting.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorleLix.GUI.Attributes;
using TorleLix.Common;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.SettingsFormParts.globalSettings;

[SettingType(SettingType.GlobalSettings)]
public class SettingStartStop : SettingsBase
{
    #region Windowsdesigner Variablen

    private readonly Container components = null;
    private CheckBox ckbStartWithWindows;
    private CheckBox ckbHideWindowAfterStart;
    private CheckBox ckbShutdownWindowsAfterCityguard;
    private CheckBox ckbHideUpdateMessage;
    private CheckBox ckbHideCloseConfirmation;
    private GroupBox gb_start;
    private GroupBox gb_stop;

    #endregion

    public override Type ParentType => typeof(SettingGeneral);

    public override string CategoryName => Resources.settingStartStop;

    public override bool IsAdvanced => false;

    public override int Index => 0;

    #region Windowsdesigner Code

    public SettingStartStop()
    {
        //Erforderlich für die Windows.Forms-Klassenunterstützung
        InitializeComponent();

        // On platforms other than Win32NT the box is shown disabled but still reflects
        // IsAutoStart.
        ckbStartWithWindows.Enabled = Environment.OSVersion.Platform == PlatformID.Win32NT;

        // Checked is set before the handler is attached, so reading the current autostart state
        // does not itself call CreateAutoStart or DeleteAutoStart.
        ckbStartWithWindows.Checked = Program.IsAutoStart();
        ckbStartWithWindows.CheckedChanged += CkbStartWithWindows_CheckedChanged;

        RegisterInput(ckbHideWindowAfterStart, GetGlobalSetting(a => a.HideWindow));
        RegisterInput(ckbHideUpdateMessage, GetGlobalSetting(a => a.HideUpdateInfo));
        RegisterInput(ckbHideCloseConfirmation, GetGlobalSetting(a => a.HideCloseQuestion));
        RegisterInput(ckbShutdownWindowsAfterCityguard, GetGlobalSetting(a => a.AutoShutdownPC));
    }

    private void CkbStartWithWindows_CheckedChanged(object sender, EventArgs e)
    {
        // While Loading is true the change is ignored, so only a change made outside loading
        // creates or deletes the autostart entry.
        if (Loading)
            return;

        if (ckbStartWithWindows.Checked)
        {
            Program.CreateAutoStart();
        }
        else
        {
            Program.DeleteAutoStart();
        }
    }


    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(SettingStartStop));
        this.ckbStartWithWindows = new System.Windows.Forms.CheckBox();
        this.ckbHideWindowAfterStart = new System.Windows.Forms.CheckBox();
        this.ckbShutdownWindowsAfterCityguard = new System.Windows.Forms.CheckBox();
        this.ckbHideUpdateMessage = new System.Windows.Forms.CheckBox();
        this.ckbHideCloseConfirmation = new System.Windows.Forms.CheckBox();
        this.gb_start = new System.Windows.Forms.GroupBox();
        this.gb_stop = new System.Windows.Forms.GroupBox();
        this.gb_start.SuspendLayout();
        this.gb_stop.SuspendLayout();
        this.SuspendLayout();
        // 
        // ckbStartWithWindows
        // 
        resources.ApplyResources(this.ckbStartWithWindows, "ckbStartWithWindows");
        this.ckbStartWithWindows.Name = "ckbStartWithWindows";
        this.ckbStartWithWindows.UseVisualStyleBackColor = true;
        // 
        // ckbHideWindowAfterStart
        // 
        resources.ApplyResources(this.ckbHideWindowAfterStart, "ckbHideWindowAfterStart");
        this.ckbHideWindowAfterStart.Name = "ckbHideWindowAfterStart";
        this.ckbHideWindowAfterStart.UseVisualStyleBackColor = true;
        // 
        // ckbShutdownWindowsAfterCityguard
        // 
        resources.ApplyResources(this.ckbShutdownWindowsAfterCityguard, "ckbShutdownWindowsAfterCityguard");
        this.ckbShutdownWindowsAfterCityguard.Name = "ckbShutdownWindowsAfterCityguard";
        this.ckbShutdownWindowsAfterCityguard.UseVisualStyleBackColor = true;
        // 
        // ckbHideUpdateMessage
        // 
        resources.ApplyResources(this.ckbHideUpdateMessage, "ckbHideUpdateMessage");
        this.ckbHideUpdateMessage.Name = "ckbHideUpdateMessage";
        this.ckbHideUpdateMessage.UseVisualStyleBackColor = true;
        // 
        // ckbHideCloseConfirmation
        // 
        resources.ApplyResources(this.ckbHideCloseConfirmation, "ckbHideCloseConfirmation");
        this.ckbHideCloseConfirmation.Name = "ckbHideCloseConfirmation";
        this.ckbHideCloseConfirmation.UseVisualStyleBackColor = true;
        // 
        // gb_start
        // 
        this.gb_start.Controls.Add(this.ckbStartWithWindows);
        this.gb_start.Controls.Add(this.ckbHideWindowAfterStart);
        this.gb_start.Controls.Add(this.ckbHideUpdateMessage);
        resources.ApplyResources(this.gb_start, "gb_start");
        this.gb_start.Name = "gb_start";
        this.gb_start.TabStop = false;
        // 
        // gb_stop
        // 
        this.gb_stop.Controls.Add(this.ckbHideCloseConfirmation);
        this.gb_stop.Controls.Add(this.ckbShutdownWindowsAfterCityguard);
        resources.ApplyResources(this.gb_stop, "gb_stop");
        this.gb_stop.Name = "gb_stop";
        this.gb_stop.TabStop = false;
        // 
        // SettingStartStop
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.gb_stop);
        this.Controls.Add(this.gb_start);
        this.Name = "SettingStartStop";
        this.gb_start.ResumeLayout(false);
        this.gb_start.PerformLayout();
        this.gb_stop.ResumeLayout(false);
        this.gb_stop.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion
}
