/*
 * Orders ObjectListView groups by sort value, or by case-insensitive current-culture header text
 * when either sort value is null, reversing the result for Descending.
 */
using BrightIdeasSoftware;
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TorleLix.GUI.Utilities;
public class OLVGroupComparer : IComparer<OLVGroup>
{
    private readonly SortOrder sortOrder;

    public OLVGroupComparer(SortOrder order)
    {
        this.sortOrder = order;
    }

    public int Compare(OLVGroup x, OLVGroup y)
    {
        int result = (x.SortValue == null || y.SortValue == null) ? String.Compare(@x.Header, @y.Header, StringComparison.CurrentCultureIgnoreCase) : x.SortValue.CompareTo(y.SortValue);
        // Any other SortOrder, None included, keeps ascending order.
        if (this.sortOrder == SortOrder.Descending) result = -result;
        return result;
    }
}
