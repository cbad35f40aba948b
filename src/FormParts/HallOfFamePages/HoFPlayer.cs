/*
 * Shows a server's hall-of-fame players in a grid, caching one sortable list per HallOfFame so
 * switching servers reuses rows already loaded. refreshListData binds the current server's list,
 * creating it on first visit from HallOfFame.Player and subscribing to OnNewPlayer, whose handler
 * appends arriving players on the UI thread. Scrolling to the end of the rows starts a background
 * load of entries before or after the rows shown, then re-sorts by the remembered column and
 * direction. Header clicks choose or flip that sort, and OnFormClose detaches every subscribed
 * HallOfFame.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Forms;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Utilities;

namespace TorleLix.GUI.FormParts.HallOfFamePages
{
    public class HoFPlayer : HoFBaseControl
    {
        /// <summary>
        /// Column index last sorted by, with 0 being rank; it is recorded even for columns sortRank
        /// has no key for.
        /// </summary>
        private int _playerSortMode = 0;
        /// <summary>
        /// Set before a background load starts and cleared when it ends, so scroll events that
        /// arrive meanwhile start no second load.
        /// </summary>
        private bool loadingData = false;

        private IContainer components;
        private DataGridView _dgvPlayer;
        private BindingSource playerBindingSource;
        private DataGridViewTextBoxColumn rankDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn guildDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn classDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn levelDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn honorDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn mountDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn potion1DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn potion2DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn potion3DataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn albumDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn weaponDataGridViewTextBoxColumn;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Player CurrentlySelectedPlayer { get; private set; }

        public override DataGridView DataGridView
        {
            get { return _dgvPlayer; }
        }

        /// <summary>
        /// Keys are also the full set of HallOfFame objects whose OnNewPlayer this control
        /// subscribed to, which OnFormClose walks to unsubscribe.
        /// </summary>
        private readonly Dictionary<HallOfFame, SortableBindingList<Player>> _player = new Dictionary<HallOfFame, SortableBindingList<Player>>();
        private bool _playerSortAsc = true;

        public HoFPlayer() : base(Properties.Resources.Player, 0)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Uses the last grid row's rank as the anchor, so the grid must hold at least one row
        /// bound to a Player.
        /// </summary>
        public override void loadNextPage()
        {
            HallOfFame fame = CurrentlySelectedServer.HallOfFame;
            DataGridViewRowCollection dgvRowCol = _dgvPlayer.Rows;
            fame.loadPlayerNext(((Player)dgvRowCol[dgvRowCol.Count - 1].DataBoundItem).Rank, false);
        }
        /// <summary>
        /// Digits are taken as a rank, so "42" loads the range 42..42 and selects the row whose
        /// rank cell is 42; other text is taken as a name and matched case-insensitively against
        /// column 1. The lookup runs right after the load call, so it finds only a row already in
        /// the grid by then.
        /// </summary>
        public override void OnSearchRequest(string searchText)
        {
            if (CurrentlySelectedServer == null) return;

            if (int.TryParse(searchText, out int rank))
            {
                CurrentlySelectedServer.HallOfFame.loadPlayerRange(rank, rank, false);
                if (DataGridView.Rows.Cast<DataGridViewRow>().FirstOrDefault(row => (int)row.Cells[0].Value == rank) is DataGridViewRow rankRow)
                {
                    DataGridView.CurrentCell = DataGridView.Rows[rankRow.Index]?.Cells[0];
                }
            }
            else
            {
                _ = CurrentlySelectedServer.HallOfFame.loadPlayerPage(false, searchText);
                if(DataGridView.Rows.Cast<DataGridViewRow>().FirstOrDefault(row => ((string)row.Cells[1].Value).ToLower() == searchText.ToLower()) is DataGridViewRow result)
                {
                    DataGridView.CurrentCell = DataGridView.Rows[result.Index]?.Cells[1];
                }
            }
        }
        /// <summary>
        /// Detaching keeps cached hall-of-fame objects from calling into this control after the
        /// form closes.
        /// </summary>
        public override void OnFormClose(object sender, FormClosingEventArgs e)
        {
            foreach (HallOfFame hof in _player.Keys)
            {
                hof.OnNewPlayer -= HallOfFame_OnNewPlayer;
            }
            loadingData = false;
        }
        public override void refreshListData()
        {
            if (CurrentlySelectedServer?.HallOfFame == null) return;
            this.InvokeIfRequired(() => { _dgvPlayer.DataSource = null; });
            CurrentlySelectedServer.HallOfFame.loadPlayerPage(false);

            // The subscription happens only when the key is first added, so each HallOfFame gets a
            // single handler and no player is appended twice by it.
            if (!_player.ContainsKey(CurrentlySelectedServer.HallOfFame))
            {
                SortableBindingList<Player> pData = new SortableBindingList<Player>();
                CurrentlySelectedServer.HallOfFame.Player.ForEach(pData.Add);
                CurrentlySelectedServer.HallOfFame.OnNewPlayer += HallOfFame_OnNewPlayer;
                _player.Add(CurrentlySelectedServer.HallOfFame, pData);
            }
            this.InvokeIfRequired(() =>
            {
                _dgvPlayer.DataSource = _player[CurrentlySelectedServer.HallOfFame];
                // This grid sort does not update _playerSortMode, so the next scroll-triggered
                // sortRank reapplies whatever column was chosen last.
                _dgvPlayer.Sort(_dgvPlayer.Columns[0], ListSortDirection.Ascending);
                Refresh();

                // for checking if other pages have to be loaded - no-op for valid tables
                if (_dgvPlayer.Rows.Count < 30)
                {
                    dgv_Scrolled(this, new ScrollEventArgs(ScrollEventType.EndScroll, 0));
                }
            });
        }
        /// <summary>
        /// Sums all row heights; content is still left below while total minus visible height is at
        /// least the scroll offset. Example: 40 rows of 22 pixels give 880; with a 300-pixel grid,
        /// 580 against offset 500 returns, but offset 600 loads.
        /// </summary>
        public override void dgv_Scrolled(object sender, ScrollEventArgs e)
        {
            if (loadingData) { return; }
            int requiredHeight = 0;
            foreach (DataGridViewRow row in _dgvPlayer.Rows)
            {
                requiredHeight += row.Height;
            }
            if (requiredHeight - _dgvPlayer.Height >= _dgvPlayer.VerticalScrollingOffset)
            {
                return;
            }
            loadingData = true;
            ThreadManager.NewThread(() =>
            {
                // With an empty grid there is no rank to anchor on, so nothing is fetched and the
                // flag is simply cleared.
                if (_dgvPlayer.Rows.Count > 0)
                {
                    // Scrolling up or staying put loads entries before the first visible row;
                    // scrolling down loads after the last row.
                    if (e.NewValue <= e.OldValue)
                    {
                        CurrentlySelectedServer.HallOfFame.loadPlayerBefore(((Player)_dgvPlayer.Rows[_dgvPlayer.Rows.GetFirstRow(DataGridViewElementStates.Visible)].DataBoundItem).Rank, false);
                    }
                    else
                    {
                        HallOfFame fame = CurrentlySelectedServer.HallOfFame;
                        DataGridViewRowCollection dgvRowCol = _dgvPlayer.Rows;
                        fame.loadPlayerNext(((Player)dgvRowCol[dgvRowCol.Count - 1].DataBoundItem).Rank, false);
                    }
                    this.InvokeIfRequired(() =>
                    {
                        // Sorting runs on the UI thread because it rewrites the bound list, and
                        // keeps the first displayed row where it was.
                        sortRank(_player[CurrentlySelectedServer.HallOfFame], _playerSortMode, _playerSortAsc, _dgvPlayer.FirstDisplayedScrollingRowIndex);
                    });
                }
                loadingData = false;
            }, "_dgvPlayer_SelectionChanged").Start();
        }


        private void _dgvPlayer_SelectionChanged(object sender, EventArgs e)
        {
            // Only a single selected row publishes a player; no selection or several leaves
            // CurrentlySelectedPlayer as it was.
            if (CurrentlySelectedServer.HallOfFame != null && _dgvPlayer.SelectedRows.Count == 1)
            {
                CurrentlySelectedPlayer = (Player)_dgvPlayer.SelectedRows[0].DataBoundItem;
                RaiseSelectedItem(this, CurrentlySelectedPlayer);
            }
        }
        private void _dgvPlayer_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (CurrentlySelectedServer?.HallOfFame == null) { return; }
            // A new column sorts ascending; clicking the current column again flips the direction.
            if (e.ColumnIndex != _playerSortMode)
            {
                this.InvokeIfRequired(() =>
                {
                    sortRank(_player[CurrentlySelectedServer.HallOfFame], e.ColumnIndex, true, _dgvPlayer.FirstDisplayedScrollingRowIndex);
                });
            }
            else
            {
                this.InvokeIfRequired(() =>
                {
                    sortRank(_player[CurrentlySelectedServer.HallOfFame], e.ColumnIndex, !_playerSortAsc, _dgvPlayer.FirstDisplayedScrollingRowIndex);
                });
            }
        }
        private void _dgvPlayer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report row index -1, which is skipped.
            if (e.RowIndex >= 0)
            {
                Player player = (Player)_dgvPlayer.Rows[e.RowIndex].DataBoundItem;
                // Fetches full character details through a random account on the player's server
                // and merges them into the row's Player before showing it.
                OtherPlayer other = player.Server.GetRandomAccount().Send(new CharacterCommand(player.Name)).OtherPlayer;
                player.UpdateWithOther(other);
                FrmAccount.ShowCharacter(player);
            }
        }
        private void HallOfFame_OnNewPlayer(object sender, GenericEventArgs<Player> e)
        {
            this.InvokeIfRequired(() =>
            {
                // The sender is the list's key; appending on the UI thread lets the bound grid
                // show the new row.
                _player[sender as HallOfFame].Add(e.Value);
            });
        }
        /// <summary>
        /// Copies the list, sorts the copy, then clears and refills the same bound list, so the
        /// grid keeps its data source object. Modes 0 to 5 match the first six columns; any other
        /// mode leaves the order unchanged. Ascending order puts players whose guild key is null
        /// first.
        /// </summary>
        private void sortRank(BindingList<Player> list, int mode, bool asc, int scrollpos)
        {
            _playerSortMode = mode;
            _playerSortAsc = asc;
            Func<Player, object> sorting = null;
            switch (mode)
            {
                case 0: sorting = i => i.Rank; break;
                case 1: sorting = i => i.Name; break;
                case 2: sorting = i => i.Guild?.Name; break;
                case 3: sorting = i => i.Class; break;
                case 4: sorting = i => i.Level; break;
                case 5: sorting = i => i.Honor; break;
            }

            if (sorting != null)
            {
                List<Player> plList = new List<Player>(list);
                IEnumerable<Player> result = asc ? plList.OrderBy(sorting) : plList.OrderByDescending(sorting);
                list.Clear();
                result.ToList().ForEach(list.Add);
                // A negative position means no row is displayed: use 0 if there are rows; with none
                // there is no row to show, and the grid refuses -1.
                if (result.Any())
                {
                    _dgvPlayer.FirstDisplayedScrollingRowIndex = scrollpos < 0 ? 0 : scrollpos;
                }
            }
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
        /// AutoGenerateColumns is off, so only these twelve columns show, bound by DataPropertyName
        /// to Player properties; their order fixes the cell indexes search relies on, 0 for rank
        /// and 1 for name.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HoFPlayer));
            _dgvPlayer = new DataGridView();
            rankDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            nameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            guildDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            classDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            levelDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            honorDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            mountDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            potion1DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            potion2DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            potion3DataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            albumDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            weaponDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            playerBindingSource = new BindingSource(components);
            ((ISupportInitialize)_dgvPlayer).BeginInit();
            ((ISupportInitialize)playerBindingSource).BeginInit();
            SuspendLayout();
            // 
            // _dgvPlayer
            // 
            _dgvPlayer.AllowUserToAddRows = false;
            _dgvPlayer.AllowUserToDeleteRows = false;
            _dgvPlayer.AllowUserToOrderColumns = true;
            _dgvPlayer.AutoGenerateColumns = false;
            _dgvPlayer.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            _dgvPlayer.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            _dgvPlayer.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            _dgvPlayer.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            _dgvPlayer.Columns.AddRange(new DataGridViewColumn[] {
                rankDataGridViewTextBoxColumn,
                nameDataGridViewTextBoxColumn,
                guildDataGridViewTextBoxColumn,
                classDataGridViewTextBoxColumn,
                levelDataGridViewTextBoxColumn,
                honorDataGridViewTextBoxColumn,
                mountDataGridViewTextBoxColumn,
                potion1DataGridViewTextBoxColumn,
                potion2DataGridViewTextBoxColumn,
                potion3DataGridViewTextBoxColumn,
                albumDataGridViewTextBoxColumn,
                weaponDataGridViewTextBoxColumn});
            _dgvPlayer.DataSource = playerBindingSource;
            resources.ApplyResources(_dgvPlayer, "_dgvPlayer");
            _dgvPlayer.Name = "_dgvPlayer";
            _dgvPlayer.RowHeadersVisible = false;
            _dgvPlayer.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            _dgvPlayer.ShowEditingIcon = false;
            _dgvPlayer.CellDoubleClick += new DataGridViewCellEventHandler(_dgvPlayer_CellDoubleClick);
            _dgvPlayer.SelectionChanged += new EventHandler(_dgvPlayer_SelectionChanged);
            _dgvPlayer.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(_dgvPlayer_ColumnHeaderMouseClick);
            // 
            // rankDataGridViewTextBoxColumn
            // 
            rankDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            rankDataGridViewTextBoxColumn.DataPropertyName = "Rank";
            resources.ApplyResources(rankDataGridViewTextBoxColumn, "rankDataGridViewTextBoxColumn");
            rankDataGridViewTextBoxColumn.Name = "rankDataGridViewTextBoxColumn";
            rankDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            resources.ApplyResources(nameDataGridViewTextBoxColumn, "nameDataGridViewTextBoxColumn");
            nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // guildDataGridViewTextBoxColumn
            // 
            guildDataGridViewTextBoxColumn.DataPropertyName = "GuildName";
            resources.ApplyResources(guildDataGridViewTextBoxColumn, "guildDataGridViewTextBoxColumn");
            guildDataGridViewTextBoxColumn.Name = "guildDataGridViewTextBoxColumn";
            guildDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // classDataGridViewTextBoxColumn
            // 
            classDataGridViewTextBoxColumn.DataPropertyName = "Class";
            resources.ApplyResources(classDataGridViewTextBoxColumn, "classDataGridViewTextBoxColumn");
            classDataGridViewTextBoxColumn.Name = "classDataGridViewTextBoxColumn";
            classDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // levelDataGridViewTextBoxColumn
            // 
            levelDataGridViewTextBoxColumn.DataPropertyName = "Level";
            resources.ApplyResources(levelDataGridViewTextBoxColumn, "levelDataGridViewTextBoxColumn");
            levelDataGridViewTextBoxColumn.Name = "levelDataGridViewTextBoxColumn";
            levelDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // honorDataGridViewTextBoxColumn
            // 
            honorDataGridViewTextBoxColumn.DataPropertyName = "Honor";
            resources.ApplyResources(honorDataGridViewTextBoxColumn, "honorDataGridViewTextBoxColumn");
            honorDataGridViewTextBoxColumn.Name = "honorDataGridViewTextBoxColumn";
            honorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // mountDataGridViewTextBoxColumn
            // 
            mountDataGridViewTextBoxColumn.DataPropertyName = "Mount";
            resources.ApplyResources(mountDataGridViewTextBoxColumn, "mountDataGridViewTextBoxColumn");
            mountDataGridViewTextBoxColumn.Name = "mountDataGridViewTextBoxColumn";
            // 
            // potion1DataGridViewTextBoxColumn
            // 
            potion1DataGridViewTextBoxColumn.DataPropertyName = "Potion1";
            resources.ApplyResources(potion1DataGridViewTextBoxColumn, "potion1DataGridViewTextBoxColumn");
            potion1DataGridViewTextBoxColumn.Name = "potion1DataGridViewTextBoxColumn";
            // 
            // potion2DataGridViewTextBoxColumn
            // 
            potion2DataGridViewTextBoxColumn.DataPropertyName = "Potion2";
            resources.ApplyResources(potion2DataGridViewTextBoxColumn, "potion2DataGridViewTextBoxColumn");
            potion2DataGridViewTextBoxColumn.Name = "potion2DataGridViewTextBoxColumn";
            // 
            // potion3DataGridViewTextBoxColumn
            // 
            potion3DataGridViewTextBoxColumn.DataPropertyName = "Potion3";
            resources.ApplyResources(potion3DataGridViewTextBoxColumn, "potion3DataGridViewTextBoxColumn");
            potion3DataGridViewTextBoxColumn.Name = "potion3DataGridViewTextBoxColumn";
            // 
            // albumDataGridViewTextBoxColumn
            // 
            albumDataGridViewTextBoxColumn.DataPropertyName = "Album";
            resources.ApplyResources(albumDataGridViewTextBoxColumn, "albumDataGridViewTextBoxColumn");
            albumDataGridViewTextBoxColumn.Name = "albumDataGridViewTextBoxColumn";
            // 
            // weaponDataGridViewTextBoxColumn
            // 
            weaponDataGridViewTextBoxColumn.DataPropertyName = "Weapon";
            resources.ApplyResources(weaponDataGridViewTextBoxColumn, "weaponDataGridViewTextBoxColumn");
            weaponDataGridViewTextBoxColumn.Name = "weaponDataGridViewTextBoxColumn";
            weaponDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // playerBindingSource
            // 
            playerBindingSource.DataSource = typeof(Player);
            // 
            // HoFPlayer
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(_dgvPlayer);
            Name = "HoFPlayer";
            ((ISupportInitialize)_dgvPlayer).EndInit();
            ((ISupportInitialize)playerBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
