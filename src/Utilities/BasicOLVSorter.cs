/*
 * Orders ObjectListView rows by one column's value, with an optional tie-break on a second column.
 * ColumnComparer works on OLVListItem and reads each item's RowObject; ModelObjectComparer passes
 * model objects straight to the column. Null and DBNull values come first in ascending order. Two
 * strings compare case-insensitively in the current culture, and other IComparable values use
 * CompareTo. Descending negates the result. The secondary comparer is asked only on a tie and
 * applies its own sort order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Permissions;
using BrightIdeasSoftware;
using System.Windows.Forms.VisualStyles;


namespace TorleLix.GUI.Utilities
{
    public class ColumnComparer : IComparer<OLVListItem>, IComparer
    {
        readonly OLVColumn Column;
        readonly SortOrder SortOrder;
        /// <summary>
        /// Null unless a second, different column was given.
        /// </summary>
        readonly ColumnComparer SecondComparer;

        public ColumnComparer(OLVColumn col, SortOrder order)
        {
            Column = col;
            SortOrder = order;
        }

        public ColumnComparer(OLVColumn col, SortOrder order, OLVColumn col2, SortOrder order2) : this(col, order)
        {
            // A secondary on the same column would only repeat the primary comparison.
            if (col != col2)
                SecondComparer = new ColumnComparer(col2, order2);
        }

        public int Compare(object x, object y)
        {
            // On the non-generic path items sort after non-items, and two non-items are equal.
            if (x is OLVListItem && y is OLVListItem)
                return Compare((x as OLVListItem)!, (y as OLVListItem)!);
            if (x is OLVListItem)
                return 1;
            if (y is OLVListItem)
                return -1;
            return 0;
        }

        public int Compare(OLVListItem x, OLVListItem y)
        {
            if (x == null && y == null) return 0;
            // Null items come first no matter the sort order, because they return before the
            // negation below.
            if (x == null) return -1;
            if (y == null) return 1;

            // With None every pair is equal, and the secondary is not consulted.
            if (SortOrder == SortOrder.None)
                return 0;

            object valA = Column.GetValue(x.RowObject);
            object valB = Column.GetValue(y.RowObject);

            bool nullA = valA == null || valA == DBNull.Value;
            bool nullB = valB == null || valB == DBNull.Value;

            int result;
            if (nullA && nullB)
                result = 0;
            else if (nullA)
                result = -1;
            else if (nullB)
                result = 1;
            else
                result = CompareValues(valA, valB);

            // Negation comes after null handling, so null values move to the end when descending:
            // null against 5 gives -1 ascending and 1 descending.
            if (SortOrder == SortOrder.Descending)
                result = -result;

            // The secondary result is not negated by this comparer's order.
            if (result == 0 && SecondComparer != null)
                result = SecondComparer.Compare(x, y);

            return result;
        }

        public static int CompareValues(object x, object y)
        {
            // Example: "apple" and "Apple" compare as 0, which hands the pair to the secondary
            // column.
            var lhs = x as string;
            if (lhs != null)
            {
                var rhs = y as string;
                if (rhs != null)
                    return String.Compare(lhs, rhs, StringComparison.CurrentCultureIgnoreCase);
            }

            var c = x as IComparable;
            if (c != null && y != null)
                return c.CompareTo(y);

            // Values that are neither two strings nor comparable count as equal.
            return 0;
        }
    }
    public class ModelObjectComparer : IComparer<Object>, IComparer
    {
        readonly OLVColumn Column;
        readonly SortOrder SortOrder;
        readonly ModelObjectComparer? SecondComparer;

        public ModelObjectComparer(OLVColumn col, SortOrder order)
        {
            Column = col;
            SortOrder = order;
        }

        public ModelObjectComparer(OLVColumn col, SortOrder order, OLVColumn? col2, SortOrder order2) : this(col, order)
        {
            // Unlike ColumnComparer, no secondary is made for a null column or one with order
            // None.
            if (col != col2 && col2 != null && order2 != SortOrder.None)
                SecondComparer = new ModelObjectComparer(col2, order2);
        }

        public Int32 Compare(Object? x, Object? y)
        {
            // The values are read before the None check, so GetValue runs even when the result is
            // 0.
            Object? valA = Column.GetValue(x);
            Object? valB = Column.GetValue(y);

            if (SortOrder == SortOrder.None)
                return 0;

            bool nullA = valA == null || valA == DBNull.Value;
            bool nullB = valB == null || valB == DBNull.Value;

            // Same order as ColumnComparer: both missing gives 0, only valA missing gives -1, only
            // valB missing gives 1.
            int result = !(nullA || nullB) ? CompareValues(valA, valB) : (nullA && nullB) ? 0 : (!nullA) ? 1 : -1;

            if (SortOrder == SortOrder.Descending)
                result = -result;

            if (result == 0 && SecondComparer != null)
                result = SecondComparer.Compare(x, y);

            return result;
        }

        public static Int32 CompareValues(Object? x, Object? y)
        {
            String? text = x as String;

            // y is cast to String, so here it must be a string; Compare has already excluded null
            // values.
            if (text != null)
                return String.Compare(text, (String?)y, StringComparison.CurrentCultureIgnoreCase);

            var c = x as IComparable;
            // Compare only gets here with both values non-null, so y is not checked again.
            if (c != null)
                return c.CompareTo(y);

            return 0;
        }
    }
}
