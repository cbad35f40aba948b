/*
 * Compares arrays by content, so two arrays with the same elements in the same order count as
 * equal, for example as dictionary keys.
 */
using System;
using System.Collections.Generic;

namespace TorleLix.GUI.Misc;

internal class ArrayComparer<T> : IEqualityComparer<T[]>
{
    public bool Equals(T[] x, T[] y)
    {
        if (x.Length != y.Length)
        {
            return false;
        }
        for (int i = 0; i < x.Length; i++)
        {
            if (!object.Equals(x[i], y[i]))
            {
                return false;
            }
        }
        return true;
    }

    public int GetHashCode(T[] obj)
    {
        // Equal arrays join to the same text, so their hashes match; {1,2} gives "1,2".
        return string.Join(",", obj).GetHashCode();
    }
}
