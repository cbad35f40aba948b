using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using TorleLix.GUI.Attributes;
using TorleLix.Common;

namespace TorleLix.GUI.SettingsFormParts.globalSettings;

[SettingType(SettingType.GlobalSettings)]
public partial class SettingBehavior : SettingsBase {
    public override string CategoryName => GUI.Properties.Resources.setting_behaviour;

    public override bool IsAdvanced => false;
    public override int Index => 2;

    public SettingBehavior() {
        InitializeComponent();

        RegisterInput(ckbShutdownAccounts, GetGlobalSetting((GlobalSettings a) => a.AutoShutdown), false);

        RegisterInput(dtNoActionsAfter, GetGlobalSetting((GlobalSettings a) => a.SleepNightStart));
        RegisterInput(dtNoActionsBefore, GetGlobalSetting((GlobalSettings a) => a.SleepNightEnd));
        RegisterInput(cb_enableGuildMessageDB, GetGlobalSetting((GlobalSettings a) => a.StoreGuildMessages), false);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Vom Designer generierter Code

    private readonly System.ComponentModel.IContainer components;

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingBehavior));
        this.ckbShutdownAccounts = new System.Windows.Forms.CheckBox();
        this.lblNoActionsAfter = new System.Windows.Forms.Label();
        this.dtNoActionsAfter = new System.Windows.Forms.DateTimePicker();
        this.dtNoActionsBefore = new System.Windows.Forms.DateTimePicker();
        this.lblNoActionsBefore = new System.Windows.Forms.Label();
        this.gb_behaviour = new System.Windows.Forms.GroupBox();
        this.cb_enableGuildMessageDB = new System.Windows.Forms.CheckBox();
        this.gb_behaviour.SuspendLayout();
        this.SuspendLayout();
        // 
        // ckbShutdownAccounts
        // 
        resources.ApplyResources(this.ckbShutdownAccounts, "ckbShutdownAccounts");
        this.ckbShutdownAccounts.Name = "ckbShutdownAccounts";
        this.ckbShutdownAccounts.UseVisualStyleBackColor = true;
        // 
        // lblNoActionsAfter
        // 
        resources.ApplyResources(this.lblNoActionsAfter, "lblNoActionsAfter");
        this.lblNoActionsAfter.Name = "lblNoActionsAfter";
        // 
        // dtNoActionsAfter
        // 
        this.dtNoActionsAfter.Format = System.Windows.Forms.DateTimePickerFormat.Time;
        resources.ApplyResources(this.dtNoActionsAfter, "dtNoActionsAfter");
        this.dtNoActionsAfter.Name = "dtNoActionsAfter";
        // 
        // dtNoActionsBefore
        // 
        this.dtNoActionsBefore.Format = System.Windows.Forms.DateTimePickerFormat.Time;
        resources.ApplyResources(this.dtNoActionsBefore, "dtNoActionsBefore");
        this.dtNoActionsBefore.Name = "dtNoActionsBefore";
        // 
        // lblNoActionsBefore
        // 
        resources.ApplyResources(this.lblNoActionsBefore, "lblNoActionsBefore");
        this.lblNoActionsBefore.Name = "lblNoActionsBefore";
        // 
        // gb_behaviour
        // 
        this.gb_behaviour.Controls.Add(this.cb_enableGuildMessageDB);
        this.gb_behaviour.Controls.Add(this.dtNoActionsAfter);
        this.gb_behaviour.Controls.Add(this.lblNoActionsAfter);
        this.gb_behaviour.Controls.Add(this.dtNoActionsBefore);
        this.gb_behaviour.Controls.Add(this.ckbShutdownAccounts);
        this.gb_behaviour.Controls.Add(this.lblNoActionsBefore);
        resources.ApplyResources(this.gb_behaviour, "gb_behaviour");
        this.gb_behaviour.Name = "gb_behaviour";
        this.gb_behaviour.TabStop = false;
        // 
        // cb_enableGuildMessageDB
        // 
        resources.ApplyResources(this.cb_enableGuildMessageDB, "cb_enableGuildMessageDB");
        this.cb_enableGuildMessageDB.Name = "cb_enableGuildMessageDB";
        this.cb_enableGuildMessageDB.UseVisualStyleBackColor = true;
        // 
        // SettingBehavior
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.gb_behaviour);
        this.Name = "SettingBehavior";
        this.gb_behaviour.ResumeLayout(false);
        this.gb_behaviour.PerformLayout();
        this.ResumeLayout(false);
    }

    private System.Windows.Forms.CheckBox ckbShutdownAccounts;
    private System.Windows.Forms.Label lblNoActionsAfter;
    private System.Windows.Forms.DateTimePicker dtNoActionsAfter;
    private System.Windows.Forms.DateTimePicker dtNoActionsBefore;
    private System.Windows.Forms.Label lblNoActionsBefore;
    private System.Windows.Forms.GroupBox gb_behaviour;
    private System.Windows.Forms.CheckBox cb_enableGuildMessageDB;

    #endregion
}
