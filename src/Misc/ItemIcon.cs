using TorleLix.Common;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace TorleLix.GUI.Misc;

/// <summary>Turns an item into the picture drawn for it.</summary>
public static class ItemIcon
{
    /// <summary>The socket art drawn behind a gem.</summary>
    private const string SocketPath = "uiscene/ovl_gem_socket.png";

    /// <summary>The slot size the icon's measures are given in.</summary>
    private const int SlotSize = 90;

    private const int SlotInset = 4;

    private const int OverlayInset = 7;

    /// <summary>The size of the remote art's subject.</summary>
    private const int RemoteSlotSize = 180;

    /// <summary>How big an overlay's plate is, in a 90-pixel slot.</summary>
    private const int OverlaySize = 24;

    /// <summary>
    /// The icon of <paramref name="item"/>, or <see langword="null"/> for no item, which has
    /// no art. Callers draw their own placeholder for that.
    /// </summary>
    public static string Path(Item item) =>
        item?.Identifier is { } id ? $"items/{id}.png" : null;

    /// <summary>The gem art for <paramref name="gem"/>.</summary>
    private static string GemPath(Gem gem) => $"items/itm15_{gem.GemIdentifier}_1.png";

    private static string RunePath(Rune rune) => $"icons/{RuneIcon(rune)}.png";

    /// <summary>The icon drawn for a rune, named after its type.</summary>
    public static string RuneIcon(Rune rune) => $"item_rune{(int)rune.RuneType}_icon";

    /// <summary>Epic gear gets its own backdrop when the settings ask for it.</summary>
    public static Color Background(Item item) =>
        item is { isEpic: true } && GlobalSettings.Settings.UseBlueBGForEpics
            ? GUIConstants.EpicBgColor
            : Color.Transparent;

    /// <summary>How big a gem sits on its socket, in a 90-pixel slot.</summary>
    private const int GemBox = 22;

    /// <summary>How big a rune art sits in its corner, in a 90-pixel slot.</summary>
    private const int RuneBox = 24;

    /// <summary>
    /// The composer an <see cref="ImageSlot"/> uses for <paramref name="item"/>. Composing a
    /// copy of the fetched art keeps the cache's copy untouched, so every picture of the item
    /// draws the same way.
    /// </summary>
    public static Func<Image, Image> For(Item item, Size canvas,
        Func<Image> badge = null) => remote =>
    {
        // This is null only when not even the empty or not-found art is bundled. The slot then
        // shows nothing.
        Image icon = remote ?? Bundled(item);
        if (icon is null)
        {
            return null;
        }

        // Remote art has its subject measured at 180 pixels, bundled art at the 90-pixel slot, so
        // each scales to the same size on the canvas.
        Image merged = Merge(item, icon, canvas,
            ReferenceEquals(icon, remote) ? RemoteSlotSize : SlotSize, badge);
        // Bundled art is loaded fresh for this call and is no longer needed after merging. Remote
        // art belongs to the cache and is left alone.
        if (icon is not null && !ReferenceEquals(icon, remote))
        {
            icon.Dispose();                          // the launcher's bundled PNG
        }
        return merged;
    };

    /// <summary>
    /// The icon's layers in draw order: the socket behind, the gem on it, then the rune.
    /// </summary>
    public static IReadOnlyList<string> Overlays(Item item)
    {
        List<string> layers = new(2);

        // A gem counts only on a socketed item.
        if (item is { HasSocket: true })
        {
            layers.Add(SocketPath);

            if (item.Gem is { GemType: not GemType.Undefined } gem)
            {
                layers.Add(GemPath(gem));
            }
        }

        // A rune keeps its corner whether or not its art could be fetched.
        if (item?.Rune is { RuneType: not RuneType.Undefined } rune)
        {
            layers.Add(RunePath(rune));
        }

        return layers;
    }

    /// <summary>
    /// The launcher's own PNG, for when the remote art is not there. No item gets the empty
    /// slot, an identifier without a bundled picture the not-found art.
    /// </summary>
    private static Image Bundled(Item item) => item?.Identifier is not { } id
        ? BundledImages.Get("itm_empty")
        : BundledImages.Get(id) ?? BundledImages.Get("itm_notfound");

    /// <summary>
    /// The item with its socket and gem in the bottom-right corner, its rune in the
    /// bottom-left and the badge in the top-left, merged onto <paramref name="canvas"/>.
    /// A gem or rune without art of its own is left out.
    /// </summary>
    private static Image Merge(Item item, Image icon, Size canvas, int subjectSize,
        Func<Image> badge)
    {
        // Overlay sizes follow the canvas width. For example, a 60-pixel canvas gives a scale of
        // 0.667, a plate of round(24 × 0.667) = 16 and a gem box of 15.
        double scale = canvas.Width / (double)SlotSize;
        int plate = Scaled(OverlaySize, scale);

        List<Image> layers = new() { icon };
        List<OverlayEdge> edges = new();

        using Bitmap marker = Badge(badge, plate);

        if (item is { HasSocket: true })
        {
            // A gem is drawn only on a socket that has art, so a gem never floats without its
            // socket.
            if (Overlay(SocketPath, "ovl_gem_socket", plate, plate) is { } underlay)
            {
                layers.Add(underlay);
                edges.Add(OverlayEdge.BottomRight);

                layers.Add(Gem(item, scale, plate));
                edges.Add(OverlayEdge.BottomRight);
            }
        }

        if (RuneArt(item, scale, plate) is { } artwork)
        {
            layers.Add(artwork);
            edges.Add(OverlayEdge.BottomLeft);
        }

        if (marker is not null)
        {
            layers.Add(marker);
            edges.Add(OverlayEdge.TopLeft);
        }

        // With no overlays the icon is merged alone, with no overlay width, inset or edges.
        return layers.Count == 1
            ? MergeImage.MergeImages(new[] { icon }, canvas,
                SlotSize, SlotInset, subjectSize, 0, null, null)
            : MergeImage.MergeImages(layers.ToArray(), canvas,
                SlotSize, SlotInset, subjectSize, canvas.Width, OverlayInset, edges);
    }

    /// <summary>A length in the 90-pixel slot scaled to the canvas, at least one pixel.</summary>
    private static int Scaled(int length, double scale) =>
        Math.Max(1, (int)Math.Round(length * scale));

    /// <summary>The gem fitted into its plate, or nothing when the item has none.</summary>
    private static Bitmap Gem(Item item, double scale, int plate)
    {
        // GemType.Undefined is treated as no gem.
        if (item is not { } i || i.Gem is not { GemType: not GemType.Undefined } gem)
        {
            return null;
        }

        return Overlay(GemPath(gem), $"itm15_{gem.GemIdentifier}_1",
            plate, Scaled(GemBox, scale));
    }

    /// <summary>The rune's art on its plate; one without art is left out.</summary>
    private static Bitmap RuneArt(Item item, double scale, int plate)
    {
        if (item is not { } i || i.Rune is not { RuneType: not RuneType.Undefined } rune)
        {
            return null;
        }

        return Overlay(RunePath(rune), null, plate, Scaled(RuneBox, scale));
    }

    private static Bitmap Badge(Func<Image> source, int plate)
    {
        Image image = source?.Invoke();
        // A badge fills its whole plate.
        return image is null ? null : Fit(image, plate, plate);
    }

    /// <summary>
    /// The art beside an icon: the remote one, or <paramref name="bundled"/> when it has not
    /// arrived, fitted so its own artwork fills <paramref name="box"/>. Cached per art and
    /// plate, so a grid of equipped gems fits each once rather than once per cell.
    /// </summary>
    private static Bitmap Overlay(string hostPath, string bundled, int plate, int box)
    {
        // The plate is part of the key, so boxes of different sizes never share a fitted bitmap.
        string key = $"{hostPath}@{plate}";
        // The cache is static and shared by every slot, and the lock keeps the lookup and the
        // store together.
        lock (gate)
        {
            Bitmap source = RemoteImages.For(hostPath).Image;
            // A cached fit is reused only while it was made from this same remote object. When new
            // art arrives it is fitted again. A bundled fit stays cached while the remote art is
            // still missing.
            if (overlays.TryGetValue(key, out Art cached) && ReferenceEquals(cached.Source, source))
            {
                return cached.Bitmap;
            }

            Bitmap art;
            if (source is not null)
            {
                art = Fit(source, plate, box);
            }
            else
            {
                using Bitmap bundle = bundled is null ? null : BundledImages.Get(bundled);
                if (bundle is null)
                {
                    // Nothing is cached when there is no art at all, so the next call tries again.
                    return null;
                }

                art = Fit(bundle, plate, box);
            }

            overlays[key] = new(source, art);
            return art;
        }
    }

    private sealed record Art(Image Source, Bitmap Bitmap);

    /// <summary>The art fitted to its plate by its own content, on a clear square.</summary>
    private static Bitmap Fit(Image sprite, int plate, int box)
    {
        // Bitmaps from Overlay are cached and shared, so callers must not dispose them. A badge's
        // bitmap is not cached and Merge disposes it.
        Bitmap canvas = new(plate, plate);
        using Graphics graphics = Graphics.FromImage(canvas);
        graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
        graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

        // A sprite's cells leave transparent padding around the art; scale the art, not
        // the cell, so every gem daub is the same size.
        Rectangle content = Bitmaps.Content(sprite);
        // The longer side of the content fills the box. For example, 40×30 content with box 22
        // gives a scale of 0.55 and 22×16.5, centred on a 24-pixel plate at (1, 3.75).
        double fit = Math.Max(1, box) / (double)Math.Max(content.Width, content.Height);
        float width = (float)(content.Width * fit), height = (float)(content.Height * fit);

        graphics.DrawImage(sprite,
            new RectangleF((plate - width) / 2, (plate - height) / 2, width, height),
            content, GraphicsUnit.Pixel);

        return canvas;
    }

    private static readonly object gate = new();
    private static readonly Dictionary<string, Art> overlays = new(StringComparer.Ordinal);
}
