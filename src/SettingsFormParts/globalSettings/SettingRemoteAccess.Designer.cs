namespace TorleLix.GUI.SettingsFormParts.globalSettings
{
    partial class SettingRemoteAccess
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label _lblRequiresRestart;
        private System.Windows.Forms.GroupBox _gbxRemoteDebug;
        private System.Windows.Forms.GroupBox _gbxRemoteConnection;
        private System.Windows.Forms.Label _lblremotePort;
        private System.Windows.Forms.NumericUpDown _numRemotePort;
        private System.Windows.Forms.GroupBox _gbxRemoteUser;
        private System.Windows.Forms.GroupBox _gbxRemoteRights;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ListBox _lbxAvailableAccounts;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.ListBox _lbxAllowedAccounts;
        private System.Windows.Forms.Button _btnRemoveAccountRight;
        private System.Windows.Forms.Button _btnAddAccountRight;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox _txtAddPassword;
        private System.Windows.Forms.TextBox _txtAddUser;
        private System.Windows.Forms.Button btnAddUser;
        private System.Windows.Forms.Button btnDeleteUser;
        private System.Windows.Forms.ListBox _lbxRemoteUser;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox _txtRemoteUser;
        private System.Windows.Forms.TextBox _txtRemotePassword;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button _btnTestRemote;
        private System.Windows.Forms.Label _lblRemotingStatusText;
        private System.Windows.Forms.Label _lblState;
        private System.Windows.Forms.CheckBox _cbDeveloperMode;
        private System.Windows.Forms.ComboBox _cbIp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox _ckbEnableRemoting;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingRemoteAccess));
            this._lblRequiresRestart = new System.Windows.Forms.Label();
            this._gbxRemoteDebug = new System.Windows.Forms.GroupBox();
            this._cbDeveloperMode = new System.Windows.Forms.CheckBox();
            this._gbxRemoteConnection = new System.Windows.Forms.GroupBox();
            this._cbIp = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this._lblremotePort = new System.Windows.Forms.Label();
            this._numRemotePort = new System.Windows.Forms.NumericUpDown();
            this._gbxRemoteUser = new System.Windows.Forms.GroupBox();
            this._gbxRemoteRights = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this._lbxAvailableAccounts = new System.Windows.Forms.ListBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this._lbxAllowedAccounts = new System.Windows.Forms.ListBox();
            this._btnRemoveAccountRight = new System.Windows.Forms.Button();
            this._btnAddAccountRight = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this._txtAddPassword = new System.Windows.Forms.TextBox();
            this._txtAddUser = new System.Windows.Forms.TextBox();
            this.btnAddUser = new System.Windows.Forms.Button();
            this.btnDeleteUser = new System.Windows.Forms.Button();
            this._lbxRemoteUser = new System.Windows.Forms.ListBox();
            this.label7 = new System.Windows.Forms.Label();
            this._txtRemoteUser = new System.Windows.Forms.TextBox();
            this._txtRemotePassword = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this._btnTestRemote = new System.Windows.Forms.Button();
            this._lblRemotingStatusText = new System.Windows.Forms.Label();
            this._lblState = new System.Windows.Forms.Label();
            this._ckbEnableRemoting = new System.Windows.Forms.CheckBox();
            this._gbxRemoteDebug.SuspendLayout();
            this._gbxRemoteConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numRemotePort)).BeginInit();
            this._gbxRemoteUser.SuspendLayout();
            this._gbxRemoteRights.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // _lblRequiresRestart
            // 
            resources.ApplyResources(this._lblRequiresRestart, "_lblRequiresRestart");
            this._lblRequiresRestart.ForeColor = System.Drawing.SystemColors.InfoText;
            this._lblRequiresRestart.Name = "_lblRequiresRestart";
            // 
            // _gbxRemoteDebug
            // 
            this._gbxRemoteDebug.Controls.Add(this._cbDeveloperMode);
            resources.ApplyResources(this._gbxRemoteDebug, "_gbxRemoteDebug");
            this._gbxRemoteDebug.Name = "_gbxRemoteDebug";
            this._gbxRemoteDebug.TabStop = false;
            // 
            // _cbDeveloperMode
            // 
            resources.ApplyResources(this._cbDeveloperMode, "_cbDeveloperMode");
            this._cbDeveloperMode.Name = "_cbDeveloperMode";
            this._cbDeveloperMode.UseVisualStyleBackColor = true;
            // 
            // _gbxRemoteConnection
            // 
            this._gbxRemoteConnection.Controls.Add(this._cbIp);
            this._gbxRemoteConnection.Controls.Add(this.label1);
            this._gbxRemoteConnection.Controls.Add(this._lblremotePort);
            this._gbxRemoteConnection.Controls.Add(this._numRemotePort);
            resources.ApplyResources(this._gbxRemoteConnection, "_gbxRemoteConnection");
            this._gbxRemoteConnection.Name = "_gbxRemoteConnection";
            this._gbxRemoteConnection.TabStop = false;
            // 
            // _cbIp
            // 
            resources.ApplyResources(this._cbIp, "_cbIp");
            this._cbIp.FormattingEnabled = true;
            this._cbIp.Name = "_cbIp";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // _lblremotePort
            // 
            resources.ApplyResources(this._lblremotePort, "_lblremotePort");
            this._lblremotePort.Name = "_lblremotePort";
            // 
            // _numRemotePort
            // 
            resources.ApplyResources(this._numRemotePort, "_numRemotePort");
            this._numRemotePort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this._numRemotePort.Name = "_numRemotePort";
            this._numRemotePort.Value = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            // 
            // _gbxRemoteUser
            // 
            resources.ApplyResources(this._gbxRemoteUser, "_gbxRemoteUser");
            this._gbxRemoteUser.Controls.Add(this._gbxRemoteRights);
            this._gbxRemoteUser.Controls.Add(this.groupBox3);
            this._gbxRemoteUser.Controls.Add(this.label7);
            this._gbxRemoteUser.Controls.Add(this._txtRemoteUser);
            this._gbxRemoteUser.Controls.Add(this._txtRemotePassword);
            this._gbxRemoteUser.Controls.Add(this.label10);
            this._gbxRemoteUser.Name = "_gbxRemoteUser";
            this._gbxRemoteUser.TabStop = false;
            // 
            // _gbxRemoteRights
            // 
            resources.ApplyResources(this._gbxRemoteRights, "_gbxRemoteRights");
            this._gbxRemoteRights.Controls.Add(this.groupBox4);
            this._gbxRemoteRights.Controls.Add(this.groupBox5);
            this._gbxRemoteRights.Controls.Add(this._btnRemoveAccountRight);
            this._gbxRemoteRights.Controls.Add(this._btnAddAccountRight);
            this._gbxRemoteRights.Name = "_gbxRemoteRights";
            this._gbxRemoteRights.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this._lbxAvailableAccounts);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // _lbxAvailableAccounts
            // 
            resources.ApplyResources(this._lbxAvailableAccounts, "_lbxAvailableAccounts");
            this._lbxAvailableAccounts.FormattingEnabled = true;
            this._lbxAvailableAccounts.Name = "_lbxAvailableAccounts";
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this._lbxAllowedAccounts);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // _lbxAllowedAccounts
            // 
            resources.ApplyResources(this._lbxAllowedAccounts, "_lbxAllowedAccounts");
            this._lbxAllowedAccounts.FormattingEnabled = true;
            this._lbxAllowedAccounts.Name = "_lbxAllowedAccounts";
            // 
            // _btnRemoveAccountRight
            // 
            resources.ApplyResources(this._btnRemoveAccountRight, "_btnRemoveAccountRight");
            this._btnRemoveAccountRight.Name = "_btnRemoveAccountRight";
            this._btnRemoveAccountRight.UseVisualStyleBackColor = true;
            this._btnRemoveAccountRight.Click += new System.EventHandler(this._btnRemoveAccountRight_Click);
            // 
            // _btnAddAccountRight
            // 
            resources.ApplyResources(this._btnAddAccountRight, "_btnAddAccountRight");
            this._btnAddAccountRight.Name = "_btnAddAccountRight";
            this._btnAddAccountRight.UseVisualStyleBackColor = true;
            this._btnAddAccountRight.Click += new System.EventHandler(this._btnAddAccountRight_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this._txtAddPassword);
            this.groupBox3.Controls.Add(this._txtAddUser);
            this.groupBox3.Controls.Add(this.btnAddUser);
            this.groupBox3.Controls.Add(this.btnDeleteUser);
            this.groupBox3.Controls.Add(this._lbxRemoteUser);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // _txtAddPassword
            // 
            resources.ApplyResources(this._txtAddPassword, "_txtAddPassword");
            this._txtAddPassword.Name = "_txtAddPassword";
            this._txtAddPassword.UseSystemPasswordChar = true;
            // 
            // _txtAddUser
            // 
            resources.ApplyResources(this._txtAddUser, "_txtAddUser");
            this._txtAddUser.Name = "_txtAddUser";
            // 
            // btnAddUser
            // 
            resources.ApplyResources(this.btnAddUser, "btnAddUser");
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.UseVisualStyleBackColor = true;
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // btnDeleteUser
            // 
            resources.ApplyResources(this.btnDeleteUser, "btnDeleteUser");
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.UseVisualStyleBackColor = true;
            this.btnDeleteUser.Click += new System.EventHandler(this.btnDeleteUser_Click);
            // 
            // _lbxRemoteUser
            // 
            this._lbxRemoteUser.DisplayMember = "User";
            this._lbxRemoteUser.FormattingEnabled = true;
            resources.ApplyResources(this._lbxRemoteUser, "_lbxRemoteUser");
            this._lbxRemoteUser.Name = "_lbxRemoteUser";
            this._lbxRemoteUser.SelectedIndexChanged += new System.EventHandler(this._lbxRemoteUser_SelectedIndexChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // _txtRemoteUser
            // 
            resources.ApplyResources(this._txtRemoteUser, "_txtRemoteUser");
            this._txtRemoteUser.Name = "_txtRemoteUser";
            // 
            // _txtRemotePassword
            // 
            resources.ApplyResources(this._txtRemotePassword, "_txtRemotePassword");
            this._txtRemotePassword.Name = "_txtRemotePassword";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // _btnTestRemote
            // 
            resources.ApplyResources(this._btnTestRemote, "_btnTestRemote");
            this._btnTestRemote.Name = "_btnTestRemote";
            this._btnTestRemote.UseVisualStyleBackColor = true;
            this._btnTestRemote.Click += new System.EventHandler(this._btnTestRemote_Click);
            // 
            // _lblRemotingStatusText
            // 
            resources.ApplyResources(this._lblRemotingStatusText, "_lblRemotingStatusText");
            this._lblRemotingStatusText.Name = "_lblRemotingStatusText";
            // 
            // _lblState
            // 
            resources.ApplyResources(this._lblState, "_lblState");
            this._lblState.Name = "_lblState";
            // 
            // _ckbEnableRemoting
            // 
            resources.ApplyResources(this._ckbEnableRemoting, "_ckbEnableRemoting");
            this._ckbEnableRemoting.Name = "_ckbEnableRemoting";
            this._ckbEnableRemoting.UseVisualStyleBackColor = true;
            this._ckbEnableRemoting.CheckedChanged += new System.EventHandler(this._ckbEnableRemoting_CheckedChanged);
            // 
            // SettingRemoteAccess
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._ckbEnableRemoting);
            this.Controls.Add(this._lblRemotingStatusText);
            this.Controls.Add(this._lblState);
            this.Controls.Add(this._lblRequiresRestart);
            this.Controls.Add(this._gbxRemoteDebug);
            this.Controls.Add(this._gbxRemoteConnection);
            this.Controls.Add(this._gbxRemoteUser);
            this.Controls.Add(this._btnTestRemote);
            this.Name = "SettingRemoteAccess";
            this.VisibleChanged += new System.EventHandler(this.SettingRemoteAccess_VisibleChanged);
            this._gbxRemoteDebug.ResumeLayout(false);
            this._gbxRemoteDebug.PerformLayout();
            this._gbxRemoteConnection.ResumeLayout(false);
            this._gbxRemoteConnection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numRemotePort)).EndInit();
            this._gbxRemoteUser.ResumeLayout(false);
            this._gbxRemoteUser.PerformLayout();
            this._gbxRemoteRights.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
