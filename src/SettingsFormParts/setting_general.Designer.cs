namespace TorleLix.GUI.SettingsFormParts
{
    partial class setting_general
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setting_general));
            this._lblAdvise = new System.Windows.Forms.Label();
            this.cb_notif_enabled = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._ckbHTTPS = new System.Windows.Forms.CheckBox();
            this._txtServer = new System.Windows.Forms.TextBox();
            this._lblServer = new System.Windows.Forms.Label();
            this.tb_acc_pass = new System.Windows.Forms.MaskedTextBox();
            this.tb_acc_acc = new System.Windows.Forms.TextBox();
            this.cb_autologin = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gb_notify = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.gb_notify.SuspendLayout();
            this.SuspendLayout();
            // 
            // _lblAdvise
            // 
            resources.ApplyResources(this._lblAdvise, "_lblAdvise");
            this._lblAdvise.BackColor = global::TorleLix.GUI.Misc.Theme.DifferingBackground;
            this._lblAdvise.ForeColor = global::TorleLix.GUI.Misc.Theme.DifferingText;
            this._lblAdvise.Name = "_lblAdvise";
            // 
            // cb_notif_enabled
            // 
            resources.ApplyResources(this.cb_notif_enabled, "cb_notif_enabled");
            this.cb_notif_enabled.Name = "cb_notif_enabled";
            this.cb_notif_enabled.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._ckbHTTPS);
            this.groupBox1.Controls.Add(this._txtServer);
            this.groupBox1.Controls.Add(this._lblServer);
            this.groupBox1.Controls.Add(this.tb_acc_pass);
            this.groupBox1.Controls.Add(this.tb_acc_acc);
            this.groupBox1.Controls.Add(this.cb_autologin);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // _ckbHTTPS
            // 
            resources.ApplyResources(this._ckbHTTPS, "_ckbHTTPS");
            this._ckbHTTPS.Checked = true;
            this._ckbHTTPS.CheckState = System.Windows.Forms.CheckState.Checked;
            this._ckbHTTPS.Name = "_ckbHTTPS";
            this._ckbHTTPS.UseVisualStyleBackColor = true;
            // 
            // _txtServer
            // 
            resources.ApplyResources(this._txtServer, "_txtServer");
            this._txtServer.Name = "_txtServer";
            // 
            // _lblServer
            // 
            resources.ApplyResources(this._lblServer, "_lblServer");
            this._lblServer.Name = "_lblServer";
            // 
            // tb_acc_pass
            // 
            resources.ApplyResources(this.tb_acc_pass, "tb_acc_pass");
            this.tb_acc_pass.Name = "tb_acc_pass";
            this.tb_acc_pass.PasswordChar = '*';
            this.tb_acc_pass.UseSystemPasswordChar = true;
            // 
            // tb_acc_acc
            // 
            resources.ApplyResources(this.tb_acc_acc, "tb_acc_acc");
            this.tb_acc_acc.Name = "tb_acc_acc";
            // 
            // cb_autologin
            // 
            resources.ApplyResources(this.cb_autologin, "cb_autologin");
            this.cb_autologin.Name = "cb_autologin";
            this.cb_autologin.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // gb_notify
            // 
            this.gb_notify.Controls.Add(this.cb_notif_enabled);
            resources.ApplyResources(this.gb_notify, "gb_notify");
            this.gb_notify.Name = "gb_notify";
            this.gb_notify.TabStop = false;
            // 
            // setting_general
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_notify);
            this.Controls.Add(this._lblAdvise);
            this.Controls.Add(this.groupBox1);
            this.Name = "setting_general";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gb_notify.ResumeLayout(false);
            this.gb_notify.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label _lblAdvise;
        private System.Windows.Forms.CheckBox cb_notif_enabled;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox _ckbHTTPS;
        private System.Windows.Forms.TextBox _txtServer;
        private System.Windows.Forms.Label _lblServer;
        private System.Windows.Forms.MaskedTextBox tb_acc_pass;
        private System.Windows.Forms.TextBox tb_acc_acc;
        private System.Windows.Forms.CheckBox cb_autologin;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gb_notify;
    }
}
