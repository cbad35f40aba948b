using System;
using TorleLix.Common;
using TorleLix.GUI.Attributes;

namespace TorleLix.GUI.SettingsFormParts.globalSettings;

partial class SettingNetwork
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingNetwork));
        this.lblUserAgent = new System.Windows.Forms.Label();
        this.txtUserAgent = new System.Windows.Forms.TextBox();
        this.btnuserAgent = new System.Windows.Forms.Button();
        this.gb_ua = new System.Windows.Forms.GroupBox();
        this.gb_ua.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblUserAgent
        // 
        resources.ApplyResources(this.lblUserAgent, "lblUserAgent");
        this.lblUserAgent.Name = "lblUserAgent";
        // 
        // txtUserAgent
        // 
        resources.ApplyResources(this.txtUserAgent, "txtUserAgent");
        this.txtUserAgent.Name = "txtUserAgent";
        // 
        // btnuserAgent
        // 
        resources.ApplyResources(this.btnuserAgent, "btnuserAgent");
        this.btnuserAgent.Name = "btnuserAgent";
        this.btnuserAgent.UseVisualStyleBackColor = true;
        this.btnuserAgent.Click += new System.EventHandler(this.btnuserAgent_Click);
        // 
        // gb_ua
        // 
        this.gb_ua.Controls.Add(this.lblUserAgent);
        this.gb_ua.Controls.Add(this.btnuserAgent);
        this.gb_ua.Controls.Add(this.txtUserAgent);
        resources.ApplyResources(this.gb_ua, "gb_ua");
        this.gb_ua.Name = "gb_ua";
        this.gb_ua.TabStop = false;
        // 
        // SettingNetwork
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.gb_ua);
        this.Name = "SettingNetwork";
        this.gb_ua.ResumeLayout(false);
        this.gb_ua.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label lblUserAgent;
    private System.Windows.Forms.TextBox txtUserAgent;
    private System.Windows.Forms.Button btnuserAgent;
    private System.Windows.Forms.GroupBox gb_ua;
}
