using TorleLix.GUI.Misc;
using TorleLix.GUI.Properties;
using BrightIdeasSoftware;

namespace TorleLix.GUI.Forms
{
    partial class FrmLog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button bt_addlogentry;
        private System.Windows.Forms.TextBox tb_addlogentry;
        private System.Windows.Forms.BindingSource accountBindingSource;
        private System.Windows.Forms.BindingSource logBindingSource;
        private System.Windows.Forms.BindingSource accountBindingSource1;
        private System.Windows.Forms.BindingSource logEntryBindingSource;
        private System.Windows.Forms.ComboBox _cbxAccount;
        private System.Windows.Forms.TableLayoutPanel _pnlLayout;
        private System.Windows.Forms.ContextMenuStrip _ctxDatagrid;
        private System.Windows.Forms.ToolStripMenuItem ausschnittAbspeichernToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog _sfdlogFile;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private BrightIdeasSoftware.FastObjectListView lv_log;
        private BrightIdeasSoftware.OLVColumn olvc_time;
        private BrightIdeasSoftware.OLVColumn olvc_acc;
        private BrightIdeasSoftware.OLVColumn olvc_msg;
        private BrightIdeasSoftware.OLVColumn olvc_weight;
        private BrightIdeasSoftware.OLVColumn olvc_source;
        private System.Windows.Forms.Panel pnl_filter;
        private System.Windows.Forms.CheckBox cb_scroll;
        private System.Windows.Forms.Button btn_eraseInput;
        private CustomControls.CustomTextBox tbSearch;
        private System.Windows.Forms.CheckBox cb_hidetrace;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLog));
            this._ctxDatagrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ausschnittAbspeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._sfdlogFile = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this._cbxAccount = new System.Windows.Forms.ComboBox();
            this._pnlLayout = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.bt_addlogentry = new System.Windows.Forms.Button();
            this.tb_addlogentry = new System.Windows.Forms.TextBox();
            this.lv_log = new BrightIdeasSoftware.FastObjectListView();
            this.olvc_time = new BrightIdeasSoftware.OLVColumn();
            this.olvc_acc = new BrightIdeasSoftware.OLVColumn();
            this.olvc_msg = new BrightIdeasSoftware.OLVColumn();
            this.olvc_weight = new BrightIdeasSoftware.OLVColumn();
            this.olvc_source = new BrightIdeasSoftware.OLVColumn();
            this.pnl_filter = new System.Windows.Forms.Panel();
            this.cb_hidetrace = new System.Windows.Forms.CheckBox();
            this.btn_eraseInput = new System.Windows.Forms.Button();
            this.tbSearch = new TorleLix.GUI.CustomControls.CustomTextBox();
            this.cb_scroll = new System.Windows.Forms.CheckBox();
            this.logEntryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.logBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this._ctxDatagrid.SuspendLayout();
            this._pnlLayout.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lv_log)).BeginInit();
            this.pnl_filter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logEntryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountBindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // _ctxDatagrid
            // 
            this._ctxDatagrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ausschnittAbspeichernToolStripMenuItem});
            resources.ApplyResources(this._ctxDatagrid, "_ctxDatagrid");
            this._ctxDatagrid.Name = "_ctxDatagrid";
            this.toolTip1.SetToolTip(this._ctxDatagrid, resources.GetString("_ctxDatagrid.ToolTip"));
            // 
            // ausschnittAbspeichernToolStripMenuItem
            // 
            resources.ApplyResources(this.ausschnittAbspeichernToolStripMenuItem, "ausschnittAbspeichernToolStripMenuItem");
            this.ausschnittAbspeichernToolStripMenuItem.Name = "ausschnittAbspeichernToolStripMenuItem";
            // 
            // _sfdlogFile
            // 
            resources.ApplyResources(this._sfdlogFile, "_sfdlogFile");
            // 
            // _cbxAccount
            // 
            this._cbxAccount.FormattingEnabled = true;
            resources.ApplyResources(this._cbxAccount, "_cbxAccount");
            this._cbxAccount.Name = "_cbxAccount";
            this.toolTip1.SetToolTip(this._cbxAccount, resources.GetString("_cbxAccount.ToolTip"));
            // 
            // _pnlLayout
            // 
            resources.ApplyResources(this._pnlLayout, "_pnlLayout");
            this._pnlLayout.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this._pnlLayout.Controls.Add(this.lv_log, 0, 0);
            this._pnlLayout.Controls.Add(this.pnl_filter, 0, 2);
            this._pnlLayout.Name = "_pnlLayout";
            this.toolTip1.SetToolTip(this._pnlLayout, resources.GetString("_pnlLayout.ToolTip"));
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.bt_addlogentry, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.tb_addlogentry, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this._cbxAccount, 0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.toolTip1.SetToolTip(this.tableLayoutPanel2, resources.GetString("tableLayoutPanel2.ToolTip"));
            // 
            // bt_addlogentry
            // 
            resources.ApplyResources(this.bt_addlogentry, "bt_addlogentry");
            this.bt_addlogentry.Name = "bt_addlogentry";
            this.toolTip1.SetToolTip(this.bt_addlogentry, resources.GetString("bt_addlogentry.ToolTip"));
            this.bt_addlogentry.UseVisualStyleBackColor = true;
            this.bt_addlogentry.Click += new System.EventHandler(this.bt_addlogentry_Click);
            // 
            // tb_addlogentry
            // 
            resources.ApplyResources(this.tb_addlogentry, "tb_addlogentry");
            this.tb_addlogentry.Name = "tb_addlogentry";
            this.toolTip1.SetToolTip(this.tb_addlogentry, resources.GetString("tb_addlogentry.ToolTip"));
            // 
            // lv_log
            // 
            this.lv_log.AllColumns.Add(this.olvc_time);
            this.lv_log.AllColumns.Add(this.olvc_acc);
            this.lv_log.AllColumns.Add(this.olvc_msg);
            this.lv_log.AllColumns.Add(this.olvc_weight);
            this.lv_log.AllColumns.Add(this.olvc_source);
            this.lv_log.AlternateRowBackColor = TorleLix.GUI.Misc.Theme.SurfaceAlt;
            this.lv_log.BackColor = TorleLix.GUI.Misc.Theme.Base;
            this.lv_log.ForeColor = TorleLix.GUI.Misc.Theme.Text;
            this.lv_log.SelectedBackColor = TorleLix.GUI.Misc.Theme.Accent;
            this.lv_log.SelectedForeColor = TorleLix.GUI.Misc.Theme.AccentText;
            this.lv_log.UnfocusedSelectedBackColor = TorleLix.GUI.Misc.Theme.Accent;
            this.lv_log.HeaderUsesThemes = false;
            this.lv_log.OverlayText.BackColor = TorleLix.GUI.Misc.Theme.Container;
            this.lv_log.OverlayText.TextColor = TorleLix.GUI.Misc.Theme.TextDim;
            Theme.ApplyToEmptyMessage(this.lv_log);
            this.lv_log.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvc_time,
            this.olvc_acc,
            this.olvc_msg,
            this.olvc_weight,
            this.olvc_source});
            resources.ApplyResources(this.lv_log, "lv_log");
            this.lv_log.FullRowSelect = true;
            this.lv_log.Name = "lv_log";
            this.lv_log.OverlayText.Text = resources.GetString("resource.Text");
            this.lv_log.ShowGroups = false;
            this.lv_log.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.toolTip1.SetToolTip(this.lv_log, resources.GetString("lv_log.ToolTip"));
            this.lv_log.UseAlternatingBackColors = true;
            this.lv_log.UseCompatibleStateImageBehavior = false;
            this.lv_log.UseExplorerTheme = true;
            this.lv_log.UseFilterIndicator = true;
            this.lv_log.UseFiltering = true;
            this.lv_log.View = System.Windows.Forms.View.Details;
            this.lv_log.VirtualMode = true;
            // 
            // olvc_time
            // 
            this.olvc_time.AspectName = "Time";
            this.olvc_time.AspectToStringFormat = "{0:dd.MM.yy HH:mm:ss.fff}";
            resources.ApplyResources(this.olvc_time, "olvc_time");
            this.olvc_time.IsEditable = false;
            this.olvc_time.UseFiltering = false;
            // 
            // olvc_acc
            // 
            this.olvc_acc.AspectName = "Name";
            resources.ApplyResources(this.olvc_acc, "olvc_acc");
            this.olvc_acc.IsEditable = false;
            // 
            // olvc_msg
            // 
            this.olvc_msg.AspectName = "Entry";
            this.olvc_msg.FillsFreeSpace = true;
            resources.ApplyResources(this.olvc_msg, "olvc_msg");
            this.olvc_msg.IsEditable = false;
            this.olvc_msg.Sortable = false;
            this.olvc_msg.UseFiltering = false;
            this.olvc_msg.WordWrap = true;
            // 
            // olvc_weight
            // 
            this.olvc_weight.AspectName = "WeightString";
            resources.ApplyResources(this.olvc_weight, "olvc_weight");
            this.olvc_weight.IsEditable = false;
            // 
            // olvc_source
            // 
            this.olvc_source.AspectName = "SourceString";
            resources.ApplyResources(this.olvc_source, "olvc_source");
            this.olvc_source.IsEditable = false;
            // 
            // pnl_filter
            // 
            resources.ApplyResources(this.pnl_filter, "pnl_filter");
            this.pnl_filter.Controls.Add(this.cb_hidetrace);
            this.pnl_filter.Controls.Add(this.btn_eraseInput);
            this.pnl_filter.Controls.Add(this.tbSearch);
            this.pnl_filter.Controls.Add(this.cb_scroll);
            this.pnl_filter.Name = "pnl_filter";
            this.toolTip1.SetToolTip(this.pnl_filter, resources.GetString("pnl_filter.ToolTip"));
            // 
            // cb_hidetrace
            // 
            resources.ApplyResources(this.cb_hidetrace, "cb_hidetrace");
            this.cb_hidetrace.Name = "cb_hidetrace";
            this.toolTip1.SetToolTip(this.cb_hidetrace, resources.GetString("cb_hidetrace.ToolTip"));
            this.cb_hidetrace.UseVisualStyleBackColor = true;
            this.cb_hidetrace.CheckedChanged += new System.EventHandler(this.cb_hidetrace_CheckedChanged);
            // 
            // btn_eraseInput
            // 
            resources.ApplyResources(this.btn_eraseInput, "btn_eraseInput");
            this.btn_eraseInput.BackColor = TorleLix.GUI.Misc.Theme.Input;
            this.btn_eraseInput.ForeColor = TorleLix.GUI.Misc.Theme.Text;
            this.btn_eraseInput.BackgroundImage = global::TorleLix.GUI.Properties.Resources.erase;
            this.btn_eraseInput.FlatAppearance.BorderSize = 0;
            this.btn_eraseInput.FlatAppearance.MouseDownBackColor = TorleLix.GUI.Misc.Theme.Accent;
            this.btn_eraseInput.FlatAppearance.MouseOverBackColor = TorleLix.GUI.Misc.Theme.Input;
            this.btn_eraseInput.Name = "btn_eraseInput";
            this.toolTip1.SetToolTip(this.btn_eraseInput, resources.GetString("btn_eraseInput.ToolTip"));
            this.btn_eraseInput.UseVisualStyleBackColor = true;
            this.btn_eraseInput.Click += new System.EventHandler(this.btn_eraseInput_Click);
            // 
            // tbSearch
            // 
            resources.ApplyResources(this.tbSearch, "tbSearch");
            this.tbSearch.DelayedTextChangedTimeout = 900;
            this.tbSearch.ForeColor = TorleLix.GUI.Misc.Theme.Text;
            this.tbSearch.Hint = "";
            this.tbSearch.Name = "tbSearch";
            this.toolTip1.SetToolTip(this.tbSearch, resources.GetString("tbSearch.ToolTip"));
            this.tbSearch.DelayedTextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            this.tbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSearch_KeyDown);
            // 
            // cb_scroll
            // 
            resources.ApplyResources(this.cb_scroll, "cb_scroll");
            this.cb_scroll.Name = "cb_scroll";
            this.toolTip1.SetToolTip(this.cb_scroll, resources.GetString("cb_scroll.ToolTip"));
            this.cb_scroll.UseVisualStyleBackColor = true;
            this.cb_scroll.CheckedChanged += new System.EventHandler(this.cb_scroll_CheckedChanged);
            // 
            // logEntryBindingSource
            // 
            this.logEntryBindingSource.DataSource = typeof(TorleLix.Common.LogEntry);
            // 
            // logBindingSource
            // 
            this.logBindingSource.DataSource = typeof(TorleLix.Common.Log);
            // 
            // accountBindingSource
            // 
            this.accountBindingSource.DataSource = typeof(TorleLix.Common.Account);
            // 
            // accountBindingSource1
            // 
            this.accountBindingSource1.DataSource = typeof(TorleLix.Common.Account);
            // 
            // FrmLog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._pnlLayout);
            this.DoubleBuffered = true;
            this.Name = "FrmLog";
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLog_FormClosing);
            this.Shown += new System.EventHandler(this.FrmLog_Shown);
            this._ctxDatagrid.ResumeLayout(false);
            this._pnlLayout.ResumeLayout(false);
            this._pnlLayout.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lv_log)).EndInit();
            this.pnl_filter.ResumeLayout(false);
            this.pnl_filter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.logEntryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountBindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
