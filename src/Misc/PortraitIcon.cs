using System.Drawing.Drawing2D;
using TorleLix.Common;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.Misc;

/// <summary>
/// Icon artwork composed from a character portrait: the portrait's layers are fetched on
/// demand and stacked over a shared backdrop.
/// </summary>
public static class PortraitIcon
{
    static string Path(PortraitLayer layer) => AssetDirectory + layer.Asset + ".png";
    const string AssetDirectory = "portraits/";
    const string Backdrop = "monsters/bg_monster_general.png";

    /// <summary>
    /// The portrait's artwork as remote PNG pieces. <see cref="Artwork.Assets"/> lists the
    /// backdrop first, then the pieces bottom-up.
    /// </summary>
    public static Artwork? For(Portrait? portrait) => portrait is null ? null : new Artwork(portrait);

    /// <summary>The stacking inputs of one portrait, ready to compose into a canvas-sized stack.</summary>
    public sealed class Artwork
    {
        readonly IReadOnlyList<PortraitLayer> layers;

        internal Artwork(Portrait portrait)
        {
            layers = portrait.Layers();
            // Slot 0 is the backdrop and slot i + 1 is layer i; Compose relies on this offset.
            var assets = new RemoteImage[layers.Count + 1];
            assets[0] = RemoteImages.For(Backdrop);
            for (var i = 0; i < layers.Count; i++)
                assets[i + 1] = RemoteImages.For(Path(layers[i]));
            Assets = assets;
        }

        public IReadOnlyList<RemoteImage> Assets { get; }

        public Image? Compose(Size canvas)
        {
            var pieces = new Image?[layers.Count];
            var borrowed = new List<Image>();
            try
            {
                for (var i = 0; i < layers.Count; i++)
                    pieces[i] = Assets[i + 1].Image ?? Borrow(layers[i].Resource, borrowed);
                return MergeImage.Stack(pieces, canvas, Assets[0].Image);
            }
            finally
            {
                // Only bundled copies are disposed here. Fetched bitmaps belong to their
                // RemoteImage and stay alive.
                foreach (var image in borrowed)
                    image.Dispose();
            }
        }

        // Bundled copies fill pieces that cannot (yet) be fetched, so a portrait still reads
        // while offline.
        static Image? Borrow(string resource, List<Image> borrowed)
        {
            var image = BundledImages.Get(resource);
            if (image is not null)
                borrowed.Add(image);
            return image;
        }
    }
}
