/*
 * Adds sorting to BindingList for data-bound grids. ApplySortCore reorders the underlying Items in
 * place under a composite comparer and then raises a single Reset. The overridden Core properties
 * report the current sort back to the grid.
 */
using System.ComponentModel;

namespace TorleLix.GUI.Utilities;

/// <summary>
/// A binding list that a grid can sort by any column; rows equal in that column are ordered by the
/// DoubleComparer properties in turn.
/// </summary>
public class SortableBindingList<T> : BindingList<T>
{
    private PropertyDescriptor? _sortProperty;
    private ListSortDirection _sortDirection;
    private bool _isSorted;

    /// <summary>Properties that order rows the sort column finds equal.</summary>
    public PropertyDescriptor[] DoubleComparer { get; set; } = new PropertyDescriptor[0];

    protected override bool SupportsSortingCore => true;
    protected override bool IsSortedCore => _isSorted;
    protected override PropertyDescriptor? SortPropertyCore => _sortProperty;
    protected override ListSortDirection SortDirectionCore => _sortDirection;

    protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
    {
        _sortProperty = prop;
        _sortDirection = direction;
        // The sign flips the whole composite result, so the tie-break properties are reversed
        // along with the sort column.
        int sign = direction == ListSortDirection.Ascending ? 1 : -1;
        // OrderBy is a stable sort, so rows equal in every compared property keep their previous
        // relative order.
        var sorted = Items.OrderBy(x => x, Comparer<T>.Create((a, b) =>
        {
            int result = Compare(prop.GetValue(a), prop.GetValue(b));
            // Tie-breakers are tried in array order, and only while the result is still 0. Sorting
            // by Level with DoubleComparer [Name], for example, orders two level-9 rows by Name.
            foreach (var then in DoubleComparer)
            {
                if (result != 0)
                    break;
                result = Compare(then.GetValue(a), then.GetValue(b));
            }
            return sign * result;
        })).ToList();
        bool raise = RaiseListChangedEvents;
        // Change events are switched off while Items is rebuilt, so bound views do not see a Clear
        // followed by many Adds; the finally restores the caller's setting even if an Add throws.
        RaiseListChangedEvents = false;
        try
        {
            Items.Clear();
            foreach (var item in sorted)
                Items.Add(item);
        }
        finally
        {
            RaiseListChangedEvents = raise;
        }
        _isSorted = true;
        // A single Reset tells the bound grid to read the whole list again.
        OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
    }

    /// <summary>
    /// Only the flags are cleared; the items keep their sorted order.
    /// </summary>
    protected override void RemoveSortCore()
    {
        _isSorted = false;
        _sortProperty = null;
    }

    private static int Compare(object? a, object? b)
    {
        // Null sorts before any value: (null, 5) gives -1 and (null, null) gives 0.
        if (a == null || b == null)
            return a == null ? (b == null ? 0 : -1) : 1;
        // Only values of the same type are compared natively. Mixed types such as int 5 and long 5
        // fall back to a case-insensitive comparison of their text.
        if (a is IComparable comparable && a.GetType() == b.GetType())
            return comparable.CompareTo(b);
        return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
    }
}
