using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorleLix.Common;
using Image = System.Drawing.Image;

namespace TorleLix.GUI.Misc;

/// <summary>
/// Binds item icons and game art onto the game's static <see cref="PictureBox"/>
/// controls.
/// </summary>
public sealed class IconSlots
{
    // ── Equipment slots (item icon composed with its slot frame) ──────────────

    /// <summary>
    /// Item icon on its backdrop, fit to the box. A box that has no item shows the bundled
    /// art named by <paramref name="emptyName"/>.
    /// </summary>
    public void ShowItem(PictureBox box, Item item, string emptyName = "itm_empty",
        Func<Image> badge = null) =>
        Show(box, item, () => For(box).Show(null,
            _ => BundledImages.Get(emptyName)), badge);

    /// <summary>
    /// Item icon on its slot frame for the gear the equipment tab lays out like the game.
    /// An empty slot keeps its designed frame.
    /// </summary>
    public void ShowEquipmentSlot(PictureBox box, Item item, string slot) =>
        Show(box, item, () =>
        {
            GameArt.Sprite frame = GameArt.Fitted(SlotDirectory, slot, Canvas(box));
            For(box).Show(frame.Path, frame.Compose);
        });

    // ── Show ──────────────────────────────────────────────────────────────────

    private void Show(PictureBox box, Item item, Action empty, Func<Image> badge = null)
    {
        // This is set before the empty check, so an empty box also drops an epic backdrop left by
        // the previous item. A null item gets Transparent.
        box.BackColor = ItemIcon.Background(item);

        string path = ItemIcon.Path(item);
        if (path is null)
        {
            empty();
            return;
        }

        For(box).Show(path,
            ItemIcon.For(item, Canvas(box), badge),
            ItemIcon.Overlays(item));
    }

    /// <summary>The box's size, the plate the icon is composed on.</summary>
    private static Size Canvas(PictureBox box)
    {
        Size size = box.ClientSize;
        // A box that is not laid out yet has a zero client size. Composing on that would give an
        // empty picture, so the 90-pixel slot the icon measures use is taken instead.
        return size.Width > 0 && size.Height > 0 ? size : new Size(90, 90);
    }

    /// <summary>
    /// Scene art from <paramref name="directory"/> fit to the box, or nothing when
    /// <paramref name="name"/> is <see langword="null"/>.
    /// </summary>
    public void ShowSprite(PictureBox box, string directory, string name)
    {
        ImageSlot slot = For(box);
        // A null name clears the slot instead of looking up art.
        if (name is null)
        {
            slot.Show(null);
            return;
        }

        GameArt.Sprite sprite = GameArt.Fitted(directory, name, Canvas(box));
        slot.Show(sprite.Path, sprite.Compose);
    }

    /// <summary>Scene art of the game's UI (<c>uiscene</c>).</summary>
    private const string SlotDirectory = "uiscene";

    /// <summary>
    /// Plain backdrop behind an icon (the inventory tile), drawn as the box's background image.
    /// </summary>
    /// <param name="name">The art's name in the UI scene directory.</param>
    public void ShowBackground(PictureBox box, string name = "ui_container_item_192")
    {
        if (!backgrounds.TryGetValue(box, out ImageSlot slot))
        {
            slot = new ImageSlot();
            // Only the first call for a box binds it. Later calls reuse the slot, so the box keeps
            // one binding per property.
            box.AddCustomBinding("BackgroundImage", slot, "Image");
            backgrounds[box] = slot;
        }

        // The sprite is already composed at the box's size, so stretching only covers rounding.
        box.BackgroundImageLayout = ImageLayout.Stretch;
        GameArt.Sprite sprite = GameArt.Fitted(SlotDirectory, name, Canvas(box));
        slot.Show(sprite.Path, sprite.Compose);
    }

    /// <summary>The picture each box shows.</summary>
    public ImageSlot For(PictureBox box)
    {
        if (!slots.TryGetValue(box, out ImageSlot slot))
        {
            slot = new ImageSlot();
            box.AddCustomBinding("Image", slot, "Image");
            slots[box] = slot;
        }

        return slot;
    }

    /// <summary>Empties the box and lets go of its downloaded image.</summary>
    public void Release(PictureBox box)
    {
        // The box may hold only a foreground, only a backdrop or both, so each dictionary is
        // removed from separately.
        bool foreground = slots.Remove(box, out ImageSlot foregroundSlot);
        bool backdrop = backgrounds.Remove(box, out ImageSlot backdropSlot);
        if (!foreground && !backdrop)
        {
            return;
        }

        if (foreground)
        {
            box.Image = null;
        }

        if (backdrop)
        {
            box.BackgroundImage = null;
        }

        // This clears every binding on the box, not only the ones added here.
        box.DataBindings.Clear();
        foregroundSlot?.Release();
        backdropSlot?.Release();
    }

    /// <summary>Releases every box; for when a whole page is rebuilt.</summary>
    public void ReleaseAll()
    {
        // The keys are copied first because Release removes from both dictionaries. Distinct
        // releases a box with both bindings once.
        foreach (PictureBox box in slots.Keys.Concat(backgrounds.Keys).Distinct().ToArray())
        {
            Release(box);
        }
    }

    private readonly Dictionary<PictureBox, ImageSlot> slots = new();
    private readonly Dictionary<PictureBox, ImageSlot> backgrounds = new();
}
