/*
 * Shows log entries in a grid that fills up live, holding at most the newest 2000 rows. The
 * parameterless constructor listens to the static Log.OnAnyNewEntry event. The params constructor
 * listens to the given Log objects only and keeps them in handler. When the form is shown, a
 * background thread gathers the existing entries, sorts them by time and adds them on the UI
 * thread, and only then sets _loadcompleted so that live events start appending. On close, column
 * layout is saved and every event subscription is removed.
 */
using TorleLix.Common;
using TorleLix.GUI.Forms;
using TorleLix.GUI.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TorleLix.GUI.Legacy
{
    /// <summary>
    /// Legacy implementation of real time log output form
    /// </summary>
    public class FrmLogLegacy : BaseForm
    {
        //holds the Log-Entries shown in the grid
        private readonly BindingList<LogEntry> _logs = new BindingList<LogEntry>();
        /// <summary>
        /// Stays false until the initial load in FrmLog_Shown finishes; updateGrid ignores entries
        /// that arrive before then.
        /// </summary>
        private bool _loadcompleted;

        /// <summary>
        /// Logs passed to the params constructor; empty for the parameterless one. FrmLog_Shown
        /// uses it to choose the entry source, and FrmLog_FormClosed uses it to unsubscribe.
        /// </summary>
        private readonly List<Log> handler = new List<Log>();

        /// <summary>
        /// Cap applied both to the initial load and to live appends.
        /// </summary>
        private const int MAX_DISPLAY_ENTRIES = 2000;

        private IContainer components;
        private BindingSource accountBindingSource;
        private BindingSource logBindingSource;
        private BindingSource accountBindingSource1;
        private BindingSource logEntryBindingSource;
        private ContextMenuStrip _ctxDatagrid;
        private ToolStripMenuItem ausschnittAbspeichernToolStripMenuItem;
        private SaveFileDialog _sfdlogFile;
        private ToolTip toolTip1;
        private Panel panel1;
        private CheckBox _ckbScroll;
        private Panel panel2;
        private Button bt_addlogentry;
        private TextBox tb_addlogentry;
        private ComboBox _cbxAccount;
        private TorleLix.GUI.CustomControls.DBDataGridView dgrw_log;
        private DataGridViewTextBoxColumn timeDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn entryDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn weightDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sourceDataGridViewTextBoxColumn;

        public FrmLogLegacy() : base(nameof(FrmLogLegacy), true)
        {
            InitializeComponent();

            // The static event keeps a reference to this form until FrmLog_FormClosed removes the
            // handler.
            Log.OnAnyNewEntry += AllLogData_ListChanged;
            //dgrw_logs Binding
            dgrw_log.DataSource = _logs;

            // In debug mode the time column also shows milliseconds.
            if (GlobalSettings.Settings.GLOBALDEBUG)
                dgrw_log.Columns[nameof(timeDataGridViewTextBoxColumn)].DefaultCellStyle.Format = "dd.MM.yy HH:mm:ss.fff";

            //make sure form situation and datagridview settings are restored
            foreach (DataGridViewColumn column in dgrw_log.Columns)
            {
                // Restores each column's saved state by column name; it is paired with
                // saveControlState in FrmLog_FormClosing.
                loadControlState(column, column.Name);
            }
        }

        /// <summary>
        /// If no logs are passed, handler stays empty, so FrmLog_Shown loads entries from all
        /// LogObjects, but no live events are subscribed.
        /// </summary>
        public FrmLogLegacy(params Log[] logs) : base(nameof(FrmLogLegacy), true)
        {
            InitializeComponent();

            foreach (Log writer in logs)
            {
                writer.OnNewEntry += AllLogData_ListChanged;
                handler.Add(writer);
            }
            //dgrw_logs Binding
            dgrw_log.DataSource = _logs;

            if (GlobalSettings.Settings.GLOBALDEBUG)
                dgrw_log.Columns[nameof(timeDataGridViewTextBoxColumn)].DefaultCellStyle.Format = "dd.MM.yy HH:mm:ss.fff";

            //make sure form situation and datagridview settings are restored
            foreach (DataGridViewColumn column in dgrw_log.Columns)
            {
                loadControlState(column, column.Name);
            }
        }

        /// <summary>
        /// Runs on the UI thread and appends one entry, then trims from the front. For example, at
        /// 2001 entries the oldest one is removed once.
        /// </summary>
        private void updateGrid(GenericEventArgs<LogEntry> e)
        {
            if (_loadcompleted)
            {
                dgrw_log.SuspendLayout();

                LogEntry log = e.Value;
                _logs.Add(log);

                //Limit amout of log-entries to avoid serious lags during filter/search operations
                while (_logs.Count > MAX_DISPLAY_ENTRIES)
                {
                    _logs.RemoveAt(0);
                }

                dgrw_log.ResumeLayout();
            }
        }

        /// <summary>
        /// Used to update the shown log
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AllLogData_ListChanged(object sender, GenericEventArgs<LogEntry> e)
        {
            // Log events can still fire after the form has been disposed.
            if (IsDisposed)
                return;

            // Log events may be raised on other threads. Invoke blocks the raising thread until
            // updateGrid has run on the UI thread.
            if (dgrw_log.InvokeRequired)
            {
                dgrw_log.Invoke((Action)(() => updateGrid(e)));
                return;
            }

            updateGrid(e);
        }

        /// <summary>
        /// Fügt einen Logeintrag hinzu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_addlogentry_Click(object sender, EventArgs e)
        {
            if (_cbxAccount.SelectedItem == null)
            {
                MessageBox.Show(Resources.ChooseAccount);
                return;
            }

            // Items are the key/value pairs built in FrmLog_VisibleChanged.
            Account a = ((KeyValuePair<string, Account>)_cbxAccount.SelectedItem).Value;
            if (a == null)
                return;

            // The entry is not added to the grid here; it only appears through the log event
            // subscriptions.
            a.Log.writeLog(tb_addlogentry.Text, LogWeight.High, LogSource.Special);
        }

        private void FrmLog_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // The list is rebuilt on every visibility change, hiding included. Any exception
                // is swallowed and leaves the combo box empty.
                _cbxAccount.DataSource = null;
                // Each account's Settings.Block is the text shown in the combo box.
                List<KeyValuePair<string, Account>> accounts = Bot.CurrentBot.ThreadSafeAccounts.Select(a => new KeyValuePair<string, Account>(a.Settings.Block, a)).ToList();
                _cbxAccount.BeginUpdate();
                _cbxAccount.DataSource = accounts;
                _cbxAccount.DisplayMember = "Key";
                _cbxAccount.ValueMember = "Value";
                _cbxAccount.EndUpdate();
                accounts = null;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Tries the enum name first, then matches the localized text. If nothing matches,
        /// FirstOrDefault returns the enum's zero value.
        /// </summary>
        private LogWeight parseLogWeight(string value)
        {
            if (Enum.TryParse(value, out LogWeight weight))
                return weight;

            return Enum.GetValues(typeof(LogWeight)).Cast<LogWeight>().Where(w => w.ToLocalizedString() == value).FirstOrDefault();
        }

        private void ausschnittAbspeichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_sfdlogFile.ShowDialog() == DialogResult.OK)
            {
                // Saves only what the grid holds, so at most the newest 2000 entries.
                Log.saveLogEntries((BindingList<LogEntry>)dgrw_log.DataSource, _sfdlogFile.FileName);
            }
        }

        private void dgrw_log_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            //Wenn Autoscroll aktiv, letzte Zeile als erste sichtbare Zeile setzen
            if (_ckbScroll.Checked)
            {
                try
                {
                    // Puts the newest row at the top of the view. Exceptions, for example when no
                    // row can be displayed, are ignored.
                    dgrw_log.FirstDisplayedScrollingRowIndex = dgrw_log.RowCount - 1;
                }
                catch (Exception)
                { }
            }
        }

        private void FrmLog_FormClosed(object sender, FormClosedEventArgs e)
        {
            Log.OnAnyNewEntry -= AllLogData_ListChanged;
            foreach (Log w in handler)
            {
                // Removing a handler that was never subscribed has no effect, so both loops are
                // harmless for either constructor.
                w.OnNewEntry -= AllLogData_ListChanged;
            }
            _logs.Clear();
        }

        private void FrmLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            //make sure, form situation and datagridview settings are saved
            foreach (DataGridViewColumn column in dgrw_log.Columns)
            {
                saveControlState(column, column.Name);
            }
        }

        /// <summary>
        /// Gathering and sorting run off the UI thread; only the list additions are marshalled back
        /// to it.
        /// </summary>
        private void FrmLog_Shown(object sender, EventArgs e)
        {
            ThreadManager.NewThread(() =>
            {
                List<LogEntry> list = new List<LogEntry>();

                if (handler.Count == 0)
                {
                    list = Log.LogObjects.SelectMany(lo => lo.GetEntries()).ToList();
                }
                else
                {
                    foreach (Log w in handler)
                    {
                        list.AddRange(w.MultiLineEntries);
                    }
                }

                // Sorts by Time, oldest first. List.Sort is not stable, so entries with equal
                // times may end up in any order.
                list.Sort((x, y) => x.Time < y.Time ? -1 : x.Time > y.Time ? 1 : 0);

                //Sense less to display more than 2000 entries.
                //It also avoids serious lags during filter/search operations.
                if (list.Count > MAX_DISPLAY_ENTRIES)
                    list = list.GetRange(list.Count - MAX_DISPLAY_ENTRIES, MAX_DISPLAY_ENTRIES);

                //add all before we start display - Saves us a lot of if statements in callback
                dgrw_log.SuspendLayout();
                // Invoke runs synchronously on the UI thread. Every 100 additions the message loop
                // is pumped so the window stays responsive during a large load.
                Invoke((Action)(() =>
                {
                    int count = 0;
                    foreach (LogEntry Entry in list)
                    {
                        _logs.Add(Entry);
                        
                        count++;
                        if (count % 100 == 0)
                            BaseProgram.Instance.ProcessMessageLoop();
                    }
                }));

                Invoke((Action)(() => { dgrw_log.ResumeLayout(); }));

                // Set only after both Invoke calls have returned, so live entries can never be
                // mixed into the initial batch.
                _loadcompleted = true;
            }, "FrmLog", false).Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. The grid's DataSource is set to logEntryBindingSource here, but both
        /// constructors replace it with _logs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLogLegacy));
            System.Windows.Forms.DataGridViewCellStyle entryCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this._ctxDatagrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ausschnittAbspeichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._sfdlogFile = new System.Windows.Forms.SaveFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this._cbxAccount = new System.Windows.Forms.ComboBox();
            this.dgrw_log = new TorleLix.GUI.CustomControls.DBDataGridView();
            this.timeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.entryDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sourceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.logEntryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.logBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.accountBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this._ckbScroll = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.bt_addlogentry = new System.Windows.Forms.Button();
            this.tb_addlogentry = new System.Windows.Forms.TextBox();
            this._ctxDatagrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrw_log)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logEntryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountBindingSource1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _ctxDatagrid
            // 
            this._ctxDatagrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ausschnittAbspeichernToolStripMenuItem});
            this._ctxDatagrid.Name = "_ctxDatagrid";
            resources.ApplyResources(this._ctxDatagrid, "_ctxDatagrid");
            // 
            // ausschnittAbspeichernToolStripMenuItem
            // 
            this.ausschnittAbspeichernToolStripMenuItem.Name = "ausschnittAbspeichernToolStripMenuItem";
            resources.ApplyResources(this.ausschnittAbspeichernToolStripMenuItem, "ausschnittAbspeichernToolStripMenuItem");
            this.ausschnittAbspeichernToolStripMenuItem.Click += new System.EventHandler(this.ausschnittAbspeichernToolStripMenuItem_Click);
            // 
            // _cbxAccount
            // 
            this._cbxAccount.FormattingEnabled = true;
            resources.ApplyResources(this._cbxAccount, "_cbxAccount");
            this._cbxAccount.Name = "_cbxAccount";
            this.toolTip1.SetToolTip(this._cbxAccount, resources.GetString("_cbxAccount.ToolTip"));
            // 
            // dgrw_log
            // 
            this.dgrw_log.AllowUserToAddRows = false;
            this.dgrw_log.AllowUserToDeleteRows = false;
            this.dgrw_log.AllowUserToOrderColumns = true;
            this.dgrw_log.AutoGenerateColumns = false;
            this.dgrw_log.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgrw_log.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgrw_log.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.timeDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.entryDataGridViewTextBoxColumn,
            this.weightDataGridViewTextBoxColumn,
            this.sourceDataGridViewTextBoxColumn});
            this.dgrw_log.ContextMenuStrip = this._ctxDatagrid;
            this.dgrw_log.DataSource = this.logEntryBindingSource;
            resources.ApplyResources(this.dgrw_log, "dgrw_log");
            this.dgrw_log.DoubleBuffered = true;
            this.dgrw_log.Name = "dgrw_log";
            this.dgrw_log.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.toolTip1.SetToolTip(this.dgrw_log, resources.GetString("dgrw_log.ToolTip"));
            this.dgrw_log.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgrw_log_RowsAdded);
            // 
            // timeDataGridViewTextBoxColumn
            // 
            this.timeDataGridViewTextBoxColumn.DataPropertyName = "Time";
            this.timeDataGridViewTextBoxColumn.FillWeight = 97F;
            resources.ApplyResources(this.timeDataGridViewTextBoxColumn, "timeDataGridViewTextBoxColumn");
            this.timeDataGridViewTextBoxColumn.Name = "timeDataGridViewTextBoxColumn";
            this.timeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.FillWeight = 95F;
            resources.ApplyResources(this.nameDataGridViewTextBoxColumn, "nameDataGridViewTextBoxColumn");
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // entryDataGridViewTextBoxColumn
            // 
            this.entryDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.entryDataGridViewTextBoxColumn.DataPropertyName = "Entry";
            entryCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.entryDataGridViewTextBoxColumn.DefaultCellStyle = entryCellStyle;
            this.entryDataGridViewTextBoxColumn.FillWeight = 375F;
            resources.ApplyResources(this.entryDataGridViewTextBoxColumn, "entryDataGridViewTextBoxColumn");
            this.entryDataGridViewTextBoxColumn.Name = "entryDataGridViewTextBoxColumn";
            this.entryDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // weightDataGridViewTextBoxColumn
            // 
            this.weightDataGridViewTextBoxColumn.DataPropertyName = "WeightString";
            resources.ApplyResources(this.weightDataGridViewTextBoxColumn, "weightDataGridViewTextBoxColumn");
            this.weightDataGridViewTextBoxColumn.Name = "weightDataGridViewTextBoxColumn";
            this.weightDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sourceDataGridViewTextBoxColumn
            // 
            this.sourceDataGridViewTextBoxColumn.DataPropertyName = "SourceString";
            resources.ApplyResources(this.sourceDataGridViewTextBoxColumn, "sourceDataGridViewTextBoxColumn");
            this.sourceDataGridViewTextBoxColumn.Name = "sourceDataGridViewTextBoxColumn";
            this.sourceDataGridViewTextBoxColumn.ReadOnly = true;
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
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this._ckbScroll);
            this.panel1.Name = "panel1";
            // 
            // _ckbScroll
            // 
            resources.ApplyResources(this._ckbScroll, "_ckbScroll");
            this._ckbScroll.Checked = true;
            this._ckbScroll.CheckState = System.Windows.Forms.CheckState.Checked;
            this._ckbScroll.Name = "_ckbScroll";
            this._ckbScroll.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.bt_addlogentry);
            this.panel2.Controls.Add(this.tb_addlogentry);
            this.panel2.Controls.Add(this._cbxAccount);
            this.panel2.Name = "panel2";
            // 
            // bt_addlogentry
            // 
            resources.ApplyResources(this.bt_addlogentry, "bt_addlogentry");
            this.bt_addlogentry.Name = "bt_addlogentry";
            this.bt_addlogentry.UseVisualStyleBackColor = true;
            this.bt_addlogentry.Click += new System.EventHandler(this.bt_addlogentry_Click);
            // 
            // tb_addlogentry
            // 
            resources.ApplyResources(this.tb_addlogentry, "tb_addlogentry");
            this.tb_addlogentry.Name = "tb_addlogentry";
            // 
            // FrmLogLegacy
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgrw_log);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Name = "FrmLogLegacy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmLog_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmLog_FormClosed);
            this.Shown += new System.EventHandler(this.FrmLog_Shown);
            this.VisibleChanged += new System.EventHandler(this.FrmLog_VisibleChanged);
            this._ctxDatagrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrw_log)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logEntryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accountBindingSource1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
