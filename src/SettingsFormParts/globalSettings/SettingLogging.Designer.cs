using TorleLix.Common;

namespace TorleLix.GUI.SettingsFormParts.globalSettings;

partial class SettingLogging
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingLogging));
        this.lblLogLevel = new System.Windows.Forms.Label();
        this.cbLogLevel = new System.Windows.Forms.ComboBox();
        this.lblMaxMBPerLog = new System.Windows.Forms.Label();
        this.numMaxMBPerLog = new System.Windows.Forms.NumericUpDown();
        this.gb_logs = new System.Windows.Forms.GroupBox();
        this.cb_idleGame_logGroup = new System.Windows.Forms.CheckBox();
        this.numKeepMaxHistoryLogs = new System.Windows.Forms.NumericUpDown();
        this.lblMaxLogFiles = new System.Windows.Forms.Label();
        this.cb_commandLogging = new System.Windows.Forms.CheckBox();
        ((System.ComponentModel.ISupportInitialize)(this.numMaxMBPerLog)).BeginInit();
        this.gb_logs.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numKeepMaxHistoryLogs)).BeginInit();
        this.SuspendLayout();
        // 
        // lblLogLevel
        // 
        resources.ApplyResources(this.lblLogLevel, "lblLogLevel");
        this.lblLogLevel.Name = "lblLogLevel";
        // 
        // cbLogLevel
        // 
        this.cbLogLevel.FormattingEnabled = true;
        resources.ApplyResources(this.cbLogLevel, "cbLogLevel");
        this.cbLogLevel.Name = "cbLogLevel";
        // 
        // lblMaxMBPerLog
        // 
        resources.ApplyResources(this.lblMaxMBPerLog, "lblMaxMBPerLog");
        this.lblMaxMBPerLog.Name = "lblMaxMBPerLog";
        // 
        // numMaxMBPerLog
        // 
        resources.ApplyResources(this.numMaxMBPerLog, "numMaxMBPerLog");
        this.numMaxMBPerLog.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
        this.numMaxMBPerLog.Name = "numMaxMBPerLog";
        // 
        // gb_logs
        // 
        this.gb_logs.Controls.Add(this.cb_commandLogging);
        this.gb_logs.Controls.Add(this.cb_idleGame_logGroup);
        this.gb_logs.Controls.Add(this.numKeepMaxHistoryLogs);
        this.gb_logs.Controls.Add(this.lblMaxLogFiles);
        this.gb_logs.Controls.Add(this.cbLogLevel);
        this.gb_logs.Controls.Add(this.lblLogLevel);
        this.gb_logs.Controls.Add(this.numMaxMBPerLog);
        this.gb_logs.Controls.Add(this.lblMaxMBPerLog);
        resources.ApplyResources(this.gb_logs, "gb_logs");
        this.gb_logs.Name = "gb_logs";
        this.gb_logs.TabStop = false;
        // 
        // cb_idleGame_logGroup
        // 
        resources.ApplyResources(this.cb_idleGame_logGroup, "cb_idleGame_logGroup");
        this.cb_idleGame_logGroup.Name = "cb_idleGame_logGroup";
        this.cb_idleGame_logGroup.UseVisualStyleBackColor = true;
        // 
        // numKeepMaxHistoryLogs
        // 
        resources.ApplyResources(this.numKeepMaxHistoryLogs, "numKeepMaxHistoryLogs");
        this.numKeepMaxHistoryLogs.Name = "numKeepMaxHistoryLogs";
        // 
        // lblMaxLogFiles
        // 
        resources.ApplyResources(this.lblMaxLogFiles, "lblMaxLogFiles");
        this.lblMaxLogFiles.Name = "lblMaxLogFiles";
        // 
        // cb_commandLogging
        // 
        resources.ApplyResources(this.cb_commandLogging, "cb_commandLogging");
        this.cb_commandLogging.Name = "cb_commandLogging";
        this.cb_commandLogging.UseVisualStyleBackColor = true;
        // 
        // SettingLogging
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.gb_logs);
        this.Name = "SettingLogging";
        ((System.ComponentModel.ISupportInitialize)(this.numMaxMBPerLog)).EndInit();
        this.gb_logs.ResumeLayout(false);
        this.gb_logs.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numKeepMaxHistoryLogs)).EndInit();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label lblLogLevel;
    private System.Windows.Forms.ComboBox cbLogLevel;
    private System.Windows.Forms.Label lblMaxMBPerLog;
    private System.Windows.Forms.NumericUpDown numMaxMBPerLog;
    private System.Windows.Forms.GroupBox gb_logs;
    private System.Windows.Forms.NumericUpDown numKeepMaxHistoryLogs;
    private System.Windows.Forms.Label lblMaxLogFiles;
    private System.Windows.Forms.CheckBox cb_commandLogging;
    private System.Windows.Forms.CheckBox cb_idleGame_logGroup;
}
