/*
 * Composes image layers onto a new bitmap the caller receives. The string overload loads each name
 * by its file name without extension from the GameImg resources, then uses the canvas width as the
 * design size with no offset. MergeImages centres and fits the first layer and places the others
 * at corners; Stack centres every layer scaled to the canvas width over an optional backdrop. Both
 * draw with nearest-neighbour interpolation and a half-pixel offset, so scaled pixels are not
 * blended.
 */
using System.Drawing.Drawing2D;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.Misc;

public static class MergeImage
{
    public static Image? MergeImages(string[] images, int width, int height) =>
        MergeImages(Resolve(images), new Size(width, height), designSize: width, offset: 0,
            subjectSize: width);

    /// <summary>
    /// Layers sized in design units onto a canvas: the first layer is centered and fitted
    /// inside the canvas less the scaled <paramref name="offset"/> on each side, the rest are
    /// scaled by the overlay canvas and placed at the corner given by
    /// <paramref name="overlayEdges"/>. An overlay offset defaults to
    /// <paramref name="offset"/> and its canvas to <paramref name="designSize"/>.
    /// </summary>
    public static Image? MergeImages(Image?[] images, Size canvas, int designSize, int offset, int subjectSize,
        int overlayCanvas = 0, int? overlayOffset = null,
        IReadOnlyList<OverlayEdge>? overlayEdges = null)
    {
        // Null or empty input or a zero-sized canvas yields null and no bitmap.
        if (images is null || images.Length == 0 || canvas.Width < 1 || canvas.Height < 1)
            return null;
        if (designSize < 1)
            designSize = canvas.Width;
        if (subjectSize < 1)
            subjectSize = designSize;

        var result = new Bitmap(canvas.Width, canvas.Height);
        using var graphics = Graphics.FromImage(result);
        graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
        graphics.PixelOffsetMode = PixelOffsetMode.Half;
        // Design units become pixels: a 64 px canvas with design size 32 gives scale 2, so offset
        // 2 places the subject 4 px in from each edge.
        var scale = (double)canvas.Width / designSize;
        var position = (int)Math.Round(offset * scale);
        var overlayPosition = (int)Math.Round((overlayOffset ?? offset) * scale);
        var overlayScale = overlayCanvas > 0 ? (double)canvas.Width / overlayCanvas : scale;
        if (images[0] is { } subject)
        {
            // The subject fits the shorter canvas side minus both offsets: (64 - 8) / 32 = 1.75,
            // so a 32x32 subject is drawn 56x56 and centred.
            var fit = (double)Math.Max(1, Math.Min(canvas.Width, canvas.Height) - 2 * position) / subjectSize;
            var subjectWidth = Math.Max(1, (int)Math.Round(subject.Width * fit));
            var subjectHeight = Math.Max(1, (int)Math.Round(subject.Height * fit));
            graphics.DrawImage(subject, (canvas.Width - subjectWidth) / 2, (canvas.Height - subjectHeight) / 2,
                subjectWidth, subjectHeight);
        }
        for (var i = 1; i < images.Length; i++)
        {
            if (images[i] is not { } layer)
                continue;
            var layerWidth = Math.Max(1, (int)Math.Round(layer.Width * overlayScale));
            var layerHeight = Math.Max(1, (int)Math.Round(layer.Height * overlayScale));
            // Each overlay takes the edge at its index minus one; a missing or short list falls
            // back to Right.
            var edge = overlayEdges is not null && i - 1 < overlayEdges.Count
                ? overlayEdges[i - 1] : OverlayEdge.Right;
            // Right puts the layer at bottom-right and Left at top-left; any other edge value puts
            // it at bottom-left.
            var x = edge == OverlayEdge.Right ? canvas.Width - layerWidth - overlayPosition : overlayPosition;
            var y = edge == OverlayEdge.Left ? overlayPosition : canvas.Height - layerHeight - overlayPosition;
            graphics.DrawImage(layer, x, y, layerWidth, layerHeight);
        }
        return result;
    }

    /// <summary>
    /// Layers stacked bottom-up over an optional backdrop, each centered and scaled to the
    /// canvas width. Returns <c>null</c> when no layer could be drawn.
    /// </summary>
    public static Image? Stack(Image?[] layers, Size canvas, Image? backdrop = null)
    {
        if (layers is null || canvas.Width < 1 || canvas.Height < 1)
            return null;
        var result = new Bitmap(canvas.Width, canvas.Height);
        using var graphics = Graphics.FromImage(result);
        graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
        graphics.PixelOffsetMode = PixelOffsetMode.Half;
        // The backdrop is drawn first, and only when it has a positive width.
        if (backdrop is { Width: > 0 })
            Draw(graphics, backdrop, canvas);
        var drawn = false;
        foreach (var layer in layers)
        {
            if (layer is not { Width: >= 1 })
                continue;
            Draw(graphics, layer, canvas);
            drawn = true;
        }
        // A backdrop alone does not count as drawn, so the bitmap is disposed and null is
        // returned.
        if (!drawn)
        {
            result.Dispose();
            return null;
        }
        return result;
    }

    /// <summary>
    /// Scales the layer to the canvas width with its aspect ratio kept, then centres it: a 50x100
    /// layer on a 100x100 canvas is drawn 100x200 starting at y = -50.
    /// </summary>
    private static void Draw(Graphics graphics, Image layer, Size canvas)
    {
        var scale = (double)canvas.Width / layer.Width;
        var width = Math.Max(1, (int)Math.Round(layer.Width * scale));
        var height = Math.Max(1, (int)Math.Round(layer.Height * scale));
        graphics.DrawImage(layer, (canvas.Width - width) / 2, (canvas.Height - height) / 2, width, height);
    }

    private static Image?[] Resolve(string[] images)
    {
        var result = new Image?[images.Length];
        for (var i = 0; i < images.Length; i++)
            result[i] = GameImg.ResourceManager.GetObject(Path.GetFileNameWithoutExtension(images[i])) as Image;
        return result;
    }
}
