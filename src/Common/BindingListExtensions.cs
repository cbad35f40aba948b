using System.ComponentModel;

namespace TorleLix.Common;

public static class BindingListExtensions
{
    /// <summary>Moves the entry at index from to index to (priority lists' up and down).</summary>
    public static void Move<T>(this BindingList<T> list, int from, int to)
    {
        T item = list[from];
        list.RemoveAt(from);
        list.Insert(to, item);
    }
}
