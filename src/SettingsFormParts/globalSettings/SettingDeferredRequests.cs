/*
 * A global settings page that binds three numeric inputs to the GlobalSettings values MinWaitTime,
 * MaxWaitTime and RelogWaitTime through RegisterInput. It is listed under SettingNetwork as its
 * parent page, is marked advanced, and has index 1. A help icon next to the inputs shows a
 * localized tooltip.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Attributes;

namespace TorleLix.GUI.SettingsFormParts.globalSettings;

[SettingType(SettingType.GlobalSettings)]
public partial class SettingDeferredRequests : SettingsBase {
    override public Type ParentType => typeof(SettingsFormParts.globalSettings.SettingNetwork);
    override public string CategoryName => GUI.Properties.Resources.settingDeferredRequests;
    override public bool IsAdvanced => true;
    override public int Index => 1;

    public SettingDeferredRequests() {
        InitializeComponent();

        // RegisterInput must come after InitializeComponent, because the numeric controls are null
        // until InitializeComponent creates them.
        RegisterInput(numMinWaitTime, GetGlobalSetting((GlobalSettings a) => a.MinWaitTime));
        RegisterInput(numMaxWaitTime, GetGlobalSetting((GlobalSettings a) => a.MaxWaitTime));
        // The designer caps this input at 600 and the two other wait inputs at 100000.
        RegisterInput(numRelogWaitTime, GetGlobalSetting((GlobalSettings a) => a.RelogWaitTime));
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

    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The container is created before the ToolTip because the ToolTip is registered in it, so
    /// Dispose releases the ToolTip along with the container.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingDeferredRequests));
        this.gb_requests = new System.Windows.Forms.GroupBox();
        this.pb_help_waittime = new System.Windows.Forms.PictureBox();
        this.numRelogWaitTime = new System.Windows.Forms.NumericUpDown();
        this.lblRelogWaitTime = new System.Windows.Forms.Label();
        this.numMaxWaitTime = new System.Windows.Forms.NumericUpDown();
        this.lblMaxWaitTime = new System.Windows.Forms.Label();
        this.numMinWaitTime = new System.Windows.Forms.NumericUpDown();
        this.lblMinWaitTime = new System.Windows.Forms.Label();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.gb_requests.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pb_help_waittime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numRelogWaitTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numMaxWaitTime)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numMinWaitTime)).BeginInit();
        this.SuspendLayout();
        // 
        // gb_requests
        // 
        this.gb_requests.Controls.Add(this.pb_help_waittime);
        this.gb_requests.Controls.Add(this.numRelogWaitTime);
        this.gb_requests.Controls.Add(this.lblRelogWaitTime);
        this.gb_requests.Controls.Add(this.numMaxWaitTime);
        this.gb_requests.Controls.Add(this.lblMaxWaitTime);
        this.gb_requests.Controls.Add(this.numMinWaitTime);
        this.gb_requests.Controls.Add(this.lblMinWaitTime);
        resources.ApplyResources(this.gb_requests, "gb_requests");
        this.gb_requests.Name = "gb_requests";
        this.gb_requests.TabStop = false;
        // 
        // pb_help_waittime
        // 
        this.pb_help_waittime.Image = global::TorleLix.GUI.Properties.Resources.help_16_16;
        resources.ApplyResources(this.pb_help_waittime, "pb_help_waittime");
        this.pb_help_waittime.Name = "pb_help_waittime";
        this.pb_help_waittime.TabStop = false;
        this.toolTip1.SetToolTip(this.pb_help_waittime, resources.GetString("pb_help_waittime.ToolTip"));
        // 
        // numRelogWaitTime
        // 
        resources.ApplyResources(this.numRelogWaitTime, "numRelogWaitTime");
        this.numRelogWaitTime.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
        this.numRelogWaitTime.Name = "numRelogWaitTime";
        // 
        // lblRelogWaitTime
        // 
        resources.ApplyResources(this.lblRelogWaitTime, "lblRelogWaitTime");
        this.lblRelogWaitTime.Name = "lblRelogWaitTime";
        // 
        // numMaxWaitTime
        // 
        resources.ApplyResources(this.numMaxWaitTime, "numMaxWaitTime");
        this.numMaxWaitTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
        this.numMaxWaitTime.Name = "numMaxWaitTime";
        // 
        // lblMaxWaitTime
        // 
        resources.ApplyResources(this.lblMaxWaitTime, "lblMaxWaitTime");
        this.lblMaxWaitTime.Name = "lblMaxWaitTime";
        // 
        // numMinWaitTime
        // 
        resources.ApplyResources(this.numMinWaitTime, "numMinWaitTime");
        this.numMinWaitTime.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
        this.numMinWaitTime.Name = "numMinWaitTime";
        // 
        // lblMinWaitTime
        // 
        resources.ApplyResources(this.lblMinWaitTime, "lblMinWaitTime");
        this.lblMinWaitTime.Name = "lblMinWaitTime";
        // 
        // SettingDeferredRequests
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.gb_requests);
        this.Name = "SettingDeferredRequests";
        this.gb_requests.ResumeLayout(false);
        this.gb_requests.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pb_help_waittime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numRelogWaitTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numMaxWaitTime)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numMinWaitTime)).EndInit();
        this.ResumeLayout(false);
    }

    private System.Windows.Forms.GroupBox gb_requests;
    private System.Windows.Forms.NumericUpDown numRelogWaitTime;
    private System.Windows.Forms.Label lblRelogWaitTime;
    private System.Windows.Forms.NumericUpDown numMaxWaitTime;
    private System.Windows.Forms.Label lblMaxWaitTime;
    private System.Windows.Forms.NumericUpDown numMinWaitTime;
    private System.Windows.Forms.Label lblMinWaitTime;
    private System.Windows.Forms.ToolTip toolTip1;
    private System.Windows.Forms.PictureBox pb_help_waittime;

    #endregion
}
