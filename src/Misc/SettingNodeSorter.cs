/*
 * Orders tree nodes by the Index of the ISettingComponent held in each node's Tag.
 */
namespace TorleLix.GUI.Misc;
using System.Collections;

public class SettingNodeSorter : IComparer
{
    public int Compare(object? x, object? y)
    {
        var tx = x as TreeNode;
        var ty = y as TreeNode;
        return ((ISettingComponent)tx!.Tag!).Index.CompareTo(((ISettingComponent)ty!.Tag!).Index);
    }
}
