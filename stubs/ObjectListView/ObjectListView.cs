// Stand-in for the ObjectListView library (BrightIdeasSoftware), which is not served here: only the members this program calls, written from its callers.
#nullable disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// A ListView (Details view, virtual mode) showing one model object per row; each OLVColumn
    /// shows one aspect of the model. The objects live in a <see cref="FastObjectListDataSource"/>.
    /// Calls from other threads are passed to the list's thread with Invoke.
    /// </summary>
    public class ObjectListView : ListView, ISupportInitialize
    {
        static readonly bool onMono = Type.GetType("Mono.Runtime") != null;

        internal FastObjectListDataSource dataSource;
        IModelFilter modelFilter;
        bool useFiltering = true;
        string emptyListMsg;
        Color alternateRowBackColor;
        bool useAlternatingBackColors;
        OLVColumn lastSortColumn;
        SortOrder lastSortOrder = SortOrder.None;
        bool fitting;
        readonly Label emptyLabel;
        readonly Control emptyLabelHost;

        protected ObjectListView()
        {
            OverlayText = new TextOverlay(this);
            ShowGroups = false;
            View = View.Details;
            VirtualMode = true;
            VirtualListSize = 0;
            emptyLabel = new Label { Visible = false, AutoSize = false, TextAlign = ContentAlignment.MiddleCenter };
            // Mono draws the rows in an inner control that covers the list's own children, so the
            // message goes inside that one there.
            emptyLabelHost = onMono
                ? typeof(ListView).GetField("item_control", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(this) as Control ?? this
                : this;
            emptyLabelHost.Controls.Add(emptyLabel);
        }

        /// <summary>Every column of the list, shown or not.</summary>
        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();

        /// <summary>Back colour of every second row when <see cref="UseAlternatingBackColors"/> is set.</summary>
        public Color AlternateRowBackColor
        {
            get => alternateRowBackColor;
            set { alternateRowBackColor = value; Invalidate(true); }
        }

        public bool UseAlternatingBackColors
        {
            get => useAlternatingBackColors;
            set { useAlternatingBackColors = value; Invalidate(true); }
        }

        /// <summary>Selected row colours; used when the list is owner drawn (OwnerDraw), else the system's are shown.</summary>
        public Color SelectedBackColor { get; set; }

        public Color SelectedForeColor { get; set; }

        public Color UnfocusedSelectedBackColor { get; set; }

        /// <summary>Stored only.</summary>
        public bool HeaderUsesThemes { get; set; }

        /// <summary>Stored only.</summary>
        public bool UseExplorerTheme { get; set; }

        /// <summary>Stored only: headers show no filter indicator.</summary>
        public bool UseFilterIndicator { get; set; }

        /// <summary>Whether <see cref="ModelFilter"/> is applied.</summary>
        public bool UseFiltering
        {
            get => useFiltering;
            set { useFiltering = value; UpdateFiltering(); }
        }

        /// <summary>Stored only: the list keeps the order of its objects until <see cref="Sort(OLVColumn, SortOrder)"/> or a header click.</summary>
        public new SortOrder Sorting { get; set; }

        /// <summary>The text box shown over the list while it has no row to show (see <see cref="EmptyListMsg"/>).</summary>
        public TextOverlay OverlayText { get; }

        /// <summary>Message shown while the list has no row to show; when empty, OverlayText.Text is shown.</summary>
        public string EmptyListMsg
        {
            get => emptyListMsg;
            set { emptyListMsg = value; UpdateEmptyMessage(); }
        }

        /// <summary>Selects the objects shown (when <see cref="UseFiltering"/> is set); null shows all.</summary>
        public IModelFilter ModelFilter
        {
            get => modelFilter;
            set { modelFilter = value; UpdateFiltering(); }
        }

        /// <summary>All objects (filtered or not) in list order; the value read is an ArrayList.</summary>
        public IEnumerable Objects
        {
            get => dataSource.Objects;
            set => SetObjects(value);
        }

        public void SetObjects(IEnumerable collection)
        {
            if (Marshalled(() => SetObjects(collection))) return;
            dataSource.SetObjects(collection);
            RefreshRows();
        }

        public void AddObjects(IEnumerable modelObjects)
        {
            if (Marshalled(() => AddObjects(modelObjects))) return;
            dataSource.AddObjects(modelObjects);
            RefreshRows();
        }

        public void RemoveObject(object modelObject)
        {
            if (Marshalled(() => RemoveObject(modelObject))) return;
            dataSource.RemoveObject(modelObject);
            RefreshRows();
        }

        public void ClearObjects() => SetObjects(null);

        /// <summary>Orders the objects by the column (through the data source's Sort) and shows them again.</summary>
        public void Sort(OLVColumn columnToSort, SortOrder order)
        {
            if (Marshalled(() => Sort(columnToSort, order))) return;
            lastSortColumn = columnToSort;
            lastSortOrder = order;
            if (columnToSort != null)
                dataSource.Sort(columnToSort, order);
            RefreshRows();
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            RefreshRows();
            FitFreeSpace();
        }

        bool Marshalled(Action action)
        {
            if (!InvokeRequired || !IsHandleCreated)
                return false;
            Invoke(action);
            return true;
        }

        void UpdateFiltering()
        {
            if (Marshalled(UpdateFiltering)) return;
            if (dataSource == null) return;
            dataSource.ApplyFilter(useFiltering ? modelFilter : null);
            RefreshRows();
        }

        /// <summary>Shows the data source's rows again.</summary>
        internal void RefreshRows()
        {
            if (dataSource == null) return;
            int count = dataSource.FilteredCount;
            if (VirtualListSize != count)
                VirtualListSize = count;
            Invalidate(true);
            UpdateEmptyMessage();
        }

        protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
        {
            object model = dataSource?.GetNthObject(e.ItemIndex);
            var item = new OLVListItem(model);
            int columns = Math.Max(1, Columns.Count);
            for (int i = 0; i < columns; i++)
            {
                string text = i < Columns.Count && Columns[i] is OLVColumn column ? column.GetStringValue(model) : "";
                if (i == 0)
                    item.Text = text;
                else
                    item.SubItems.Add(text);
            }
            if (useAlternatingBackColors && e.ItemIndex % 2 == 1 && !alternateRowBackColor.IsEmpty)
                item.BackColor = alternateRowBackColor;
            e.Item = item;
            base.OnRetrieveVirtualItem(e);
        }

        /// <summary>A click on a sortable column's header sorts by it, ascending first, then toggling.</summary>
        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            if (e.Column >= 0 && e.Column < Columns.Count && Columns[e.Column] is OLVColumn column && column.Sortable)
                Sort(column, column == lastSortColumn && lastSortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending);
        }

        protected override void OnDrawItem(DrawListViewItemEventArgs e)
        {
            // In Details view the cells are drawn in OnDrawSubItem.
            if (View != View.Details)
                e.DrawDefault = true;
            base.OnDrawItem(e);
        }

        /// <summary>Owner drawn cells use the Selected... and row colours.</summary>
        protected override void OnDrawSubItem(DrawListViewSubItemEventArgs e)
        {
            bool selected = e.Item.Selected;
            Color back = selected
                ? OrDefault(Focused ? SelectedBackColor : UnfocusedSelectedBackColor, SystemColors.Highlight)
                : e.Item.BackColor;
            Color fore = selected ? OrDefault(SelectedForeColor, SystemColors.HighlightText) : e.Item.ForeColor;
            using (var brush = new SolidBrush(back))
                e.Graphics.FillRectangle(brush, e.Bounds);
            TextFormatFlags align = e.Header?.TextAlign == HorizontalAlignment.Right ? TextFormatFlags.Right
                : e.Header?.TextAlign == HorizontalAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
            TextRenderer.DrawText(e.Graphics, e.SubItem?.Text ?? "", Font, Rectangle.Inflate(e.Bounds, -3, 0), fore,
                align | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
            base.OnDrawSubItem(e);
        }

        static Color OrDefault(Color color, Color fallback) => color.IsEmpty ? fallback : color;

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            FitFreeSpace();
            UpdateEmptyMessage();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            FitFreeSpace();
        }

        protected override void OnColumnWidthChanged(ColumnWidthChangedEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            FitFreeSpace();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            UpdateEmptyMessage();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            UpdateEmptyMessage();
        }

        /// <summary>Gives the FillsFreeSpace columns the width the other columns leave free.</summary>
        internal void FitFreeSpace()
        {
            if (fitting || View != View.Details)
                return;
            var fillers = Columns.OfType<OLVColumn>().Where(c => c.FillsFreeSpace).ToList();
            if (fillers.Count == 0)
                return;
            int others = Columns.Cast<ColumnHeader>().Where(c => !fillers.Contains(c)).Sum(c => c.Width);
            // Mono counts the scroll bar in the client area.
            int free = ClientSize.Width - others - (onMono ? SystemInformation.VerticalScrollBarWidth + 4 : 0);
            int each = Math.Max(40, free / fillers.Count);
            fitting = true;
            try
            {
                foreach (var column in fillers)
                    if (column.Width != each)
                        column.Width = each;
            }
            finally
            {
                fitting = false;
            }
        }

        /// <summary>Shows EmptyListMsg (or OverlayText.Text) in OverlayText's colours while no row is shown.</summary>
        internal void UpdateEmptyMessage()
        {
            if (emptyLabel == null || OverlayText == null)
                return;
            string message = !string.IsNullOrEmpty(emptyListMsg) ? emptyListMsg : OverlayText.Text;
            bool show = !string.IsNullOrEmpty(message) && (dataSource == null || dataSource.FilteredCount == 0);
            emptyLabel.Text = message ?? "";
            emptyLabel.ForeColor = OrDefault(OverlayText.TextColor, SystemColors.GrayText);
            emptyLabel.BackColor = OrDefault(OverlayText.BackColor, BackColor);
            emptyLabel.Font = Font;
            int top = emptyLabelHost == this && View == View.Details && HeaderStyle != ColumnHeaderStyle.None ? Font.Height + 12 : 8;
            emptyLabel.Bounds = new Rectangle(8, top, Math.Max(0, emptyLabelHost.ClientSize.Width - 16), Font.Height * 2 + 8);
            emptyLabel.Visible = show;
            if (show)
                emptyLabel.BringToFront();
        }
    }

    /// <summary>A list in virtual mode whose rows come from a replaceable data source.</summary>
    public class VirtualObjectListView : ObjectListView
    {
        protected VirtualObjectListView() { }

        /// <summary>The source of the rows; a new source takes over the objects the list holds.</summary>
        public FastObjectListDataSource VirtualListDataSource
        {
            get => dataSource;
            set
            {
                if (value == null || value == dataSource)
                    return;
                var old = dataSource;
                dataSource = value;
                if (old != null)
                    value.SetObjects(old.Objects);
                value.ApplyFilter(UseFiltering ? ModelFilter : null);
                RefreshRows();
            }
        }
    }

    /// <summary>A virtual list holding its model objects in a <see cref="FastObjectListDataSource"/>.</summary>
    public class FastObjectListView : VirtualObjectListView
    {
        public FastObjectListView()
        {
            dataSource = new FastObjectListDataSource(this);
            RefreshRows();
        }
    }

    /// <summary>Text and colours of the box an ObjectListView shows over itself while it has no row.</summary>
    public class TextOverlay
    {
        readonly ObjectListView owner;
        string text;
        Color backColor;
        Color textColor;

        internal TextOverlay(ObjectListView owner)
        {
            this.owner = owner;
        }

        public string Text
        {
            get => text;
            set { text = value; owner?.UpdateEmptyMessage(); }
        }

        public Color BackColor
        {
            get => backColor;
            set { backColor = value; owner?.UpdateEmptyMessage(); }
        }

        public Color TextColor
        {
            get => textColor;
            set { textColor = value; owner?.UpdateEmptyMessage(); }
        }
    }
}
