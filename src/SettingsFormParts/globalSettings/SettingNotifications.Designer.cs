using TorleLix.Common;
using TorleLix.GUI.Attributes;

namespace TorleLix.GUI.SettingsFormParts.globalSettings;

partial class SettingNotifications
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }


    #region Vom Komponenten-Designer generierter Code

    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingNotifications));
        this.rbNotifyMail = new System.Windows.Forms.RadioButton();
        this.rbNotifyTooltip = new System.Windows.Forms.RadioButton();
        this.rbNotifySound = new System.Windows.Forms.RadioButton();
        this.rbNotifyNone = new System.Windows.Forms.RadioButton();
        this.lblEmail = new System.Windows.Forms.Label();
        this.txtEmail = new System.Windows.Forms.TextBox();
        this.lblNotificationInterval = new System.Windows.Forms.Label();
        this.ckbSendProgress = new System.Windows.Forms.CheckBox();
        this.lblSaveStatistics = new System.Windows.Forms.Label();
        this.numSaveStatistics = new System.Windows.Forms.NumericUpDown();
        this.dtNotifyIntervall = new System.Windows.Forms.DateTimePicker();
        this.gb_accLogs = new System.Windows.Forms.GroupBox();
        this.gb_accProgress = new System.Windows.Forms.GroupBox();
        ((System.ComponentModel.ISupportInitialize)(this.numSaveStatistics)).BeginInit();
        this.gb_accLogs.SuspendLayout();
        this.gb_accProgress.SuspendLayout();
        this.SuspendLayout();
        // 
        // rbNotifyMail
        // 
        resources.ApplyResources(this.rbNotifyMail, "rbNotifyMail");
        this.rbNotifyMail.Name = "rbNotifyMail";
        this.rbNotifyMail.UseVisualStyleBackColor = true;
        this.rbNotifyMail.CheckedChanged += new System.EventHandler(this.rbNotifyMail_CheckedChanged);
        // 
        // rbNotifyTooltip
        // 
        resources.ApplyResources(this.rbNotifyTooltip, "rbNotifyTooltip");
        this.rbNotifyTooltip.Name = "rbNotifyTooltip";
        this.rbNotifyTooltip.UseVisualStyleBackColor = true;
        // 
        // rbNotifySound
        // 
        resources.ApplyResources(this.rbNotifySound, "rbNotifySound");
        this.rbNotifySound.Name = "rbNotifySound";
        this.rbNotifySound.UseVisualStyleBackColor = true;
        // 
        // rbNotifyNone
        // 
        resources.ApplyResources(this.rbNotifyNone, "rbNotifyNone");
        this.rbNotifyNone.Checked = true;
        this.rbNotifyNone.Name = "rbNotifyNone";
        this.rbNotifyNone.TabStop = true;
        this.rbNotifyNone.UseVisualStyleBackColor = true;
        // 
        // lblEmail
        // 
        resources.ApplyResources(this.lblEmail, "lblEmail");
        this.lblEmail.Name = "lblEmail";
        // 
        // txtEmail
        // 
        resources.ApplyResources(this.txtEmail, "txtEmail");
        this.txtEmail.Name = "txtEmail";
        // 
        // lblNotificationInterval
        // 
        resources.ApplyResources(this.lblNotificationInterval, "lblNotificationInterval");
        this.lblNotificationInterval.Name = "lblNotificationInterval";
        // 
        // ckbSendProgress
        // 
        resources.ApplyResources(this.ckbSendProgress, "ckbSendProgress");
        this.ckbSendProgress.Name = "ckbSendProgress";
        this.ckbSendProgress.UseVisualStyleBackColor = true;
        this.ckbSendProgress.CheckedChanged += new System.EventHandler(this.ckbSendProgress_CheckedChanged);
        // 
        // lblSaveStatistics
        // 
        resources.ApplyResources(this.lblSaveStatistics, "lblSaveStatistics");
        this.lblSaveStatistics.Name = "lblSaveStatistics";
        // 
        // numSaveStatistics
        // 
        resources.ApplyResources(this.numSaveStatistics, "numSaveStatistics");
        this.numSaveStatistics.Maximum = new decimal(new int[] {
        365,
        0,
        0,
        0});
        this.numSaveStatistics.Name = "numSaveStatistics";
        // 
        // dtNotifyIntervall
        // 
        resources.ApplyResources(this.dtNotifyIntervall, "dtNotifyIntervall");
        this.dtNotifyIntervall.Format = System.Windows.Forms.DateTimePickerFormat.Time;
        this.dtNotifyIntervall.Name = "dtNotifyIntervall";
        this.dtNotifyIntervall.ShowUpDown = true;
        this.dtNotifyIntervall.Value = new System.DateTime(2017, 5, 28, 0, 0, 0, 0);
        // 
        // gb_accLogs
        // 
        this.gb_accLogs.Controls.Add(this.rbNotifyMail);
        this.gb_accLogs.Controls.Add(this.dtNotifyIntervall);
        this.gb_accLogs.Controls.Add(this.rbNotifyTooltip);
        this.gb_accLogs.Controls.Add(this.rbNotifySound);
        this.gb_accLogs.Controls.Add(this.rbNotifyNone);
        this.gb_accLogs.Controls.Add(this.lblEmail);
        this.gb_accLogs.Controls.Add(this.lblNotificationInterval);
        this.gb_accLogs.Controls.Add(this.txtEmail);
        resources.ApplyResources(this.gb_accLogs, "gb_accLogs");
        this.gb_accLogs.Name = "gb_accLogs";
        this.gb_accLogs.TabStop = false;
        // 
        // gb_accProgress
        // 
        this.gb_accProgress.Controls.Add(this.ckbSendProgress);
        this.gb_accProgress.Controls.Add(this.lblSaveStatistics);
        this.gb_accProgress.Controls.Add(this.numSaveStatistics);
        resources.ApplyResources(this.gb_accProgress, "gb_accProgress");
        this.gb_accProgress.Name = "gb_accProgress";
        this.gb_accProgress.TabStop = false;
        // 
        // SettingNotifications
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.gb_accProgress);
        this.Controls.Add(this.gb_accLogs);
        this.Name = "SettingNotifications";
        ((System.ComponentModel.ISupportInitialize)(this.numSaveStatistics)).EndInit();
        this.gb_accLogs.ResumeLayout(false);
        this.gb_accLogs.PerformLayout();
        this.gb_accProgress.ResumeLayout(false);
        this.gb_accProgress.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.RadioButton rbNotifyMail;
    private System.Windows.Forms.RadioButton rbNotifyTooltip;
    private System.Windows.Forms.RadioButton rbNotifySound;
    private System.Windows.Forms.RadioButton rbNotifyNone;
    private System.Windows.Forms.Label lblEmail;
    private System.Windows.Forms.TextBox txtEmail;
    private System.Windows.Forms.Label lblNotificationInterval;
    private System.Windows.Forms.CheckBox ckbSendProgress;
    private System.Windows.Forms.Label lblSaveStatistics;
    private System.Windows.Forms.NumericUpDown numSaveStatistics;
    private System.Windows.Forms.DateTimePicker dtNotifyIntervall;
    private System.Windows.Forms.GroupBox gb_accLogs;
    private System.Windows.Forms.GroupBox gb_accProgress;
}
