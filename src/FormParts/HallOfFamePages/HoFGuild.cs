/*
 * Shows one hall-of-fame's guild list in a grid and grows it on demand. refreshListData loads a
 * page, copies that HallOfFame's guilds into a cached SortableBindingList and subscribes to
 * OnNewGuild, whose handler appends each guild that arrives later. Scrolling near either end,
 * loadNextPage and searches ask the HallOfFame for more guilds. sortRank reorders the bound list
 * in place and keeps the scroll position, and the sort column and direction stay in fields so
 * reloads keep the user's order. OnFormClose detaches the handler from every cached HallOfFame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Forms;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Utilities;
using TorleLix.GUI.Properties;
using TorleLix.Properties;

namespace TorleLix.GUI.FormParts.HallOfFamePages
{
    public partial class HoFGuild : HoFBaseControl
    {
        /// <summary>
        /// Column index used by sortRank: 0 sorts by rank, 1 by name, 2 by honor, and any other
        /// value leaves the order unchanged.
        /// </summary>
        private int _guildSortMode;

        private bool _guildSortAsc = true;

        /// <summary>
        /// Lets dgv_Scrolled run one background load at a time; it is set before the thread starts
        /// and cleared when the thread finishes.
        /// </summary>
        private bool loadingData;

        /// <summary>
        /// One list per HallOfFame, so switching servers reuses guilds already loaded and
        /// subscribes to each HallOfFame only once.
        /// </summary>
        private readonly Dictionary<HallOfFame, SortableBindingList<Guild>> _guilds = new Dictionary<HallOfFame, SortableBindingList<Guild>>();

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guild CurrentlySelectedGuild { get; private set; }

        public override DataGridView DataGridView => _dgvGuild;

        public HoFGuild()
            : base(TorleLix.GUI.Properties.Resources.GuildFormTitle, 1)
        {
            InitializeComponent();
        }

        public override void loadNextPage()
        {
            // Uses the last grid row's rank as the starting point, so at least one row must be
            // present.
            HallOfFame hallOfFame = CurrentlySelectedServer.HallOfFame;
            DataGridViewRowCollection rows = _dgvGuild.Rows;
            hallOfFame.loadGuildNext(((Guild)rows[rows.Count - 1].DataBoundItem).Rank);
        }

        public override void OnFormClose(object sender, FormClosingEventArgs e)
        {
            // refreshListData attached the handler to each HallOfFame it added as a key, so each
            // one is detached here.
            foreach (HallOfFame key in _guilds.Keys)
            {
                key.OnNewGuild -= HallOfFame_OnNewGuild;
            }

            loadingData = false;
        }

        public override void OnSearchRequest(string searchText)
        {
            // Numeric text is taken as a rank: only that rank is loaded, and the grid is then
            // searched on the rank column.
            if (int.TryParse(searchText, out var result))
            {
                CurrentlySelectedServer.HallOfFame.loadGuildRange(result, result);
                // A row is found only if the guild is already in the bound list by the time this
                // query runs.
                DataGridViewRow dataGridViewRow = (from row in DataGridView.Rows.Cast<DataGridViewRow>()
                    where (int)row.Cells[0].Value == result
                    select row).FirstOrDefault();
                if (dataGridViewRow != null)
                {
                    DataGridView.CurrentCell = DataGridView.Rows[dataGridViewRow.Index].Cells[0];
                }
                else
                {
                    // The not-found text drops its "{0} " placeholder because there is no name to
                    // insert for a rank search.
                    MessageBox.Show(TorleLix.Properties.Resources.ErrGuildNotFound.Replace("{0} ", ""), "Guild does not exist");
                }

                return;
            }

            // Other text is taken as a name and is matched against the name column, ignoring case
            // by lowering both sides.
            CurrentlySelectedServer.HallOfFame.loadGuildPage(searchText);
            DataGridViewRow foundRow = (from row in DataGridView.Rows.Cast<DataGridViewRow>()
                where ((string)row.Cells[1].Value).ToLower() == searchText.ToLower()
                select row).FirstOrDefault();
            if (foundRow != null)
            {
                DataGridView.CurrentCell = DataGridView.Rows[foundRow.Index].Cells[1];
            }
            else
            {
                MessageBox.Show(string.Format(TorleLix.Properties.Resources.ErrGuildNotFound, searchText), "Guild does not exist");
            }
        }

        public override void refreshListData()
        {
            if (CurrentlySelectedServer?.HallOfFame == null)
            {
                return;
            }

            this.InvokeIfRequired(delegate
            {
                // Unbinds the grid while the page loads; the grid is bound again on the UI thread
                // below.
                _dgvGuild.DataSource = null;
            });
            CurrentlySelectedServer.HallOfFame.loadGuildPage();
            // Only the first refresh for a HallOfFame copies its Guilds and subscribes; later
            // refreshes depend on OnNewGuild having kept the cached list current.
            if (!_guilds.ContainsKey(CurrentlySelectedServer.HallOfFame))
            {
                SortableBindingList<Guild> sortableBindingList = new SortableBindingList<Guild>();
                CurrentlySelectedServer.HallOfFame.Guilds.ForEach(sortableBindingList.Add);
                CurrentlySelectedServer.HallOfFame.OnNewGuild += HallOfFame_OnNewGuild;
                _guilds.Add(CurrentlySelectedServer.HallOfFame, sortableBindingList);
            }

            this.InvokeIfRequired(delegate
            {
                _dgvGuild.DataSource = _guilds[CurrentlySelectedServer.HallOfFame];
                // Every refresh resets the grid to ascending rank order.
                _dgvGuild.Sort(_dgvGuild.Columns[0], ListSortDirection.Ascending);
                this.Refresh();
            });
        }

        public override void dgv_Scrolled(object sender, ScrollEventArgs e)
        {
            // Skips while a load is running or when there are no rows to measure.
            if (loadingData || _dgvGuild.Rows.Count == 0)
            {
                return;
            }

            // The sum of all row heights is the content height that the check below compares with
            // the scroll offset.
            int rowsHeight = 0;
            foreach (DataGridViewRow row in _dgvGuild.Rows)
            {
                rowsHeight += row.Height;
            }

            // Stops unless the view is near either end. rowsHeight minus the grid height is roughly
            // the furthest scroll offset, so with rows totalling 2000 px in a 400 px grid, loading
            // starts once the offset passes 1600 or drops below 20.
            if (rowsHeight - _dgvGuild.Height >= _dgvGuild.VerticalScrollingOffset && _dgvGuild.VerticalScrollingOffset >= 20)
            {
                return;
            }

            loadingData = true;
            ThreadManager.NewThread(delegate
            {
                // Scrolling down loads guilds after the last row's rank. Scrolling up loads guilds
                // before the first visible row's rank, unless that rank is already 1.
                if (e.NewValue > e.OldValue)
                {
                    DataGridViewRowCollection rows = _dgvGuild.Rows;
                    int rank = ((Guild)rows[rows.Count - 1].DataBoundItem).Rank;
                    CurrentlySelectedServer.HallOfFame.loadGuildNext(rank);
                }
                else
                {
                    int firstRank = ((Guild)_dgvGuild.Rows[_dgvGuild.Rows.GetFirstRow(DataGridViewElementStates.Visible)].DataBoundItem).Rank;
                    if (firstRank > 1)
                    {
                        CurrentlySelectedServer.HallOfFame.loadGuildBefore(firstRank);
                    }
                }

                this.InvokeIfRequired(delegate
                {
                    // Re-applies the saved sort after new guilds arrive, keeping the first
                    // displayed row index.
                    sortRank(_guilds[CurrentlySelectedServer.HallOfFame], _guildSortMode, _guildSortAsc, _dgvGuild.FirstDisplayedScrollingRowIndex);
                });
                loadingData = false;
            }, "_dgvGuild_SelectionChanged").Start();
        }

        private void HallOfFame_OnNewGuild(object sender, GenericEventArgs<Guild> e)
        {
            this.InvokeIfRequired(delegate
            {
                // Adds to the list of the HallOfFame that raised the event, on the UI thread
                // because the grid is bound to that list.
                _guilds[sender as HallOfFame].Add(e.Value);
            });
        }

        private void _dgvGuild_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the header row, so double-clicking a header does nothing.
            if (e.RowIndex >= 0)
            {
                Guild guild = (Guild)_dgvGuild.Rows[e.RowIndex].DataBoundItem;
                guild.UpdateGuild(null);
                FrmGuild.ShowWindow(guild);
            }
        }

        private void _dgvGuild_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (CurrentlySelectedServer?.HallOfFame != null)
            {
                this.InvokeIfRequired(delegate
                {
                    // Clicking the sorted column while it is ascending turns it descending; any
                    // other click sorts ascending. For example, with mode 0 ascending, a click on
                    // column 0 gives false || false, so descending; a click on column 2 gives
                    // true.
                    sortRank(_guilds[CurrentlySelectedServer.HallOfFame], e.ColumnIndex, e.ColumnIndex != _guildSortMode || !_guildSortAsc, _dgvGuild.FirstDisplayedScrollingRowIndex);
                });
            }
        }

        private void _dgvGuild_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (CurrentlySelectedServer.HallOfFame != null && _dgvGuild.SelectedRows.Count == 1)
            {
                // The selection is passed on only when exactly one row is selected.
                CurrentlySelectedGuild = (Guild)_dgvGuild.SelectedRows[0].DataBoundItem;
                RaiseSelectedItem(this, CurrentlySelectedGuild);
            }
        }

        private void sortRank(BindingList<Guild> list, int mode, bool asc, int scrollPos)
        {
            _guildSortMode = mode;
            _guildSortAsc = asc;
            // The items are copied first because the list is cleared before the lazy LINQ ordering
            // is enumerated; ordering the list itself would then see it empty.
            List<Guild> source = new List<Guild>(list);
            IEnumerable<Guild> enumerable = source;
            switch (mode)
            {
                case 0:
                    enumerable = (asc ? source.OrderBy((Guild i) => i.Rank) : source.OrderByDescending((Guild i) => i.Rank));
                    break;
                case 1:
                    enumerable = (asc ? source.OrderBy((Guild i) => i.Name) : source.OrderByDescending((Guild i) => i.Name));
                    break;
                case 2:
                    enumerable = (asc ? source.OrderBy((Guild i) => i.Honor) : source.OrderByDescending((Guild i) => i.Honor));
                    break;
            }

            // Refilling the same instance keeps both the grid's binding and the cached dictionary
            // entry.
            list.Clear();
            enumerable.ToList().ForEach(list.Add);
            // A negative position, which FirstDisplayedScrollingRowIndex gives when no row is
            // shown, skips restoring the scroll.
            if (scrollPos >= 0)
            {
                _dgvGuild.FirstDisplayedScrollingRowIndex = scrollPos;
            }
        }
    }
}
