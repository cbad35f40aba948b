using TorleLix.GUI.CustomControls;

namespace TorleLix.GUI.Forms
{
    partial class FrmImportSfAccount
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImportSfAccount));
            this.gb_login = new System.Windows.Forms.GroupBox();
            this.cbx_sfaccountlist = new System.Windows.Forms.ComboBox();
            this.lbl_status = new System.Windows.Forms.Label();
            this.btn_login = new System.Windows.Forms.Button();
            this.tb_password = new System.Windows.Forms.TextBox();
            this.lbl_password = new System.Windows.Forms.Label();
            this.tb_user = new System.Windows.Forms.TextBox();
            this.lbl_user = new System.Windows.Forms.Label();
            this.gb_charImport = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cb_applysettings = new System.Windows.Forms.CheckBox();
            this.cbx_accountlist = new System.Windows.Forms.ComboBox();
            this.btn_selectAll = new System.Windows.Forms.Button();
            this.btn_import = new System.Windows.Forms.Button();
            this.lv_characters = new TorleLix.GUI.CustomControls.ImprovedListView();
            this.cH_server = new System.Windows.Forms.ColumnHeader();
            this.cH_name = new System.Windows.Forms.ColumnHeader();
            this.cH_state = new System.Windows.Forms.ColumnHeader();
            this.lbl_import = new System.Windows.Forms.Label();
            this.gb_login.SuspendLayout();
            this.gb_charImport.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_login
            // 
            this.gb_login.Controls.Add(this.lbl_import);
            this.gb_login.Controls.Add(this.cbx_sfaccountlist);
            this.gb_login.Controls.Add(this.lbl_status);
            this.gb_login.Controls.Add(this.btn_login);
            this.gb_login.Controls.Add(this.tb_password);
            this.gb_login.Controls.Add(this.lbl_password);
            this.gb_login.Controls.Add(this.tb_user);
            this.gb_login.Controls.Add(this.lbl_user);
            resources.ApplyResources(this.gb_login, "gb_login");
            this.gb_login.Name = "gb_login";
            this.gb_login.TabStop = false;
            // 
            // cbx_sfaccountlist
            // 
            resources.ApplyResources(this.cbx_sfaccountlist, "cbx_sfaccountlist");
            this.cbx_sfaccountlist.FormattingEnabled = true;
            this.cbx_sfaccountlist.Name = "cbx_sfaccountlist";
            // 
            // lbl_status
            // 
            resources.ApplyResources(this.lbl_status, "lbl_status");
            this.lbl_status.Name = "lbl_status";
            // 
            // btn_login
            // 
            resources.ApplyResources(this.btn_login, "btn_login");
            this.btn_login.Name = "btn_login";
            this.btn_login.UseVisualStyleBackColor = true;
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // tb_password
            // 
            resources.ApplyResources(this.tb_password, "tb_password");
            this.tb_password.Name = "tb_password";
            // 
            // lbl_password
            // 
            resources.ApplyResources(this.lbl_password, "lbl_password");
            this.lbl_password.Name = "lbl_password";
            // 
            // tb_user
            // 
            resources.ApplyResources(this.tb_user, "tb_user");
            this.tb_user.Name = "tb_user";
            // 
            // lbl_user
            // 
            resources.ApplyResources(this.lbl_user, "lbl_user");
            this.lbl_user.Name = "lbl_user";
            // 
            // gb_charImport
            // 
            this.gb_charImport.Controls.Add(this.flowLayoutPanel1);
            this.gb_charImport.Controls.Add(this.btn_selectAll);
            this.gb_charImport.Controls.Add(this.btn_import);
            this.gb_charImport.Controls.Add(this.lv_characters);
            resources.ApplyResources(this.gb_charImport, "gb_charImport");
            this.gb_charImport.Name = "gb_charImport";
            this.gb_charImport.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.cb_applysettings);
            this.flowLayoutPanel1.Controls.Add(this.cbx_accountlist);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // cb_applysettings
            // 
            resources.ApplyResources(this.cb_applysettings, "cb_applysettings");
            this.cb_applysettings.Name = "cb_applysettings";
            this.cb_applysettings.UseVisualStyleBackColor = true;
            this.cb_applysettings.CheckedChanged += new System.EventHandler(this.cb_applysettings_CheckedChanged);
            // 
            // cbx_accountlist
            // 
            resources.ApplyResources(this.cbx_accountlist, "cbx_accountlist");
            this.cbx_accountlist.FormattingEnabled = true;
            this.cbx_accountlist.Name = "cbx_accountlist";
            // 
            // btn_selectAll
            // 
            resources.ApplyResources(this.btn_selectAll, "btn_selectAll");
            this.btn_selectAll.Name = "btn_selectAll";
            this.btn_selectAll.UseVisualStyleBackColor = true;
            this.btn_selectAll.Click += new System.EventHandler(this.btn_selectAll_Click);
            // 
            // btn_import
            // 
            resources.ApplyResources(this.btn_import, "btn_import");
            this.btn_import.Name = "btn_import";
            this.btn_import.UseVisualStyleBackColor = true;
            this.btn_import.Click += new System.EventHandler(this.btn_import_Click);
            // 
            // lv_characters
            // 
            this.lv_characters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cH_server,
            this.cH_name,
            this.cH_state});
            this.lv_characters.FullRowSelect = true;
            this.lv_characters.GridLines = true;
            this.lv_characters.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            resources.ApplyResources(this.lv_characters, "lv_characters");
            this.lv_characters.Name = "lv_characters";
            this.lv_characters.UseCompatibleStateImageBehavior = false;
            this.lv_characters.View = System.Windows.Forms.View.Details;
            // 
            // cH_server
            // 
            resources.ApplyResources(this.cH_server, "cH_server");
            // 
            // cH_name
            // 
            resources.ApplyResources(this.cH_name, "cH_name");
            // 
            // cH_state
            // 
            resources.ApplyResources(this.cH_state, "cH_state");
            // 
            // lbl_import
            // 
            resources.ApplyResources(this.lbl_import, "lbl_import");
            this.lbl_import.Name = "lbl_import";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_charImport);
            this.Controls.Add(this.gb_login);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmImportSfAccount";
            this.Shown += new System.EventHandler(this.FrmImportSfAccount_Shown);
            this.gb_login.ResumeLayout(false);
            this.gb_login.PerformLayout();
            this.gb_charImport.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ComboBox cbx_accountlist;
        private System.Windows.Forms.CheckBox cb_applysettings;
        private System.Windows.Forms.Button btn_selectAll;
        private System.Windows.Forms.ColumnHeader cH_state;
        private System.Windows.Forms.ColumnHeader cH_server;
        private System.Windows.Forms.ColumnHeader cH_name;
        private ImprovedListView lv_characters;
        private System.Windows.Forms.Button btn_import;
        private System.Windows.Forms.GroupBox gb_charImport;
        private System.Windows.Forms.Label lbl_status;
        private System.Windows.Forms.TextBox tb_user;
        private System.Windows.Forms.Label lbl_password;
        private System.Windows.Forms.TextBox tb_password;
        private System.Windows.Forms.Button btn_login;
        private System.Windows.Forms.GroupBox gb_login;
        private System.Windows.Forms.ComboBox cbx_sfaccountlist;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lbl_import;
        private System.Windows.Forms.Label lbl_user;
    }
}
