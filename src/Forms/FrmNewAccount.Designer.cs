using System.Windows.Forms;

namespace TorleLix.GUI.Forms;

public partial class FrmNewAccount
{
    /// <summary>
    ///     Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    ///     Clean up any resources being used.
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

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    ///     Erforderliche Methode fr die Designeruntersttzung.
    ///     Der Inhalt der Methode darf nicht mit dem Code-Editor gendert werden.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmNewAccount));
        toolTip1 = new ToolTip(components);
        tb_pass = new TextBox();
        tb_name = new TextBox();
        gb_add_account = new GroupBox();
        rb_ownServer = new RadioButton();
        rb_stdserver = new RadioButton();
        gb_ownServer = new GroupBox();
        tb_manual = new TextBox();
        gb_stdserver = new GroupBox();
        lbl_country = new Label();
        lbl_server = new Label();
        cbx_country = new ComboBox();
        cbx_server = new ComboBox();
        btn_saveandclose = new Button();
        cbx_accountlist = new ComboBox();
        cb_applysettings = new CheckBox();
        bt_abort = new Button();
        bt_okay = new Button();
        lbl_pass = new Label();
        lbl_name = new Label();
        gb_sso = new GroupBox();
        btn_import_sfAccount = new Button();
        gb_add_account.SuspendLayout();
        gb_ownServer.SuspendLayout();
        gb_stdserver.SuspendLayout();
        gb_sso.SuspendLayout();
        SuspendLayout();
        // 
        // tb_pass
        // 
        resources.ApplyResources(tb_pass, "tb_pass");
        tb_pass.Name = "tb_pass";
        toolTip1.SetToolTip(tb_pass, resources.GetString("tb_pass.ToolTip"));
        tb_pass.UseSystemPasswordChar = true;
        // 
        // tb_name
        // 
        resources.ApplyResources(tb_name, "tb_name");
        tb_name.Name = "tb_name";
        toolTip1.SetToolTip(tb_name, resources.GetString("tb_name.ToolTip"));
        // 
        // gb_add_account
        // 
        gb_add_account.Controls.Add(rb_ownServer);
        gb_add_account.Controls.Add(rb_stdserver);
        gb_add_account.Controls.Add(gb_ownServer);
        gb_add_account.Controls.Add(gb_stdserver);
        gb_add_account.Controls.Add(btn_saveandclose);
        gb_add_account.Controls.Add(cbx_accountlist);
        gb_add_account.Controls.Add(cb_applysettings);
        gb_add_account.Controls.Add(bt_abort);
        gb_add_account.Controls.Add(bt_okay);
        gb_add_account.Controls.Add(tb_pass);
        gb_add_account.Controls.Add(tb_name);
        gb_add_account.Controls.Add(lbl_pass);
        gb_add_account.Controls.Add(lbl_name);
        resources.ApplyResources(gb_add_account, "gb_add_account");
        gb_add_account.ForeColor = System.Drawing.SystemColors.ControlText;
        gb_add_account.Name = "gb_add_account";
        gb_add_account.TabStop = false;
        // 
        // rb_ownServer
        // 
        resources.ApplyResources(rb_ownServer, "rb_ownServer");
        rb_ownServer.Name = "rb_ownServer";
        rb_ownServer.UseVisualStyleBackColor = true;
        rb_ownServer.Click += rb_ServerType_CheckedChanged;
        // 
        // rb_stdserver
        // 
        resources.ApplyResources(rb_stdserver, "rb_stdserver");
        rb_stdserver.Checked = true;
        rb_stdserver.Name = "rb_stdserver";
        rb_stdserver.TabStop = true;
        rb_stdserver.UseVisualStyleBackColor = true;
        rb_stdserver.Click += rb_ServerType_CheckedChanged;
        // 
        // gb_ownServer
        // 
        resources.ApplyResources(gb_ownServer, "gb_ownServer");
        gb_ownServer.Controls.Add(tb_manual);
        gb_ownServer.Name = "gb_ownServer";
        gb_ownServer.TabStop = false;
        // 
        // tb_manual
        // 
        resources.ApplyResources(tb_manual, "tb_manual");
        tb_manual.Name = "tb_manual";
        // 
        // gb_stdserver
        // 
        resources.ApplyResources(gb_stdserver, "gb_stdserver");
        gb_stdserver.Controls.Add(lbl_country);
        gb_stdserver.Controls.Add(lbl_server);
        gb_stdserver.Controls.Add(cbx_country);
        gb_stdserver.Controls.Add(cbx_server);
        gb_stdserver.Name = "gb_stdserver";
        gb_stdserver.TabStop = false;
        // 
        // lbl_country
        // 
        resources.ApplyResources(lbl_country, "lbl_country");
        lbl_country.Name = "lbl_country";
        // 
        // lbl_server
        // 
        resources.ApplyResources(lbl_server, "lbl_server");
        lbl_server.Name = "lbl_server";
        // 
        // cbx_country
        // 
        resources.ApplyResources(cbx_country, "cbx_country");
        cbx_country.FormattingEnabled = true;
        cbx_country.Items.AddRange(new object[] { resources.GetString("cbx_country.Items"), resources.GetString("cbx_country.Items1"), resources.GetString("cbx_country.Items2"), resources.GetString("cbx_country.Items3"), resources.GetString("cbx_country.Items4"), resources.GetString("cbx_country.Items5"), resources.GetString("cbx_country.Items6"), resources.GetString("cbx_country.Items7"), resources.GetString("cbx_country.Items8"), resources.GetString("cbx_country.Items9"), resources.GetString("cbx_country.Items10"), resources.GetString("cbx_country.Items11"), resources.GetString("cbx_country.Items12"), resources.GetString("cbx_country.Items13"), resources.GetString("cbx_country.Items14"), resources.GetString("cbx_country.Items15"), resources.GetString("cbx_country.Items16"), resources.GetString("cbx_country.Items17"), resources.GetString("cbx_country.Items18"), resources.GetString("cbx_country.Items19"), resources.GetString("cbx_country.Items20"), resources.GetString("cbx_country.Items21"), resources.GetString("cbx_country.Items22"), resources.GetString("cbx_country.Items23"), resources.GetString("cbx_country.Items24"), resources.GetString("cbx_country.Items25"), resources.GetString("cbx_country.Items26") });
        cbx_country.Name = "cbx_country";
        cbx_country.SelectedValueChanged += cbx_country_SelectedValueChanged;
        // 
        // cbx_server
        // 
        resources.ApplyResources(cbx_server, "cbx_server");
        cbx_server.FormattingEnabled = true;
        cbx_server.Name = "cbx_server";
        // 
        // btn_saveandclose
        // 
        resources.ApplyResources(btn_saveandclose, "btn_saveandclose");
        btn_saveandclose.Name = "btn_saveandclose";
        btn_saveandclose.UseVisualStyleBackColor = true;
        btn_saveandclose.Click += btn_saveandclose_Click;
        // 
        // cbx_accountlist
        // 
        resources.ApplyResources(cbx_accountlist, "cbx_accountlist");
        cbx_accountlist.FormattingEnabled = true;
        cbx_accountlist.Name = "cbx_accountlist";
        // 
        // cb_applysettings
        // 
        resources.ApplyResources(cb_applysettings, "cb_applysettings");
        cb_applysettings.Name = "cb_applysettings";
        cb_applysettings.UseVisualStyleBackColor = true;
        cb_applysettings.CheckedChanged += cb_applysettings_CheckedChanged;
        // 
        // bt_abort
        // 
        resources.ApplyResources(bt_abort, "bt_abort");
        bt_abort.Name = "bt_abort";
        bt_abort.UseVisualStyleBackColor = true;
        bt_abort.Click += bt_abort_Click;
        // 
        // bt_okay
        // 
        resources.ApplyResources(bt_okay, "bt_okay");
        bt_okay.Name = "bt_okay";
        bt_okay.UseVisualStyleBackColor = true;
        bt_okay.Click += bt_okay_Click;
        // 
        // lbl_pass
        // 
        resources.ApplyResources(lbl_pass, "lbl_pass");
        lbl_pass.Name = "lbl_pass";
        // 
        // lbl_name
        // 
        resources.ApplyResources(lbl_name, "lbl_name");
        lbl_name.Name = "lbl_name";
        // 
        // gb_sso
        // 
        gb_sso.Controls.Add(btn_import_sfAccount);
        resources.ApplyResources(gb_sso, "gb_sso");
        gb_sso.Name = "gb_sso";
        gb_sso.TabStop = false;
        // 
        // btn_import_sfAccount
        // 
        resources.ApplyResources(btn_import_sfAccount, "btn_import_sfAccount");
        btn_import_sfAccount.Name = "btn_import_sfAccount";
        btn_import_sfAccount.UseVisualStyleBackColor = true;
        btn_import_sfAccount.Click += btn_import_sfAccount_Click;
        // 
        // FrmNewAccount
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(gb_sso);
        Controls.Add(gb_add_account);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        Name = "FrmNewAccount";
        FormClosing += FrmNewAccount_FormClosing;
        gb_add_account.ResumeLayout(false);
        gb_add_account.PerformLayout();
        gb_ownServer.ResumeLayout(false);
        gb_ownServer.PerformLayout();
        gb_stdserver.ResumeLayout(false);
        gb_stdserver.PerformLayout();
        gb_sso.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    private GroupBox gb_sso;
    private Button btn_import_sfAccount;
    private GroupBox gb_add_account;
    private Button bt_abort;
    private Button bt_okay;
    private ComboBox cbx_server;
    private ComboBox cbx_country;
    private TextBox tb_pass;
    private TextBox tb_name;
    private Label lbl_server;
    private Label lbl_country;
    private Label lbl_pass;
    private Label lbl_name;
    private TextBox tb_manual;
    private ToolTip toolTip1;
    private ComboBox cbx_accountlist;
    private CheckBox cb_applysettings;
    private Button btn_saveandclose;
    private RadioButton rb_ownServer;
    private RadioButton rb_stdserver;
    private GroupBox gb_ownServer;
    private GroupBox gb_stdserver;
}
