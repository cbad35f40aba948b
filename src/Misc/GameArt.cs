using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;

namespace TorleLix.GUI.Misc;

public static class GameArt
{
    private static readonly Lock gate = new();

    /// <summary>
    /// Keyed by path and canvas size. Holds the art last fitted and its result, so unchanged art
    /// yields the same Image instance.
    /// </summary>
    private static readonly Dictionary<(string Name, Size Size), (Image Art, Image Composed)> rendered = new();

    public static string Path(string directory, string name)
    {
        // Directory "icons" and name "sword" give "icons/sword.png".
        return directory + "/" + name + ".png";
    }

    /// <summary>
    /// Where the lookup will look, and what it does with what it finds there. <see cref="Sprite.Compose"/> receives the art off the wire, or -
    /// when none was fetched - the copy shipped inside the executable, so the icon is there even without a connection.
    /// </summary>
    public static Sprite Fitted(string directory, string name, Size canvas)
    {
        return new Sprite(
            Path(directory, name),
            remote =>
            {
                Image source = remote ?? BundledImages.Get(name);
                if (source is null)
                {
                    return null;
                }
                Image fitted = Fit(source, canvas);
                // Only the bundled copy belongs to this method and is disposed; the remote image
                // stays with the lookup.
                if (source != remote)
                {
                    source.Dispose();
                }
                return fitted;
            });
    }

    /// <summary>
    /// The artwork fitted inside <paramref name="canvas"/>, ready to be handed to a control. Re-fits only when the lookup replaced the
    /// artwork underneath - which is exactly when the old fit has to go - and hands back the same <see cref="Image"/> otherwise, because a
    /// control binds by reference and a new instance would tear the displayed image down only to put back the one it already had.
    /// </summary>
    public static Image Rendered(string directory, string name, Size canvas)
    {
        Sprite sprite = Fitted(directory, name, canvas);
        lock (gate)
        {
            Bitmap art = RemoteImages.For(sprite.Path).Image;
            // Compares by reference: a different Bitmap instance means the lookup replaced the
            // art, whatever its pixels.
            if (rendered.TryGetValue((sprite.Path, canvas), out (Image Art, Image Composed) last) && ReferenceEquals(last.Art, art))
            {
                return last.Composed;
            }
            Image composed = sprite.Compose(art);
            // A null result is not cached, so the next call tries again.
            if (composed is null)
            {
                return null;
            }
            rendered[(sprite.Path, canvas)] = (art, composed);
            return composed;
        }
    }

    private static Image Fit(Image sprite, Size canvas)
    {
        return MergeImage.MergeImages(new Image[] { sprite }, canvas, canvas.Width, 0, Math.Max(sprite.Width, sprite.Height), 0);
    }

    public readonly record struct Sprite(string Path, Func<Image, Image> Compose);
}
