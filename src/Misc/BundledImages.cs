using System.Drawing;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.Misc;

/// <summary>
/// Copies of the PNGs shipped inside the executable. Handed out as a fresh <see cref="Bitmap"/> every time, so that every caller owns
/// the image it receives and may dispose it.
/// </summary>
public static class BundledImages
{
    private static readonly object gate = new();

    /// <summary>
    /// The bundled PNG of the given name, or <see langword="null"/> when the build does not carry it. Checks the in-game art first and the
    /// remaining resources second, since both are keyed by the asset's own name.
    /// </summary>
    public static Bitmap Get(string name)
    {
        // One lock serialises the lookup and the copy, so no two callers here read a resource
        // image at the same time.
        lock (gate)
        {
            Image image = GameImg.ResourceManager.GetObject(name) as Image
                ?? Resources.ResourceManager.GetObject(name) as Image;
            if (image is null)
            {
                return null;
            }
            // Copying lets the caller dispose its bitmap without touching the image the resource
            // manager handed out.
            return Bitmaps.Copy(image);
        }
    }
}
