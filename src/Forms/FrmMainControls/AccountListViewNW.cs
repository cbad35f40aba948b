/*
 * Shows the bot's accounts as rows of a details list grouped by server country, keeps the list in
 * step with the bot's add, remove and status events, and lets the user pick which columns are
 * visible. The host must call prepareComponents before InitializeAccounts or InitializeEvents,
 * because adding rows looks up the country groups that prepareComponents creates, and that method
 * also builds the column menu. Column visibility is shared state: visibleColumns holds column
 * indices read from and written back to the GUI section of the INI file. LoadSettings and
 * SaveSettings separately persist each column's width and display position.
 */
using TorleLix.Common;
using TorleLix.GUI.CustomControls;
using TorleLix.GUI.FormParts.Main;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Utilities;
using TorleLix.Properties;
using TorleLix.Utilities;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ContentAlignment = System.Drawing.ContentAlignment;
using SystemColors = System.Drawing.SystemColors;


namespace TorleLix.GUI.Forms.FrmMainControls
{
    public partial class AccountListViewNW : UserControl, IAccountListViewComponent
    {
        /// <summary>
        /// Raised whenever the list's selection changes; the sender is the list itself, not this
        /// control.
        /// </summary>
        public event EventHandler ItemClicked;

        /// <summary>
        /// One comparer instance serves as the list's sorter, so a column click only changes its
        /// column and direction and then re-sorts.
        /// </summary>
        private NaturalItemComparer ncItemComparer { get; } = new NaturalItemComparer(0, ListSortDirection.Ascending);

        public AccountListViewNW()
        {
            this.InitializeComponent();
            foreach (ListViewGroup group in this.lv_accounts.Groups)
            {
                refreshGroupHeader(group);
            }

        }

        /// <summary>
        /// Marshals onto the control's thread with Invoke, so it can be read from worker threads;
        /// it returns each selected row's Data as a fresh array.
        /// </summary>
        public Account[] SelectedAccounts => this.Invoke(() => this.lv_accounts.SelectedItems.Cast<AccountListViewItem>().Select(i => i.Data).ToArray());

        /// <summary>
        /// Compares counts only, so an empty list counts as fully selected.
        /// </summary>
        public bool allItemsSelected => this.SelectedAccounts.Count() == this.lv_accounts.Items.Count;

        /// <summary>
        /// Selects every row, or clears every selection when deselect is true.
        /// </summary>
        public void ToggleAllSelections(bool deselect = false)
        {
            foreach (AccountListViewItem AccountToBeAdded in this.lv_accounts.Items)
            {
                AccountToBeAdded.Selected = !deselect;
            }
        }

        public void prepareComponents()
        {
            // One group is created for every ServerCountry value, including countries that have no
            // accounts yet.
            var countries = Enum.GetValues(typeof(ServerCountry)).Cast<ServerCountry>().Select(s => s).ToList();
            var lvgs = new System.Collections.Generic.List<ListViewGroup>();

            foreach (var c in countries)
            {
                // The country code becomes the group's key, which is what addAccountToList,
                // removeAccountFromList and the status handler use to find the group later.
                lvgs.Add(new ListViewGroup(c.GetCountryCode(), c.GetRegionName()) { Tag = c });
            }

            this.lv_accounts.Groups.AddRange(lvgs.ToArray());
            this.lv_accounts.ListViewItemSorter = ncItemComparer;
            // Runs after the sorter is set, since it may set column widths to zero to hide them.
            this.InitializeColumnContext();
        }

        public void InitializeAccounts()
        {
            // Loads the accounts already known to the bot; later additions arrive through
            // CurrentBot_OnAddAccount once InitializeEvents has run.
            foreach (var a in Bot.CurrentBot.ThreadSafeAccounts)
            {
                this.addAccountToList(a);
            }
        }

        public void InitializeEvents()
        {
            Bot.CurrentBot.OnAddAccount += this.CurrentBot_OnAddAccount;
            Bot.CurrentBot.OnRemoveAccount += this.CurrentBot_OnRemoveAccount;
            Bot.CurrentBot.OnAccountStatusChanged += this.CurrentBot_OnAccountStatusChanged;

            this.lv_accounts.SelectedIndexChanged += this.Lv_accounts_SelectedIndexChanged;
        }

        public void ApplyApplicationSkin()
        {
            if (Platform.ApplicationSkinSupport)
            {
                lv_accounts.ForeColor = Theme.Text;
                lv_accounts.BackColor = Theme.Base;
                lv_accounts.recolorListItems(Theme.IsDark);
            }
        }

        /// <summary>
        /// Resets only the background colour; the foreground colour set by ApplyApplicationSkin is
        /// left as it is.
        /// </summary>
        public void RemoveApplicationSkin(bool allowReuse = true)
        {
            lv_accounts.BackColor = SystemColors.Window;
            lv_accounts.recolorListItems();
        }

        private void InitializeColumnContext()
        {
            // The stored value is a comma-separated list of column indices such as "0,1,5", and
            // empty entries are dropped.
            this.visibleColumns = IniFile.Instance.GetKeyValue("GUI", "FrmMain.VISIBLE").Split(',', StringSplitOptions.RemoveEmptyEntries).ToList();

            // If this is the initial  use of this component, fill up the header context
            if (this.visibleColumns.Count == 0)
            {
                // With nothing stored yet, every column index is marked visible, so a first run
                // shows all columns.
                for (int ch = 0; ch < this.lv_accounts.Columns.Count; ch++)
                {
                    this.visibleColumns.Add($"{ch}");
                }
            }

            System.Collections.Generic.Dictionary<string, ToolStripMenuItem> groupButtons = new();
            foreach (ColumnHeader ch in lv_accounts.Columns)
            {
                // Create toggle button and menu item based on the given ColumnHeader
                var btn = new ToolStripButton(ch.Text)
                {
                    Dock = DockStyle.Fill,
                    CheckOnClick = true,
                    Checked = this.visibleColumns.Contains(ch.Index.ToString()),
                    Tag = ch
                };

                // Modify the ColumnHeader based on the current state
                ch.Width = btn.Checked ? ch.Width : 0;

                btn.Click += this.ToggleColumn;

                // Columns without a Tag go straight onto the top level of the menu; tagged columns
                // are collected into a submenu named after the tag.
                if (ch.Tag == null && ch.Name != nameof(this.ch_dummy) && ch.Name != "ColumnHeader")
                {
                    this.ctxColumns.Items.Add(btn);
                }
                else
                {
                    string group = ch.Tag as string;
                    if (!groupButtons.ContainsKey(group))
                    {
                        // The submenu for a tag is created when its first column is met, so the
                        // submenus appear in column order.
                        groupButtons[group] = new ToolStripMenuItem(group) { AutoSize = true };
                        this.ctxColumns.Items.Add(groupButtons[group]);
                    }
                    groupButtons[group].DropDownItems.Add(btn);
                }
            }

            // Add closing item to hide the menu
            this.ctxColumns.Items.Add(new ToolStripMenuItem("[x]", null, this.ExitColumnChooser));
        }

        private void ToggleColumn(object sender, EventArgs e)
        {
            var btn = sender as ToolStripButton;
            var ch = btn.Tag as ColumnHeader;
            // Setting -1 sizes the column to its longest cell and -2 sizes it to its header text;
            // reading Width back afterwards gives the resulting pixel width.
            ch.Width = btn.Checked ? -1 : 0;
            if (btn.Checked)
            {
                ch.Width = -2;
                int headerWidth = ch.Width;
                ch.Width = -1;
                // Keeps the wider of the two measurements. For example, a 40 px header over cells
                // 90 px wide ends at 90, while a 120 px header over 90 px cells ends at 120.
                if (headerWidth > ch.Width)
                { // Content is larger
                    ch.Width = headerWidth;
                }

                this.visibleColumns.Add($"{ch.Index}");
            }
            else
            {
                ch.Width = 0;
                this.visibleColumns.Remove($"{ch.Index}");
            }
            // Every toggle is written through to the INI file immediately, not only when
            // SaveSettings runs.
            IniFile.Instance.SetKeyValue(
                "GUI",
                "FrmMain.VISIBLE",
                string.Join(",", this.visibleColumns));
        }

        private void CurrentBot_OnRemoveAccount(object sender, GenericEventArgs<Common.Account> e)
        {
            this.removeAccountFromList(e.Value);
        }

        private void CurrentBot_OnAddAccount(object sender, GenericEventArgs<System.Collections.Generic.KeyValuePair<Common.Account, bool>> e)
        {
            this.addAccountToList(e.Value.Key);
        }

        private void CurrentBot_OnAccountStatusChanged(object sender, GenericEventArgs<Tuple<Account, TypeOfAccountChange>> e)
        {
            try
            {
                this.
                    InvokeIfRequired
                    (
                        () =>
                        {
                            // Only logins trigger a header refresh, because the header shows how
                            // many of the group's accounts are started.
                            if (e.Value.Item2 == TypeOfAccountChange.LoggedIn)
                            {
                                var g = this.lv_accounts.Groups[e.Value.Item1.Server.ServerCountry.GetCountryCode()];
                                // The refresh runs on a new named thread; when NewThread returns
                                // null, the ?. skips Start and no refresh happens.
                                ThreadManager.NewThread(
                                    () => this.refreshGroupHeader(g),
                                    $"refHeader{g.Name}",
                                    true)?
                                    .Start();
                            }
                        }
                    );
            }
            catch (Exception ex)
            {
                Log.GeneralLog.writeLog($"Exception in OnAccStatusChanged: {ex.StackTrace}", LogWeight.Exception, LogSource.GUI, null, false);
            }
        }

        private void Lv_accounts_SelectedIndexChanged(object sender, EventArgs e) => this.ItemClicked?.Invoke(sender, e);

        private void lv_accounts_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Every header click sorts ascending by that column; clicking the same column again
            // does not reverse the order.
            this.ncItemComparer.Column = e.Column;
            this.ncItemComparer.SortDirection = ListSortDirection.Ascending;
            this.lv_accounts.Sort();
            // Rows are recoloured after sorting because the sort has changed their positions.
            this.lv_accounts.recolorListItems();
        }

        private void lv_accounts_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var hitTest = this.lv_accounts.HitTest(e.X, e.Y);

            if (hitTest.Item != null)
            {
                // Opens the character view for the account stored in the row's Tag by
                // addAccountToList.
                FrmAccount.ShowCharacter(hitTest.Item.Tag as Account);
            }
        }

        private void lv_accounts_MouseClick(object sender, MouseEventArgs e)
        {
            var hitTest = this.lv_accounts.HitTest(e.X, e.Y);

            // A single click is passed on to the row together with the clicked cell, so the row
            // decides what that cell's click does.
            if (hitTest.Item != null)
            {
                (hitTest.Item as AccountListViewItem).HandleClick(hitTest.SubItem);
            }
        }

        private void ctxColumns_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            // Keeps the column menu open while items are clicked, so several columns can be
            // toggled in one go. It closes only through the "[x]" item, which calls Close, or
            // through a click elsewhere in the application.
            if (e.CloseReason != ToolStripDropDownCloseReason.CloseCalled && e.CloseReason != ToolStripDropDownCloseReason.AppClicked)
            {
                e.Cancel = true;
            }
        }

        private void addAccountToList(Account a)
        {
            // When the country has no group, the indexer returns null and the row is added without
            // a group.
            var g = this.lv_accounts.Groups[a.Server.ServerCountry.GetCountryCode()];
            // The row is built on the list's thread: it posts its refreshes to the context it is built on.
            this.lv_accounts.InvokeIfRequired(() =>
                this.lv_accounts.Items.Add(new AccountListViewItem(a) { Group = g, Tag = a })
            );

            this.lv_accounts.InvokeIfRequired(() =>
                this.lv_accounts.recolorListItems()
            );

            // Runs after the row is added so the group's total count includes the new account.
            this.refreshGroupHeader(g);
        }

        private void removeAccountFromList(Account a)
        {
            var g = this.lv_accounts.Groups[a.Server.ServerCountry.GetCountryCode()];
            // Removes the row whose Name equals the account's lowercased Block setting; when no
            // row has that key, nothing is removed.
            this.lv_accounts.Items.RemoveByKey(a.Settings.Block.ToLower());
            this.lv_accounts.recolorListItems();
            this.refreshGroupHeader(g);
        }

        protected void refreshGroupHeader(ListViewGroup g)
        {
            // Counts the started accounts among the group's rows. For example, 2 started out of 5
            // rows gives a header of the region name followed by " (2 / 5)".
            var numStarted = g.Items.Cast<AccountListViewItem>().Count(item => item.Data.IsStarted);

            g.Header = string.Concat(((ServerCountry)g.Tag).GetRegionName(), $" ({numStarted} / {g.Items.Count})");
        }

        private void ExitColumnChooser(object sender, EventArgs e) => this.ctxColumns.Close();

        public void LoadSettings()
        {
            string data = string.Empty;

            foreach (ColumnHeader ch in this.lv_accounts.Columns)
            {
                // Each column has its own key, "Account." followed by the column name, holding a
                // value such as "120/3/False".
                data = IniFile.Instance.GetKeyValue("GUI", $"{nameof(Account)}.{ch.Name}");
                if (!string.IsNullOrEmpty(data))
                {
                    var d = data.Split('/');
                    // A width that does not parse leaves the column's current width unchanged.
                    if (int.TryParse(d[0], out int width))
                    {
                        ch.Width = width;
                    }

                    // The display index is optional; the third part, the hidden flag written by
                    // SaveSettings, is not read here.
                    if (d.Length > 1 && int.TryParse(d[1], out int index))
                    {
                        try
                        {
                            ch.DisplayIndex = index;
                        }
                        catch (Exception)
                        {
                            // DI is out of range or just wrong
                        }
                    }
                }
            }
        }

        public void SaveSettings()
        {
            foreach (ColumnHeader ch in this.lv_accounts.Columns)
            {
                // Writes "width/displayIndex/hidden" for each column. For example, a hidden column
                // in the fourth position is written as "0/3/True".
                IniFile.Instance.SetKeyValue("GUI", $"{nameof(Account)}.{ch.Name}", $"{ch.Width}/{ch.DisplayIndex}/{ch.Width == 0}");
            }

            // The keys above are only set in memory until this call asks the INI file to be saved.
            IniFile.Instance.RequestSave();
        }
    }
}
