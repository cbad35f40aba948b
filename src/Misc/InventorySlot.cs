using TorleLix.Common;
using TorleLix.GUI.Misc;

namespace TorleLix.GUI;

/// <summary>
/// A slot of the bag, the equipment or a shop: a picture box that draws its item over its backdrop, framed,
/// with the item's name under it (the bundled placeholder pictures are blank).
/// </summary>
public class InventorySlot : PictureBox
{
    private static readonly Font NameFont = new(SystemFonts.DefaultFont.FontFamily, 7F);

    public InventorySlot()
    {
        BackgroundImageLayout = ImageLayout.Stretch;
    }

    /// <summary>The item the slot's tag holds: an item, a bag entry (item, slot) or a shop offer (its Item).</summary>
    private Item? ShownItem => Tag switch
    {
        Item item => item,
        KeyValuePair<Item?, int> entry => entry.Key,
        { } other => other.GetType().GetProperty("Item")?.GetValue(other) as Item,
        _ => null
    };

    protected override void OnPaint(PaintEventArgs pe)
    {
        base.OnPaint(pe);
        ControlPaint.DrawBorder(pe.Graphics, ClientRectangle, Enabled ? Theme.Border : Theme.SurfaceAlt, ButtonBorderStyle.Solid);
        if (ShownItem is { } item)
            TextRenderer.DrawText(pe.Graphics, item.ToString(), NameFont, new Rectangle(2, 2, Width - 4, Height - 4), Theme.Text,
                TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter | TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
    }
}
