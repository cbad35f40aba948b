// Stand-in for the ObjectListView library (BrightIdeasSoftware), which is not served here: only the members this program calls, written from its callers.
#nullable disable
using System;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// A column that shows one aspect of each model object: the public property (or field) named by
    /// <see cref="AspectName"/>, read by reflection. A dotted name ("A.B") walks nested objects.
    /// </summary>
    public class OLVColumn : ColumnHeader
    {
        bool fillsFreeSpace;

        /// <summary>Name of the model's property or field shown in this column.</summary>
        public string AspectName { get; set; }

        /// <summary>Composite format applied to the value for display, e.g. "{0:dd.MM.yy}".</summary>
        public string AspectToStringFormat { get; set; }

        /// <summary>Stored only: this replacement never edits cells.</summary>
        public bool IsEditable { get; set; } = true;

        /// <summary>Stored only: this replacement has no per-column filter menu.</summary>
        public bool UseFiltering { get; set; } = true;

        /// <summary>Whether a click on this column's header sorts the list by it.</summary>
        public bool Sortable { get; set; } = true;

        /// <summary>Stored only: list rows have one line, so cell text is cut with an ellipsis.</summary>
        public bool WordWrap { get; set; }

        /// <summary>The column takes the width the other columns leave free.</summary>
        public bool FillsFreeSpace
        {
            get => fillsFreeSpace;
            set
            {
                fillsFreeSpace = value;
                (ListView as ObjectListView)?.FitFreeSpace();
            }
        }

        /// <summary>The aspect's value for the given model, or null if the model or the member is missing.</summary>
        public object GetValue(object rowObject)
        {
            if (rowObject == null || string.IsNullOrEmpty(AspectName))
                return null;

            object value = rowObject;
            foreach (string part in AspectName.Split('.'))
            {
                if (value == null)
                    return null;
                Type type = value.GetType();
                PropertyInfo prop = type.GetProperty(part, BindingFlags.Public | BindingFlags.Instance);
                if (prop != null && prop.GetIndexParameters().Length == 0)
                {
                    value = prop.GetValue(value, null);
                    continue;
                }
                FieldInfo field = type.GetField(part, BindingFlags.Public | BindingFlags.Instance);
                if (field == null)
                    return null;
                value = field.GetValue(value);
            }
            return value;
        }

        /// <summary>The text shown in this column's cell for the given model.</summary>
        internal string GetStringValue(object rowObject)
        {
            object value = GetValue(rowObject);
            if (value == null || value == DBNull.Value)
                return "";
            if (!string.IsNullOrEmpty(AspectToStringFormat))
            {
                try { return string.Format(AspectToStringFormat, value); }
                catch (FormatException) { }
            }
            return value.ToString() ?? "";
        }
    }

    /// <summary>A row of an ObjectListView, remembering the model object it shows.</summary>
    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }

        /// <summary>The model object shown in this row.</summary>
        public object RowObject { get; set; }
    }

    /// <summary>A group of rows: its header text and the value groups are ordered by.</summary>
    public class OLVGroup
    {
        public OLVGroup() { }

        public OLVGroup(string header)
        {
            Header = header;
        }

        public string Header { get; set; }

        public IComparable SortValue { get; set; }
    }
}
