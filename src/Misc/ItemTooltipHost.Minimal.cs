using TorleLix.Common;

namespace TorleLix.GUI.Misc;

// Minimal declarations for the account window (issue 5) until the character page's issue builds
// ItemTooltipHost.cs and ItemTooltip.cs: a tooltip shows the item's plain text.

/// <summary>Shows item tooltips on controls.</summary>
public sealed class ItemTooltipHost : IDisposable
{
    private readonly ToolTip tip = new();

    public void Show(Control target, ItemTooltip? model)
    {
        if (target.IsDisposed)
            return;
        tip.SetToolTip(target, model?.PlainText ?? string.Empty);
    }

    public void Dispose() => tip.Dispose();
}

/// <summary>What an item's tooltip says.</summary>
public sealed class ItemTooltip
{
    private ItemTooltip() { }

    public string PlainText { get; private init; } = "";

    public static ItemTooltip Message(string text) => new() { PlainText = text };

    public static ItemTooltip? For(Item item, IEquippable equippable, bool compare, bool shopOffer = false)
        => item is null ? null : new() { PlainText = item.ToString() };
}
