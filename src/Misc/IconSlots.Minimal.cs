using TorleLix.Common;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.Misc;

// Minimal declarations for the account window (issue 5) until the character page's issue builds
// IconSlots.cs (item art): an item is shown by its name, an empty box by its bundled art.

/// <summary>Shows items and sprites in picture boxes.</summary>
public sealed class IconSlots
{
    public void ShowItem(PictureBox box, Item item, string emptyName = "itm_empty", Func<Image> badge = null)
    {
        Image image = item is null ? GameImg.ResourceManager.GetObject(emptyName) as Image : Named(item.ToString(), box);
        box.InvokeIfRequired(() =>
        {
            box.SizeMode = PictureBoxSizeMode.StretchImage;
            box.Image = image;
        });
    }

    public void ShowSprite(PictureBox box, string directory, string name)
    {
        Image image = name is null ? null : GameImg.ResourceManager.GetObject(name) as Image;
        box.InvokeIfRequired(() => box.Image = image);
    }

    public void ShowBackground(PictureBox box, string name = "ui_container_item_192")
    {
        Image image = GameImg.ResourceManager.GetObject(name) as Image;
        box.InvokeIfRequired(() => box.BackgroundImage = image);
    }

    public void Release(PictureBox box)
    {
        box.InvokeIfRequired(() => box.Image = null);
    }

    public void ReleaseAll()
    {
    }

    private static Image Named(string text, PictureBox box)
    {
        Size size = box.ClientSize.Width > 0 && box.ClientSize.Height > 0 ? box.ClientSize : new Size(90, 90);
        Bitmap bitmap = new(size.Width, size.Height);
        using Graphics graphics = Graphics.FromImage(bitmap);
        using Font font = new(SystemFonts.DefaultFont.FontFamily, 7f);
        graphics.DrawString(text, font, Brushes.Black, new RectangleF(0, 0, size.Width, size.Height));
        return bitmap;
    }
}
