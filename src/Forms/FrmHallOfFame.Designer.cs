using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using TorleLix.Common;
using TorleLix.GUI.Design;

namespace TorleLix.GUI.Forms;

public partial class FrmHallOfFame : BaseForm
{
    private IContainer components;

    private SplitContainer splServer;

    private TabControl _tabHallOfFame;

    private BindingSource playerBindingSource;

    private BindingSource guildBindingSource;
    
    private ListView lv_server;
    private ColumnHeader ch_server;
    private TextBox tb_search;
    private Button btn_search;

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources =
            new System.ComponentModel.ComponentResourceManager(typeof(TorleLix.GUI.Forms.FrmHallOfFame));
        this.splServer = new System.Windows.Forms.SplitContainer();
        this.lv_server = new System.Windows.Forms.ListView();
        this.ch_server = new System.Windows.Forms.ColumnHeader();
        this.btn_search = new System.Windows.Forms.Button();
        this.tb_search = new System.Windows.Forms.TextBox();
        this._tabHallOfFame = new System.Windows.Forms.TabControl();
        this.playerBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.guildBindingSource = new System.Windows.Forms.BindingSource(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.splServer)).BeginInit();
        this.splServer.Panel1.SuspendLayout();
        this.splServer.Panel2.SuspendLayout();
        this.splServer.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.playerBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.guildBindingSource)).BeginInit();
        this.SuspendLayout();
        // 
        // splServer
        // 
        resources.ApplyResources(this.splServer, "splServer");
        this.splServer.Name = "splServer";
        // 
        // splServer.Panel1
        // 
        this.splServer.Panel1.Controls.Add(this.lv_server);
        // 
        // splServer.Panel2
        // 
        this.splServer.Panel2.Controls.Add(this.btn_search);
        this.splServer.Panel2.Controls.Add(this.tb_search);
        this.splServer.Panel2.Controls.Add(this._tabHallOfFame);
        // 
        // lv_server
        // 
        this.lv_server.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_server});
        resources.ApplyResources(this.lv_server, "lv_server");
        this.lv_server.FullRowSelect = true;
        this.lv_server.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
        this.lv_server.MultiSelect = false;
        this.lv_server.Name = "lv_server";
        this.lv_server.UseCompatibleStateImageBehavior = false;
        this.lv_server.View = System.Windows.Forms.View.Details;
        this.lv_server.SelectedIndexChanged += new System.EventHandler(this.lv_server_SelectedIndexChanged);
        // 
        // ch_server
        // 
        resources.ApplyResources(this.ch_server, "ch_server");
        // 
        // btn_search
        // 
        resources.ApplyResources(this.btn_search, "btn_search");
        this.btn_search.BackColor = System.Drawing.Color.Transparent;
        this.btn_search.FlatAppearance.BorderSize = 0;
        this.btn_search.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.btn_search.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
        this.btn_search.Name = "btn_search";
        this.btn_search.UseVisualStyleBackColor = false;
        this.btn_search.Click += new System.EventHandler(this.btn_search_Click);
        // 
        // tb_search
        // 
        resources.ApplyResources(this.tb_search, "tb_search");
        this.tb_search.Name = "tb_search";
        // 
        // _tabHallOfFame
        // 
        resources.ApplyResources(this._tabHallOfFame, "_tabHallOfFame");
        this._tabHallOfFame.Name = "_tabHallOfFame";
        this._tabHallOfFame.SelectedIndex = 0;
        // 
        // playerBindingSource
        // 
        this.playerBindingSource.DataSource = typeof(TorleLix.Common.Player);
        // 
        // guildBindingSource
        // 
        this.guildBindingSource.DataSource = typeof(TorleLix.Common.Guild);
        // 
        // FrmHallOfFame
        // 
        resources.ApplyResources(this, "$this");
        this.AcceptButton = this.btn_search;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.splServer);
        this.Name = "FrmHallOfFame";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHallOfFame_FormClosing);
        this.VisibleChanged += new System.EventHandler(this.FrmHallOfFame_VisibleChanged);
        this.splServer.Panel1.ResumeLayout(false);
        this.splServer.Panel2.ResumeLayout(false);
        this.splServer.Panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.splServer)).EndInit();
        this.splServer.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.playerBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.guildBindingSource)).EndInit();
        this.ResumeLayout(false);

    }
}
