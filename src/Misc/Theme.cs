/*
 * Supplies one colour per role, chosen on every read by Pick from the GLOBALDSKIN setting, so
 * controls coloured again after the setting flips take the other skin. ApplyTo walks a control
 * tree and sets back and fore colours by control kind. The two helpers cover an ObjectListView's
 * empty-list message and owner-drawn list view headers, which setting BackColor does not reach.
 */
using TorleLix.Common;

namespace TorleLix.GUI.Misc;

/// <summary>The program's colours for the light and the dark skin (GlobalSettings.GLOBALDSKIN).</summary>
public static class Theme
{
    /// <summary>
    /// Read on every access and never cached, so each colour property follows the current setting;
    /// controls already coloured keep their colours until ApplyTo runs on them again.
    /// </summary>
    public static bool IsDark => GlobalSettings.Settings.GLOBALDSKIN;

    public static Color Pick(Color dark, Color light) => IsDark ? dark : light;

    public static Color Base => Pick(Color.FromArgb(32, 32, 32), SystemColors.Control);
    public static Color Container => Pick(Color.FromArgb(40, 40, 40), SystemColors.Window);
    public static Color SurfaceAlt => Pick(Color.FromArgb(48, 48, 48), Color.FromArgb(240, 240, 240));
    public static Color Input => Pick(Color.FromArgb(56, 56, 56), SystemColors.Window);
    public static Color Border => Pick(Color.FromArgb(80, 80, 80), SystemColors.ControlDark);
    public static Color Text => Pick(Color.Gainsboro, SystemColors.ControlText);
    public static Color TextDim => Pick(Color.DarkGray, SystemColors.GrayText);
    public static Color Accent => Pick(Color.FromArgb(86, 156, 214), Color.FromArgb(0, 102, 204));
    /// <summary>
    /// The only role with no light variant: white text on Accent in both skins.
    /// </summary>
    public static Color AccentText => Color.White;
    public static Color Positive => Pick(Color.LightGreen, Color.DarkGreen);
    public static Color Negative => Pick(Color.IndianRed, Color.DarkRed);
    public static Color DifferingBackground => Pick(Color.FromArgb(90, 80, 30), Color.LightYellow);
    public static Color DifferingText => Pick(Color.Khaki, Color.DarkGoldenrod);

    /// <summary>Colours a control and its children for the current skin.</summary>
    public static void ApplyTo(Control control)
    {
        switch (control)
        {
            // A grid draws its cells from its cell styles rather than from BackColor, so those
            // styles are set here; the grid's own child controls are still visited by the loop
            // below.
            case DataGridView grid:
                grid.BackgroundColor = Container;
                grid.DefaultCellStyle.BackColor = Container;
                grid.DefaultCellStyle.ForeColor = Text;
                grid.ColumnHeadersDefaultCellStyle.BackColor = SurfaceAlt;
                grid.ColumnHeadersDefaultCellStyle.ForeColor = Text;
                grid.GridColor = Border;
                break;
            // Grids match the case above first; these editable controls get the Input shade rather
            // than Base.
            case TextBoxBase or ComboBox or ListBox or NumericUpDown:
                control.BackColor = Input;
                control.ForeColor = Text;
                break;
            case ListView:
                control.BackColor = Container;
                control.ForeColor = Text;
                break;
            // Buttons and link labels keep their own colours, but any children they hold are still
            // visited below.
            case Button or LinkLabel:
                break;
            default:
                control.BackColor = Base;
                control.ForeColor = Text;
                break;
        }
        // The recursion reaches every nested container, so one call on a form colours the whole
        // tree.
        foreach (Control child in control.Controls)
            ApplyTo(child);
    }

    /// <summary>Colours the message an empty object list shows.</summary>
    public static void ApplyToEmptyMessage(BrightIdeasSoftware.ObjectListView list)
    {
        list.OverlayText.BackColor = Container;
        list.OverlayText.TextColor = TextDim;
        // The same message is assigned again after both overlay colours are set, so the list sets
        // its empty message anew with them in place.
        list.EmptyListMsg = list.EmptyListMsg;
    }

    /// <summary>Draws a list view's column header in the skin's colours.</summary>
    public static void DrawColumnHeader(object? sender, DrawListViewColumnHeaderEventArgs e)
    {
        // Intended as the DrawColumnHeader handler of a list view with OwnerDraw set; the brush is
        // disposed right after the header's bounds are filled.
        using (var back = new SolidBrush(SurfaceAlt))
            e.Graphics.FillRectangle(back, e.Bounds);
        // Header can be null, and then null is passed as the text.
        TextRenderer.DrawText(e.Graphics, e.Header?.Text, e.Font, e.Bounds, Text, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
    }
}
