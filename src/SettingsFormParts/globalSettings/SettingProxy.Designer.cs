using TorleLix.Common;
using TorleLix.GUI.Attributes;

namespace TorleLix.GUI.SettingsFormParts.globalSettings;

partial class SettingProxy
{
    /// <summary>
    ///  Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingProxy));
        this.lblProxyAdress = new System.Windows.Forms.Label();
        this.txtProxyAdress = new System.Windows.Forms.TextBox();
        this.lblUsername = new System.Windows.Forms.Label();
        this.lblPassword = new System.Windows.Forms.Label();
        this.txtPassword = new System.Windows.Forms.MaskedTextBox();
        this.txtUsername = new System.Windows.Forms.TextBox();
        this.gb_proxy = new System.Windows.Forms.GroupBox();
        this.gb_proxy.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblProxyAdress
        // 
        resources.ApplyResources(this.lblProxyAdress, "lblProxyAdress");
        this.lblProxyAdress.Name = "lblProxyAdress";
        // 
        // txtProxyAdress
        // 
        resources.ApplyResources(this.txtProxyAdress, "txtProxyAdress");
        this.txtProxyAdress.Name = "txtProxyAdress";
        // 
        // lblUsername
        // 
        resources.ApplyResources(this.lblUsername, "lblUsername");
        this.lblUsername.Name = "lblUsername";
        // 
        // lblPassword
        // 
        resources.ApplyResources(this.lblPassword, "lblPassword");
        this.lblPassword.Name = "lblPassword";
        // 
        // txtPassword
        // 
        resources.ApplyResources(this.txtPassword, "txtPassword");
        this.txtPassword.Name = "txtPassword";
        // 
        // txtUsername
        // 
        resources.ApplyResources(this.txtUsername, "txtUsername");
        this.txtUsername.Name = "txtUsername";
        // 
        // gb_proxy
        // 
        this.gb_proxy.Controls.Add(this.lblProxyAdress);
        this.gb_proxy.Controls.Add(this.txtUsername);
        this.gb_proxy.Controls.Add(this.txtPassword);
        this.gb_proxy.Controls.Add(this.txtProxyAdress);
        this.gb_proxy.Controls.Add(this.lblPassword);
        this.gb_proxy.Controls.Add(this.lblUsername);
        resources.ApplyResources(this.gb_proxy, "gb_proxy");
        this.gb_proxy.Name = "gb_proxy";
        this.gb_proxy.TabStop = false;
        // 
        // SettingProxy
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.gb_proxy);
        this.Name = "SettingProxy";
        this.gb_proxy.ResumeLayout(false);
        this.gb_proxy.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Label lblProxyAdress;
    private System.Windows.Forms.TextBox txtProxyAdress;
    private System.Windows.Forms.Label lblUsername;
    private System.Windows.Forms.Label lblPassword;
    private System.Windows.Forms.MaskedTextBox txtPassword;
    private System.Windows.Forms.TextBox txtUsername;
    private System.Windows.Forms.GroupBox gb_proxy;
}
