/*
 * Shows the bot's accounts in a data grid bound to a sortable list, keeps that list in step with
 * the bot's add and remove events, and builds a context menu for showing and hiding columns. The
 * constructor registers one ListChanged handler before the grid is bound and one after, so scroll
 * position and selection are saved before the grid reacts to a change and restored after it.
 * Column width, display order and visibility are stored in the ini file's "GUI" section as
 * "Width/DisplayIndex/Visible". Clicking the loaded or started checkbox toggles login or start on
 * a background thread, then raises ItemClicked on the UI thread. The constructor calls none of
 * InitializeEvents, prepareComponents, LoadSettings or InitializeAccounts, so the owner must call
 * them.
 */
using TorleLix.Common;
using TorleLix.GUI.Properties;
using TorleLix.GUI.Forms;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Utilities;
using TorleLix.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TorleLix.GUI.Forms.FrmMainControls
{
    public partial class AccountListViewDGV : UserControl, IAccountListViewComponent
    {
        #region EVENT HANDLER

        /// <summary>
        /// The grid's only data source; adds and removes are marshalled to the grid's thread before
        /// they touch it.
        /// </summary>
        private readonly SortableBindingList<Account> _accounts = new SortableBindingList<Account>();
        /// <summary>
        /// Raised on every grid selection change, after a quick login or start finishes, and when
        /// the first account to arrive is already logged in.
        /// </summary>
        public event EventHandler ItemClicked;

        #endregion

        #region Constructor

        public AccountListViewDGV()
        {
            InitializeComponent();
            var dict = TypeDescriptor.GetProperties(typeof(Account));
            // Hands the list the Server and Name property descriptors of Account; how they are
            // used is up to SortableBindingList.
            _accounts.DoubleComparer = new[] { dict["Server"], dict["Name"] };
            // Columns come only from the designer; auto-generation would add a column for each
            // public Account property.
            _dgvAccounts.AutoGenerateColumns = false;
            // Subscribed before DataSource is set, so on each list change this runs before the
            // grid's own binding handler.
            _accounts.ListChanged += SaveScrollSelectionPosition;          
            _dgvAccounts.DataSource = _accounts;
            // Subscribed after binding, so this runs once the grid has already applied the change.
            _accounts.ListChanged += RestoreScrollSelectionPosition;
        }

        /// <summary>
        /// select/deselect all
        /// </summary>
        /// <param name="deselect"></param>
        public void ToggleAllSelections(bool deselect = false)
        {
            foreach (DataGridViewRow row in _dgvAccounts.Rows)
                row.Selected = !deselect;
        }

        #endregion

        /// <summary>
        /// gets all selected accounts
        /// </summary>
        public Account[] SelectedAccounts => Invoke(() => _dgvAccounts.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<Account>().ToArray());
        /// <summary>
        /// Compares bound Accounts in the selection with all rows, so with zero rows it is true. It
        /// goes through Invoke, so the control's handle must exist.
        /// </summary>
        public bool allItemsSelected => SelectedAccounts.Length == _dgvAccounts.Rows.Count;
        /// <summary>
        /// Null until the first list change; -1 is what FirstDisplayedScrollingRowIndex gives when
        /// no row is shown.
        /// </summary>
        private Nullable<int> _scrollPosition = null;
        private Account[] _selectedRows = null;
        /// <summary>
        /// Calling this twice subscribes every handler twice, so each event would be handled twice.
        /// </summary>
        public void InitializeEvents()
        {
            Bot.CurrentBot.OnAddAccount += CurrentBot_OnAddAccount;
            Bot.CurrentBot.OnRemoveAccount += CurrentBot_OnRemoveAccount;          
            _dgvAccounts.SelectionChanged += _dgvAccounts_SelectionChanged;
            _dgvAccounts.ColumnHeaderMouseClick += _dgvAccounts_ColumnHeaderMouseClick;
            // Replaces the grid's default data-error dialog with the exception details and
            // "column:row" in the caption.
            _dgvAccounts.DataError += (sender, e) =>
            {
                MessageBox.Show(e.Exception.getExceptionDetails(), "Spalte:Reihe: " + e.ColumnIndex + ":" + e.RowIndex);
            };
        }
        /// <summary>
        /// Freezes server, guild name or character name if any sits among the first three display
        /// positions. WinForms also freezes every column to the left of a frozen one, so an order
        /// Server, Level, Name freezes Level too.
        /// </summary>
        public void prepareComponents()
        {
            Log.GeneralLog.writeLog("Load Columns.. II", LogWeight.cool);
            var orderedColumns = _dgvAccounts.Columns.Cast<DataGridViewColumn>().OrderBy(col => col.DisplayIndex).ToArray();
            for (int i = 0; i < 3; i++)
            {
                var column = orderedColumns[i];
                if (column == AccountserverDataGridViewTextBoxColumn || column == GuildNameDataGridViewTextBoxColumn || column == CharacternameDataGridViewTextBoxColumn)
                    column.Frozen = true;
            }
        }
        public void InitializeAccounts()
        {
            foreach (var account in Bot.CurrentBot.ThreadSafeAccounts)
                addAccountToList(account);
            // Sorting goes through the bound list; the header glyph is set explicitly afterwards.
            _dgvAccounts.Sort(AccountserverDataGridViewTextBoxColumn, ListSortDirection.Ascending);
            AccountserverDataGridViewTextBoxColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;
        }
        public void ApplyApplicationSkin()
        {
            if (Platform.ApplicationSkinSupport)
            {
                _dgvAccounts.ForeColor = Theme.Text;
                Theme.ApplyTo(_dgvAccounts);
            }
        }

        public void RemoveApplicationSkin(bool allowReuse = true)
        {
            if (Platform.ApplicationSkinSupport)
            {
                // Resets the text colour to the system default before Theme.ApplyTo runs again.
                _dgvAccounts.ForeColor = SystemColors.ControlText;
                Theme.ApplyTo(_dgvAccounts);
            }
        }
        /// <summary>
        /// Loads columns saved in the IniFile
        /// </summary>
        public void LoadSettings()
        {
          
            Log.GeneralLog.writeLog("Load \"Select Columns\" and their state.. ", LogWeight.cool);
            // A second call returns here, so menu entries are not duplicated and ini values are
            // not applied twice.
            if (ctxColumns.Items.Count != 0) //thats more save than assigning everything again and saving the columns of an account discretly.
                return;
            //context menu item who lets you filter columns
            ToolStripMenuItem tsmuiFortresscolumns = new ToolStripMenuItem(Resources.fortressLevel);
            ToolStripMenuItem tsmuiItemcolumns = new ToolStripMenuItem("Items");
            ToolStripMenuItem tsmuiAccountcolumns = new ToolStripMenuItem("Account");
            ToolStripMenuItem tsmuiCharactercolumns = new ToolStripMenuItem("Character");
            ToolStripMenuItem tsmuiArenacolumns = new ToolStripMenuItem("Arena");
            ToolStripMenuItem tsmuiUnderworldcolumns = new ToolStripMenuItem(Resources.Underworld);
            ToolStripMenuItem tsmuiSmithcolumns = new ToolStripMenuItem(Resources.Blacksmith);
            ToolStripMenuItem tsmuiArenaManagercolumns = new ToolStripMenuItem("Arena Manager");
            ToolStripMenuItem tsmuiGuildcolumns = new ToolStripMenuItem(Resources.setting_guild);
            // Slot i holds the column whose stored DisplayIndex is i; the indices are applied only
            // after every column is read. With duplicate stored indices the later column takes the
            // slot and the earlier one keeps its designer position.
            var columnsByIndex = new DataGridViewColumn[_dgvAccounts.Columns.Count];
            foreach (DataGridViewColumn col in _dgvAccounts.Columns)
            {
                ToolStripMenuItem tsmuiColumn;
                // Columns bound to these property names get no menu entry and no ini values.
                if (col.DataPropertyName is "Log" or "Settings" or "CharmStore" or "WeaponStore" or "SkillTool")
                    continue;

                //Create an item for the context menu in order to show/hide the column.
                tsmuiColumn = new ToolStripMenuItem()
                {
                    Text = col.HeaderText,
                    Tag = col
                };
                //load values from the ini file into the colums to save the width and the display order
                //format: Width/DisplayIndex/Visible
                string colValue = IniFile.Instance.GetKeyValue("GUI", "Account." + col.Name);
                if (!string.IsNullOrEmpty(colValue))
                {
                    // For "120/5/False" the column gets width 120, display slot 5 and is hidden;
                    // each part that fails to parse is skipped on its own, and an index outside
                    // the column count is dropped.
                    var s = colValue.Split('/');
                    if (Int32.TryParse(s[0], out int width))
                        col.Width = width;

                    if (s.Length > 1 && Int32.TryParse(s[1], out int index) && index >= 0 && index < columnsByIndex.Length)
                        columnsByIndex[index] = col;//saving the DisplayIndex during the load process, assigning it later.

                    if (s.Length > 2 && bool.TryParse(s[2], out bool visibility))
                        col.Visible = visibility;
                }
                // The check mark reflects visibility after the ini values are applied.
                tsmuiColumn.Checked = col.Visible;

                // The first matching prefix of the column's field Name picks the submenu, so
                // AccountCyclicTime lands under "Account" and IdleGame columns under "Arena
                // Manager". Columns with no listed prefix, such as CurrentAction or LuckyCoins, go
                // straight into the top menu ahead of the submenus.
                tsmuiColumn.Click += item_Click;
                //Here we sort the columns in submenus according to prefix
                if (col.Name.StartsWith("Item"))
                    tsmuiItemcolumns.DropDownItems.Add(tsmuiColumn);
                else if (col.Name.StartsWith("Fortress"))
                    tsmuiFortresscolumns.DropDownItems.Add(tsmuiColumn);
                else if (col.Name.StartsWith("Character"))
                    tsmuiCharactercolumns.DropDownItems.Add(tsmuiColumn);
                else if (col.Name.StartsWith("Account"))
                    tsmuiAccountcolumns.DropDownItems.Add(tsmuiColumn);
                else if (col.Name.StartsWith("Arena"))
                    tsmuiArenacolumns.DropDownItems.Add(tsmuiColumn);
                else if (col.Name.StartsWith("Smith"))
                    tsmuiSmithcolumns.DropDownItems.Add(tsmuiColumn);
                else if (col.Name.StartsWith("Underworld"))
                    tsmuiUnderworldcolumns.DropDownItems.Add(tsmuiColumn);
                else if (col.Name.StartsWith("IdleGame"))
                    tsmuiArenaManagercolumns.DropDownItems.Add(tsmuiColumn);                
                else if (col.Name.StartsWith("Guild"))
                    tsmuiGuildcolumns.DropDownItems.Add(tsmuiColumn);
                else
                    ctxColumns.Items.Add(tsmuiColumn);
            }


            // Submenus are appended after the loose column items, empty ones included.
            ctxColumns.Items.Add(tsmuiAccountcolumns);
            ctxColumns.Items.Add(tsmuiCharactercolumns);
            ctxColumns.Items.Add(tsmuiGuildcolumns);
            ctxColumns.Items.Add(tsmuiFortresscolumns);
            ctxColumns.Items.Add(tsmuiUnderworldcolumns);
            ctxColumns.Items.Add(tsmuiItemcolumns);
            ctxColumns.Items.Add(tsmuiArenacolumns);
            ctxColumns.Items.Add(tsmuiSmithcolumns);
            ctxColumns.Items.Add(tsmuiArenaManagercolumns);
            // The "Close" item calls ctxColumns.Close(), one of the two close reasons
            // ctxColumns_Closing lets through.
            ctxColumns.Items.Add("Close", Resources.cancel1, ot);


            try
            {
                // Indices are assigned in ascending order; empty slots leave those columns
                // wherever WinForms shifts them. An ArgumentOutOfRangeException stops the
                // remaining assignments silently.
                for (int i = 0; i < columnsByIndex.Length; i++)
                {
                    var column = columnsByIndex[i];
                    if (column == null)
                        continue;
                    column.DisplayIndex = i;
                }
            }
            catch (ArgumentOutOfRangeException) { }
            // One-time reorder: since false sorts before true, non-Underworld columns keep their
            // relative order and all Underworld columns move to the end. The flag and a save keep
            // later loads from repeating it.
            if (IniFile.Instance.GetKeyValue("GUI", "Account.UnderworldColumnsGrouped") != "1")
            {
                var columns = _dgvAccounts.Columns.Cast<DataGridViewColumn>().OrderBy(column =>
                    column.Name.StartsWith("Underworld")
                ).ThenBy(col => col.DisplayIndex).ToArray();
                for (int i = 0; i < columns.Length; i++)
                    columns[i].DisplayIndex = i;
                IniFile.Instance.SetKeyValue("GUI", "Account.UnderworldColumnsGrouped", "1");
                SaveSettings();
            }
        }
        private void ot(object a, EventArgs b) { ctxColumns.Close(); }
        /// <summary>
        /// Saves all columns
        /// </summary>
        public void SaveSettings()
        {   // Save columns width and sorted
            // Writes the same format LoadSettings parses; Visible is written as "True" or "False",
            // which bool.TryParse accepts.
            foreach (DataGridViewColumn c in _dgvAccounts.Columns)
                IniFile.Instance.SetKeyValue("GUI", "Account." + c.Name, c.Width + "/" + c.DisplayIndex + "/" + c.Visible);
            IniFile.Instance.RequestSave();
        }

        #region event

        /// <summary>
        /// Bot events may arrive off the UI thread; removeAccountFromList marshals the change.
        /// </summary>
        private void CurrentBot_OnRemoveAccount(object sender, GenericEventArgs<Account> e)
        {
            removeAccountFromList(e.Value);
        }

        private void CurrentBot_OnAddAccount(object sender, GenericEventArgs<KeyValuePair<Account, bool>> e)
        {
            // Only the account is used; the bool half of the pair is not read here.
            addAccountToList(e.Value.Key);
        }

        private void _dgvAccounts_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void _dgvAccounts_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Every time the effective-gold cell is formatted, its tooltip is set to the account's
            // Savings.
            if(e.ColumnIndex == availableGoldDataGridViewTextBoxColumn.Index && e.Value != null)
                _dgvAccounts.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = ((Account)_dgvAccounts.Rows[e.RowIndex].DataBoundItem).Savings;
            // The mail column counts as the mailbox does (CountAllUnreadMessages).
            if (e.ColumnIndex == ColMails.Index && _dgvAccounts.Rows[e.RowIndex].DataBoundItem is Account account)
                e.Value = account.Mailbox.UnreadMessages;
        }

        private void item_Click(object sender, EventArgs e)
        {
            var item = sender as ToolStripMenuItem;
            // The Tag holds the column that LoadSettings stored when it built the item.
            var col = item.Tag as DataGridViewColumn;
            col.Visible = !col.Visible;
            item.Checked = col.Visible;
        }
        /// <summary>
        /// Sends the grid back to the saved first row when it still exists. Otherwise, for example
        /// index 12 after the list shrank to 10 rows, it scrolls to row 9. Selection is only
        /// restored when more than one row had been selected; a single selection is left to the
        /// grid.
        /// </summary>
        private void RestoreScrollSelectionPosition(object sender, ListChangedEventArgs e)
		{
            // Scroll down to previous position and restore previous row selection.
            if (_scrollPosition != null)
            {
                if (_scrollPosition != -1 && _scrollPosition < _dgvAccounts.Rows.Count)
                {
                    _dgvAccounts.FirstDisplayedScrollingRowIndex = (int)_scrollPosition;
                }
                else
                {
                    if (_dgvAccounts.Rows.Count > 0)
                    {
                        _dgvAccounts.FirstDisplayedScrollingRowIndex = _dgvAccounts.Rows.Count - 1;
                    }
                }
            }
            if (_selectedRows is not null && _selectedRows.Length > 1)
            {
                for (int i = 0; i < _dgvAccounts.Rows.Count; i++)
                {
                    DataGridViewRow row = _dgvAccounts.Rows[i];
                    // Rows are matched by Name and server Url, not by reference.
                    if (!row.Selected && LinearSearchAccounts(_selectedRows, (Account)row.DataBoundItem))
                        row.Selected = true;
                }
            }
        }

        /// <summary>
        /// Runs before the grid applies the change, so the index and selection still describe the
        /// old rows.
        /// </summary>
        private void SaveScrollSelectionPosition(object sender, ListChangedEventArgs e)
        {
            _scrollPosition = _dgvAccounts.FirstDisplayedScrollingRowIndex;
            try
            {
                // If the cast hits an IndexOutOfRangeException, _selectedRows keeps the previous
                // snapshot.
                _selectedRows = _dgvAccounts.SelectedRows.Cast<DataGridViewRow>().Select(r => (Account)r.DataBoundItem).ToArray();
            }
            catch (IndexOutOfRangeException) { }
        }
        /// <summary>
        /// Treats accounts as equal when Name and Server.Url match; a restore costs rows times
        /// selected accounts comparisons.
        /// </summary>
        static private bool LinearSearchAccounts(Account[] arr, Account target)
        {
            return arr.Any(t => t.Name == target.Name && t.Server.Url == target.Server.Url);
        }

        private void _dgvAccounts_SelectionChanged(object sender, EventArgs e)
        {
            ItemClicked?.Invoke(sender, e);
        }

        private void _dgvAccounts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks and cells whose current value is null do nothing.
            if (e.RowIndex == -1 || _dgvAccounts.CurrentCell?.Value == null) return;
            var row = _dgvAccounts.Rows[e.RowIndex];
            if (row.DataBoundItem is not Account acc) return;
            var colunm = _dgvAccounts.Columns[e.ColumnIndex];

            switch (colunm.DataPropertyName)
            {
                case "IsLoaded":
                    // The login or logout runs off the UI thread; if NewThread returns null,
                    // nothing starts. The checkbox is bound to IsLoaded, but the toggle tests
                    // IsLoggedIn.
                    ThreadManager.NewThread(delegate
                    {
                        if (acc.IsLoggedIn)
                            acc.logout();
                        else
                            acc.login();

                        // Raises ItemClicked back on the UI thread so listeners see the new state.
                        this.Invoke(new Action(() => _dgvAccounts_SelectionChanged(sender, EventArgs.Empty)));
                    }, "FastLogin/FastLogout")?.Start();
                    break;
                case "IsStarted":
                    ThreadManager.NewThread(delegate
                    {
                        if (acc.IsStarted)
                            acc.stop();
                        else
                            acc.start();
                        this.Invoke(new Action(() => _dgvAccounts_SelectionChanged(sender, EventArgs.Empty)));
                    }, "FastStart/FastStop")?.Start();
                    break;
            }
        }

        private void _dgvAccounts_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            if (_dgvAccounts.Rows[e.RowIndex].DataBoundItem is not Account acc) return;
            // Login runs synchronously on the UI thread. If the account is still not loaded
            // afterwards, no window opens.
            if (!acc.IsLoggedIn) acc.login();

            if (acc.IsLoaded)
                FrmAccount.ShowCharacter(acc);
        }
        #endregion

        private void ctxColumns_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Clicking a menu item does not close the menu, so several columns can be toggled in
            // one go; only Close() or a click elsewhere in the app closes it.
            switch (e.CloseReason)
            {
                case ToolStripDropDownCloseReason.CloseCalled:
                case ToolStripDropDownCloseReason.AppClicked:
                    break;
                default:
                    e.Cancel = true;
                    break;
            }
        }

        #region helper
        private void addAccountToList(Account a)
        {
            _dgvAccounts.InvokeIfRequired(() => { _accounts.Add(a); });

            // When the bot holds exactly one account and it is logged in, ItemClicked is raised
            // with a null sender. InitializeAccounts goes through this path as well.
            if (Bot.CurrentBot.ThreadSafeAccounts.Length == 1 && a.IsLoggedIn)
                this.Invoke(new Action(() => _dgvAccounts_SelectionChanged(null, EventArgs.Empty)));
        }

        private void removeAccountFromList(Account a)
        {
            // Removal is marshalled to the grid's thread like the add.
            _dgvAccounts.InvokeIfRequired(() => { _accounts.Remove(a); });
        }

        /// <summary>
        /// Called from InitializeComponent after ApplyResources, so this width overrides the
        /// resource width; an ini width from LoadSettings can still replace it.
        /// </summary>
        private void SetResizableColumnWidth(DataGridViewColumn column)
        {
            column.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            column.Resizable = DataGridViewTriState.True;
            var font = _dgvAccounts.ColumnHeadersDefaultCellStyle.Font ?? _dgvAccounts.Font;
            // Header text width in the header font (or the grid font if that is null) plus 20
            // pixels; an 80-pixel header gives a width of 100.
            column.Width = TextRenderer.MeasureText(column.HeaderText, font).Width + 20;
        }
        #endregion
    }
}
