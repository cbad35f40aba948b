// Stand-in for the ObjectListView library (BrightIdeasSoftware), which is not served here: only the members this program calls, written from its callers.
#nullable disable
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>
    /// Holds the model objects of a virtual list: all of them, in list order, and those that pass
    /// the list's filter. A subclass may override <see cref="Sort"/>.
    /// </summary>
    public class FastObjectListDataSource
    {
        /// <summary>The list this source feeds.</summary>
        protected VirtualObjectListView listView;

        ArrayList objects = new ArrayList();
        ArrayList filtered = new ArrayList();
        IModelFilter filter;

        public FastObjectListDataSource(FastObjectListView listView)
        {
            this.listView = listView;
        }

        /// <summary>Replaces all objects (the collection is copied, so it may be this source's own list).</summary>
        public void SetObjects(IEnumerable collection)
        {
            var list = new ArrayList();
            if (collection != null)
                foreach (object o in collection)
                    list.Add(o);
            objects = list;
            Refilter();
        }

        /// <summary>Orders the objects by the column's value; None leaves the order as it is. Equal values keep their order.</summary>
        public virtual void Sort(OLVColumn column, SortOrder sortOrder)
        {
            if (column == null || sortOrder == SortOrder.None)
                return;
            var keyed = new List<KeyValuePair<int, object>>();
            var values = new object[objects.Count];
            for (int i = 0; i < objects.Count; i++)
            {
                keyed.Add(new KeyValuePair<int, object>(i, objects[i]));
                values[i] = column.GetValue(objects[i]);
            }
            keyed.Sort((a, b) =>
            {
                int r = CompareValues(values[a.Key], values[b.Key]);
                if (sortOrder == SortOrder.Descending)
                    r = -r;
                return r != 0 ? r : a.Key.CompareTo(b.Key);
            });
            var sorted = new ArrayList(keyed.Count);
            foreach (var kv in keyed)
                sorted.Add(kv.Value);
            SetObjects(sorted);
        }

        /// <summary>Empty values first, strings without case, other values by IComparable, else by their text.</summary>
        static int CompareValues(object x, object y)
        {
            bool nullX = x == null || x == DBNull.Value;
            bool nullY = y == null || y == DBNull.Value;
            if (nullX || nullY)
                return nullX == nullY ? 0 : nullX ? -1 : 1;
            if (x is string sx && y is string sy)
                return string.Compare(sx, sy, StringComparison.CurrentCultureIgnoreCase);
            if (x is IComparable cx && x.GetType() == y.GetType())
                return cx.CompareTo(y);
            return string.Compare(x.ToString(), y.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        internal ArrayList Objects => objects;

        internal int FilteredCount => filtered.Count;

        internal object GetNthObject(int index) => index >= 0 && index < filtered.Count ? filtered[index] : null;

        internal void ApplyFilter(IModelFilter newFilter)
        {
            filter = newFilter;
            Refilter();
        }

        internal void AddObjects(IEnumerable collection)
        {
            if (collection == null)
                return;
            foreach (object o in collection)
            {
                objects.Add(o);
                if (filter == null || filter.Filter(o))
                    filtered.Add(o);
            }
        }

        internal void RemoveObject(object model)
        {
            objects.Remove(model);
            filtered.Remove(model);
        }

        void Refilter()
        {
            var list = new ArrayList(objects.Count);
            foreach (object o in objects)
                if (filter == null || filter.Filter(o))
                    list.Add(o);
            filtered = list;
        }
    }
}
