/*
 * Sorts strings in natural order, so that "item2" comes before "item10". NaturalComparer splits
 * each string into runs of digits and runs of letters and skips every other character. Digit runs
 * are parsed as decimals using the current culture's separators. It then compares the two token
 * streams pairwise: numbers numerically, anything else ordinally. NaturalItemComparer applies this
 * to one sub-item column of two ListViewItems, and NaturalOLVLogItemComparer applies it to a named
 * LogEntry property. Each wrapper pushes its direction into its inner NaturalComparer, which
 * negates results for Descending.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using TorleLix.Common;

namespace TorleLix.GUI.Utilities
{
    public class NaturalComparer : IComparer<string>, IComparer
    {
        public ListSortDirection SortDirection { get; set; }

        public int Compare(string x, string y)
        {
            using var a = Tokenize(x).GetEnumerator();
            using var b = Tokenize(y).GetEnumerator();

            while (true)
            {
                bool moreA = a.MoveNext();
                bool moreB = b.MoveNext();

                // if one runs out, it’s the shorter prefix → it comes first
                if (!moreA || !moreB)
                {
                    // false sorts before true, so the string that ran out first gets -1: "file" vs
                    // "file2" gives -1, and two exhausted streams give 0.
                    int shortest = moreA.CompareTo(moreB);
                    return SortDirection == ListSortDirection.Descending
                         ? -shortest   // flip it for descending
                        : shortest;
                }

                // pull out our two tuples
                var (textA, numA) = a.Current;
                var (textB, numB) = b.Current;

                // When only one side is a number, its text is null, and String.Compare ranks null
                // below any string, so a number token sorts before a letter token.
                int cmp;
                // both numbers?
                if (numA.HasValue && numB.HasValue)
                    cmp = numA.Value.CompareTo(numB.Value);
                else
                    // you _don’t_ want to flip *every* comparison’s direction
                    // or you’ll lose the left-to-right tokenizing!
                    cmp = String.Compare(textA, textB, StringComparison.Ordinal);

                // The first unequal token pair decides; equal values such as "1.0" and "1" compare
                // as 0, and the loop moves on to the next tokens.
                if (cmp != 0)
                {
                    // if descending, flip whatever we just found
                    return SortDirection == ListSortDirection.Descending
                         ? -cmp
                         : cmp;
                }
            }
        }

        // now yields (text, num) where exactly one of them is non-null
        private static IEnumerable<(string text, decimal? num)> Tokenize(string s)
        {
            if (string.IsNullOrEmpty(s))
                yield break;

            var ni = NumberFormatInfo.CurrentInfo;
            // Only the first character of each separator string is used as a character that can
            // continue a digit run.
            char ds = ni.NumberDecimalSeparator[0];
            char gs = ni.NumberGroupSeparator[0];

            int i = 0;
            while (i < s.Length)
            {
                // number first
                if (char.IsDigit(s[i]))
                {
                    int start = i;
                    // A digit run absorbs group and decimal separators, so under a culture with
                    // "," grouping and "." decimals, "1,234.5" becomes the single number 1234.5.
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == gs || s[i] == ds))
                        i++;

                    string seg = s.Substring(start, i - start);
                    // Parsing uses the current culture; a run it rejects, such as "1.2.3" under
                    // "." decimals, is yielded as text instead.
                    if (decimal.TryParse(seg, out var val))
                        yield return (null, val);
                    else
                        // weird fallback — treat as text
                        yield return (seg, null);
                }
                // letters
                else if (char.IsLetter(s[i]))
                {
                    int start = i;
                    while (i < s.Length && char.IsLetter(s[i]))
                        i++;
                    yield return (s.Substring(start, i - start), null);

                } // everything else (spaces, punctuation)
                else
                {
                    // Spaces and punctuation yield no token, so "a-1" and "a 1" compare equal.
                    i++;
                }
            }
        }

        // non-generic IComparer support for anything that’s not string
        int IComparer.Compare(object x, object y)
            => Compare(x?.ToString(), y?.ToString());
    }

    public class NaturalItemComparer : IComparer
    {
        public int Column
        {
            get => mColIndex;
            // Changing the column resets the direction to Ascending, so a caller setting both must
            // set Column first.
            set { mColIndex = value; SortDirection = ListSortDirection.Ascending; }
        }
        public ListSortDirection SortDirection
        {
            get => mSortDirection;
            // Keeps the inner comparer's direction in step, since the negation for Descending
            // happens there.
            set { mSortDirection = value; Nc.SortDirection = value; }
        }
        private readonly NaturalComparer Nc = new();

        private int mColIndex;
        private ListSortDirection mSortDirection;

        public NaturalItemComparer(int colIndex = 0, ListSortDirection direction = ListSortDirection.Ascending)
        {
            Column = colIndex;
            // Runs after Column because assigning Column overwrites the direction.
            SortDirection = direction;
        }

        public int Compare(object x, object y)
        {
            if (x is ListViewItem itemX && y is ListViewItem itemY)
            {
                if (ReferenceEquals(itemX, itemY)) return 0;

                // Compare strings using NaturalCompare.
                string valX = itemX.SubItems[Column].Text;
                // Column indexes SubItems directly, so every compared item needs a sub-item at
                // that index.
                string valY = itemY.SubItems[Column].Text;
                int compVal = Nc.Compare(valX, valY);

                return compVal;
            }

            // One is null or is not a ListViewItem, so that one goes first
            if (x is ListViewItem) return 1;
            // This ordering ignores SortDirection, so items of other types always end up before
            // ListViewItems.
            if (y is ListViewItem) return -1;
            return 0;
        }
    }

    public class NaturalOLVLogItemComparer : IComparer
    {
        public string Property { get; set; }
        public SortOrder SortDirection { get; set; }
        private readonly NaturalComparer Nc = new();

        public NaturalOLVLogItemComparer(string colAspectName = "Time", SortOrder so = SortOrder.Ascending)
        {
            Property = colAspectName;
            SortDirection = so;
            // The direction is copied into the inner comparer only here; any SortOrder other than
            // Descending, None included, maps to Ascending.
            Nc.SortDirection = SortDirection == SortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending;
        }

        public int Compare(object x, object y)
        {
            if (x is LogEntry itemX && y is LogEntry itemY)
            {
                if (ReferenceEquals(itemX, itemY)) return 0;

                // Time uses its own CompareTo with the operands swapped for Descending, while the
                // string properties rely on Nc's negation; an unrecognised property name makes all
                // entries compare equal.
                var retVal = Property switch
                {
                    "Time" => SortDirection == SortOrder.Descending ? itemY.Time.CompareTo(itemX.Time) : itemX.Time.CompareTo(itemY.Time),
                    "Entry" => Nc.Compare(itemX.Entry, itemY.Entry),
                    "Name" => Nc.Compare(itemX.Name, itemY.Name),
                    "WeightString" => Nc.Compare(itemX.WeightString, itemY.WeightString),
                    "SourceString" => Nc.Compare(itemX.SourceString, itemY.SourceString),
                    _ => 0
                };
                return retVal;
            }

            // One is null or is not a LogEntry so that one goes first
            if (x is LogEntry) return 1;
            // As with ListViewItems, anything that is not a LogEntry sorts first regardless of
            // direction.
            if (y is LogEntry) return -1;
            return 0;
        }
    }
}
