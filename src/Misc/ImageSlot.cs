using TorleLix.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Image = System.Drawing.Image;

namespace TorleLix.GUI.Misc;

/// <summary>
/// One image a control can display: changes as its <see cref="RemoteImage"/> arrives and
/// raises <see cref="PropertyChanged"/> so a binding can repaint the control.
/// </summary>
public sealed class ImageSlot : INotifyPropertyChanged
{
    /// <summary><see langword="null"/> while nothing is shown.</summary>
    public Image Image => display;

    /// <summary>
    /// Shows the image from <paramref name="path"/>, transformed by
    /// <paramref name="compose"/>, and repaints whenever it or one of the
    /// <paramref name="also"/> assets changes. With a blank <paramref name="path"/>
    /// only what <paramref name="compose"/> draws from nothing is shown.
    /// </summary>
    public void Show(string path,
        Func<Image, Image> compose = null, IReadOnlyList<string> also = null)
    {
        // With a blank path there is no asset, and compose is called with null.
        RemoteImage source = string.IsNullOrWhiteSpace(path) ? null : RemoteImages.For(path);
        asset = source;

        Watch(source, also);
        this.compose = compose;
        Render();
    }

    /// <summary>
    /// Drops what this slot shows and stops watching its assets, so a rebuilt page
    /// lets them be evicted.
    /// </summary>
    public void Release()
    {
        // An empty list unsubscribes from every asset, so later refreshes no longer reach this
        // slot.
        Watch(null, null);
        asset = null;

        if (ownsDisplay)
        {
            display?.Dispose();
        }

        display = null;
        ownsDisplay = false;
        compose = null;
    }

    /// <summary>The assets currently on screen, whose refreshes repaint this slot.</summary>
    private RemoteImage[] watched = Array.Empty<RemoteImage>();

    private void Watch(RemoteImage primary, IReadOnlyList<string> also)
    {
        // The size is exact: one place for the primary asset if there is one, plus one for each
        // overlay path.
        RemoteImage[] needed = new RemoteImage[(primary is null ? 0 : 1)
            + (also is null ? 0 : also.Count)];
        int index = 0;

        if (primary is not null)
        {
            needed[index++] = primary;
        }

        if (also is not null)
        {
            foreach (string sprite in also)
            {
                needed[index++] = RemoteImages.For(sprite);
            }
        }

        // The references are compared in order. With the same assets nothing is resubscribed, so
        // repeated Show calls for one item cost nothing.
        if (needed.SequenceEqual(watched))
        {
            return;                                  // repaints of the same asset
        }

        foreach (RemoteImage held in watched)
        {
            held.PropertyChanged -= AssetLoaded;
        }

        watched = needed;
        foreach (RemoteImage held in watched)
        {
            held.PropertyChanged += AssetLoaded;
        }
    }

    /// <summary>Called when an asset this slot watches has new pixels.</summary>
    private void AssetLoaded(object sender, PropertyChangedEventArgs e) => Render();

    /// <summary>
    /// Recomposes what this slot shows from its asset. A composed copy that is replaced
    /// is disposed; <see cref="PropertyChanged"/> is raised only when the shown image changes.
    /// </summary>
    private void Render()
    {
        Bitmap art = asset?.Image;

        Image rendered = compose is null ? art : compose(art);
        // Anything compose returns other than the fetched art is a copy this slot owns and must
        // dispose. The fetched art is never disposed here.
        bool ownsNow = !ReferenceEquals(rendered, art);

        // With the same image and the same ownership there is nothing to dispose or announce.
        if (ReferenceEquals(rendered, display) && ownsNow == ownsDisplay)
        {
            return;                                  // nothing to repaint
        }

        // Only an owned copy is disposed, and never the one about to be shown, since compose may
        // return the previous object.
        if (ownsDisplay && !ReferenceEquals(display, rendered))
        {
            display?.Dispose();
        }

        display = rendered;
        ownsDisplay = ownsNow;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Image)));
    }

    private Func<Image, Image> compose;
    private Image display;
    private bool ownsDisplay;                        // true if display is a composed copy
    private RemoteImage asset;                       // nulled once released

    public event PropertyChangedEventHandler PropertyChanged;
}
