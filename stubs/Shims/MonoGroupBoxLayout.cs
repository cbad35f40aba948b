// Stand-in for the auto-sizing of a GroupBox around a docked table as .NET lays it out. Mono's
// GroupBox measures a Dock=Fill child by its current bounds plus the padding, so an auto-sized
// group box grows at each layout pass and its table's last row stretches over the growth.
using TorleLix.Utilities;

namespace TorleLix.GUI.Misc;

public static class MonoGroupBoxLayout
{
    /// <summary>Under Mono, undocks the filling table of each auto-sized, undocked group box below root and places it at the box's display area, so the box measures the table itself.</summary>
    public static void FixAutoSizedGroupBoxes(this Control root)
    {
        if (!Platform.RunningOnMono)
            return;
        foreach (Control child in root.Controls)
        {
            if (child is GroupBox { AutoSize: true, Dock: DockStyle.None } box && box.Controls.Count == 1 && box.Controls[0] is TableLayoutPanel { Dock: DockStyle.Fill, AutoSize: true } table)
            {
                table.Dock = DockStyle.None;
                table.Location = box.DisplayRectangle.Location;
            }
            child.FixAutoSizedGroupBoxes();
        }
    }
}
