/*
 * Bitmap helpers: Copy redraws any image into a new 32-bit ARGB bitmap, and Content finds the
 * smallest rectangle holding every pixel whose alpha exceeds Threshold.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace TorleLix.GUI.Misc;

internal static class Bitmaps
{
    /// <summary>
    /// Content treats alpha values 0 to 8 as empty background.
    /// </summary>
    private const int Threshold = 8;

    public static Bitmap Copy(Image source)
    {
        Bitmap bitmap = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
        using Graphics g = Graphics.FromImage(bitmap);
        // SourceCopy writes the source pixels, alpha included, without blending them onto the
        // blank bitmap.
        g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
        g.DrawImage(source, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
        return bitmap;
    }

    public static Rectangle Content(Image source)
    {
        Rectangle bounds = new Rectangle(Point.Empty, source.Size);
        // Other images or pixel formats are reported as fully used, because the scan below reads
        // 4-byte ARGB pixels.
        if (source is not Bitmap bitmap || source.PixelFormat != PixelFormat.Format32bppArgb)
        {
            return bounds;
        }
        BitmapData data = bitmap.LockBits(bounds, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
        try
        {
            byte[] pixels = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
            int left = bounds.Width;
            int right = -1;
            int top = bounds.Height;
            int bottom = -1;
            for (int y = 0; y < bounds.Height; y++)
            {
                int row = y * data.Stride;
                for (int x = 0; x < bounds.Width; x++)
                {
                    // Byte 3 of each 4-byte pixel is its alpha in the locked 32bppArgb layout.
                    if (pixels[row + x * 4 + 3] <= Threshold)
                    {
                        continue;
                    }
                    left = Math.Min(left, x);
                    right = Math.Max(right, x);
                    top = Math.Min(top, y);
                    bottom = Math.Max(bottom, y);
                }
            }
            // If no pixel passed, right stays -1 below left and the whole image is returned. Right
            // and bottom are inclusive, so +1 makes them exclusive: one visible pixel at (5,7)
            // gives a 1x1 rectangle at 5,7.
            return right < left || bottom < top ? bounds : Rectangle.FromLTRB(left, top, right + 1, bottom + 1);
        }
        finally
        {
            // Unlocking in finally keeps the bitmap usable even when the copy throws.
            bitmap.UnlockBits(data);
        }
    }
}
