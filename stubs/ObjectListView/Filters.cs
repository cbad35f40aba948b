// Stand-in for the ObjectListView library (BrightIdeasSoftware), which is not served here: only the members this program calls, written from its callers.
#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;

namespace BrightIdeasSoftware
{
    /// <summary>Decides which model objects an ObjectListView shows.</summary>
    public interface IModelFilter
    {
        /// <summary>True if the model object is to be shown.</summary>
        bool Filter(object modelObject);
    }

    /// <summary>A filter made from a predicate.</summary>
    public class ModelFilter : IModelFilter
    {
        readonly Predicate<object> predicate;

        public ModelFilter(Predicate<object> predicate)
        {
            this.predicate = predicate;
        }

        public bool Filter(object modelObject) => predicate == null || predicate(modelObject);
    }

    /// <summary>Shows only the models that pass every one of its filters.</summary>
    public class CompositeAllFilter : IModelFilter
    {
        readonly List<IModelFilter> filters;

        public CompositeAllFilter(List<IModelFilter> filters)
        {
            this.filters = filters ?? new List<IModelFilter>();
        }

        public bool Filter(object modelObject) => filters.All(f => f == null || f.Filter(modelObject));
    }

    /// <summary>
    /// Shows the models whose displayed text, in any of <see cref="Columns"/> (or of the list's
    /// columns when that is null), contains the text, ignoring case. Empty text matches every model.
    /// </summary>
    public class TextMatchFilter : IModelFilter
    {
        readonly ObjectListView listView;
        readonly string text;

        TextMatchFilter(ObjectListView listView, string text)
        {
            this.listView = listView;
            this.text = text;
        }

        /// <summary>A filter matching models whose cell text contains the given text.</summary>
        public static TextMatchFilter Contains(ObjectListView olv, string text) => new TextMatchFilter(olv, text);

        /// <summary>The columns searched; null means all the list's columns.</summary>
        public OLVColumn[] Columns { get; set; }

        public bool Filter(object modelObject)
        {
            if (string.IsNullOrEmpty(text))
                return true;
            IEnumerable<OLVColumn> columns = Columns
                ?? listView?.Columns.OfType<OLVColumn>().ToArray()
                ?? new OLVColumn[0];
            foreach (OLVColumn column in columns)
            {
                if (column != null && column.GetStringValue(modelObject).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    return true;
            }
            return false;
        }
    }
}
