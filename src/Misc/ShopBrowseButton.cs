using TorleLix.GUI.Misc;

namespace TorleLix.GUI;

/// <summary>The button that asks a shop for new goods; "{0}" in its text stands for the price's icon, drawn after the text.</summary>
public class ShopBrowseButton : Button
{
    private readonly ImageSlot _icon = new();

    public ShopBrowseButton()
    {
        FlatStyle = FlatStyle.Flat;
        TextImageRelation = TextImageRelation.TextBeforeImage;
        ImageAlign = ContentAlignment.MiddleCenter;
        TextAlign = ContentAlignment.MiddleCenter;
        this.AddCustomBinding(nameof(Image), _icon, nameof(ImageSlot.Image));
    }

    public override string Text
    {
        get => base.Text;
        set => base.Text = (value ?? "").Replace("{0}", "").Replace(" )", ")");
    }

    /// <summary>Shows the named icon (e.g. the mushroom) beside the text.</summary>
    public void ShowIcon(string name)
    {
        var sprite = GameArt.Fitted("icons", name, new Size(16, 16));
        _icon.Show(sprite.Path, sprite.Compose);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
            _icon.Release();
        base.Dispose(disposing);
    }
}
