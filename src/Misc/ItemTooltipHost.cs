/*
 * Paints owner-drawn item tooltips for any number of controls, keeping one model per control in a
 * shared dictionary. Show stores the model and sets its plain text as the caption. On Popup,
 * Measure sizes the window from that model at the control's own DPI. On Draw, OnDraw paints the
 * same layout: the title row with optional class icon and level, header lines, a separator and
 * label/value rows, then footer lines and wrapped notes. Measure and OnDraw repeat the same
 * spacing arithmetic, so a change to one has to be made in the other too.
 */
using System.Drawing;
using System.Globalization;

namespace TorleLix.GUI.Misc;

/// <summary>Paints rich ItemTooltip documents through each tooltip control's own DPI awareness.</summary>
public sealed class ItemTooltipHost : IDisposable
{
    static readonly Font BodyFont = new(SystemFonts.MessageBoxFont.FontFamily, 9f);
    static readonly Font TitleFont = new(SystemFonts.MessageBoxFont.FontFamily, 9.75f, FontStyle.Bold);
    /// <summary>
    /// Single-line text with no prefix processing, so an '&amp;' in item text is drawn as written
    /// instead of being taken as a mnemonic.
    /// </summary>
    const TextFormatFlags Single = TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix;
    /// <summary>
    /// Tight drops TextRenderer's side padding so the "(" and the level digits sit right against
    /// the level icon.
    /// </summary>
    const TextFormatFlags Tight = Single | TextFormatFlags.NoPadding;
    const TextFormatFlags Wrapped = TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix;
    /// <summary>
    /// Used as an effectively unbounded width or height when text is measured on one line or
    /// wrapped only by width.
    /// </summary>
    const int NoLimit = 10_000;

    readonly ToolTip tip;
    /// <summary>
    /// Keyed by control; a control with no entry gets neither custom sizing nor painting.
    /// </summary>
    readonly Dictionary<Control, ItemTooltip> models = new();

    public ItemTooltipHost()
    {
        // OwnerDraw must be true for the Draw event to fire; the delays are in milliseconds.
        tip = new ToolTip
        {
            OwnerDraw = true,
            AutomaticDelay = 350,
            InitialDelay = 350,
            ReshowDelay = 100,
            AutoPopDelay = 20000
        };
        tip.Popup += OnPopup;
        tip.Draw += OnDraw;
    }

    public void Dispose()
    {
        models.Clear();
        tip.Popup -= OnPopup;
        tip.Draw -= OnDraw;
        tip.Dispose();
    }

    public void Show(Control target, ItemTooltip? model)
    {
        // A disposed control is ignored and nothing is registered for it.
        if (target.IsDisposed)
            return;

        // A null model clears both the stored model and the caption for this control.
        if (model is null)
        {
            models.Remove(target);
            tip.SetToolTip(target, string.Empty);
            return;
        }

        // Drops entries whose controls were disposed since they were added, so the dictionary does
        // not keep dead controls.
        PurgeDisposed();
        models[target] = model;
        // The caption gives the ToolTip component text to pop up for; once a model exists, OnDraw
        // paints the model instead of this text.
        tip.SetToolTip(target, model.PlainText);
    }

    void PurgeDisposed()
    {
        // ToArray snapshots the keys first, since removing entries while enumerating the live key
        // collection would throw.
        foreach (var control in models.Keys.Where(control => control.IsDisposed).ToArray())
            models.Remove(control);
    }

    void OnPopup(object? sender, PopupEventArgs e)
    {
        // Without a model the size the ToolTip computed from the caption is kept.
        if (models.TryGetValue(e.AssociatedControl!, out var model))
            e.ToolTipSize = Measure(model, e.AssociatedControl!);
    }

    static Size Measure(ItemTooltip model, Control target)
    {
        // Scale is relative to 96 DPI: at 144 DPI it is 1.5, so the 10 px padding becomes 15 and
        // the 360 px width becomes 540.
        var scale = target.DeviceDpi / 96f;
        var pad = Scaled(10, scale);
        var gap = Scaled(6, scale);
        var line = Scaled(2, scale);
        var width = Scaled(360, scale);
        var icon = model.ClassIcon is null ? 0 : Scaled(16, scale);
        // Title text is narrowed by the class icon and its gap: at 96 DPI with an icon, 360 - (16
        // + 6) = 338.
        var textWidth = width - (icon == 0 ? 0 : icon + gap);

        var contentWidth = 0;
        var contentHeight = pad;
        var title = MeasureTitle(model, textWidth, scale);
        contentWidth = Math.Max(contentWidth, title.Width + icon + (icon == 0 ? 0 : gap));
        // The title row is at least as tall as the class icon.
        contentHeight += Math.Max(title.Height, icon);

        foreach (var lineModel in model.Header)
        {
            var measured = MeasureLine(lineModel, scale);
            contentWidth = Math.Max(contentWidth, measured.Width);
            contentHeight += line + measured.Height;
        }
        if (model.Rows.Count > 0)
        {
            // Room for the separator that OnDraw draws halfway into this gap.
            contentHeight += gap;
            foreach (var row in model.Rows)
            {
                contentWidth = Math.Max(contentWidth, RowWidth(row, gap));
                // Every row is one body-font line tall plus the line spacing, whatever its
                // content.
                contentHeight += BodyFont.Height + line;
            }
        }
        if (model.Footer.Count + model.Notes.Count > 0)
        {
            // A full gap, holding a separator, only when a title, header or rows come first;
            // otherwise only the small line spacing.
            contentHeight += HasBody(model) ? gap : line;
            foreach (var footer in model.Footer)
            {
                var measured = MeasureLine(footer, scale);
                contentWidth = Math.Max(contentWidth, measured.Width);
                contentHeight += line + measured.Height;
            }
            foreach (var note in model.Notes)
            {
                // Notes wrap at the full content width, not the icon-narrowed title width.
                var measured = MeasureText(note, BodyFont, width, Wrapped);
                contentWidth = Math.Max(contentWidth, measured.Width);
                contentHeight += line + measured.Height;
            }
        }
        contentHeight += pad;
        // Width is capped at the content width plus padding on both sides (380 at 96 DPI); height
        // is not capped.
        contentWidth = Math.Min(contentWidth + 2 * pad, width + 2 * pad);
        return new Size(contentWidth, contentHeight);
    }

    /// <summary>
    /// True when anything would be drawn above the footer and notes, which decides whether a
    /// separator is drawn before them.
    /// </summary>
    static bool HasBody(ItemTooltip model) => model.Title.Length > 0 || model.Header.Count + model.Rows.Count > 0;

    /// <summary>
    /// With a level, the title wraps in the width left after the level block (kept at least 1 px),
    /// and the row is at least one title-font line or one scaled 16 px icon tall.
    /// </summary>
    static Size MeasureTitle(ItemTooltip model, int maxWidth, float scale)
    {
        if (model.Level is not { } level)
            return MeasureText(model.Title, TitleFont, maxWidth, Wrapped);
        var levelWidth = LevelWidth(level, scale);
        var title = MeasureText(model.Title, TitleFont, Math.Max(1, maxWidth - levelWidth), Wrapped);
        return new Size(title.Width + levelWidth, Math.Max(title.Height, Math.Max(TitleFont.Height, Scaled(16, scale))));
    }

    /// <summary>
    /// Width of the level block " (icon 12)": gap, "(", the icon, then the level digits with ")".
    /// It must match the steps DrawLevel takes.
    /// </summary>
    static int LevelWidth(long level, float scale)
    {
        var gap = Scaled(4, scale);
        var icon = Scaled(16, scale);
        var open = MeasureText("(", TitleFont, NoLimit, Tight).Width;
        var close = MeasureText(level.ToString(CultureInfo.CurrentCulture) + ")", TitleFont, NoLimit, Tight).Width;
        return gap + open + icon + close;
    }

    /// <summary>
    /// The icon is centred in the title row's height; x advances by the icon width even when no
    /// image is available, so the digits land where LevelWidth reserved.
    /// </summary>
    static void DrawLevel(DrawToolTipEventArgs e, long level, string asset, int x, int y, float scale, int lineHeight)
    {
        var gap = Scaled(4, scale);
        var icon = Scaled(16, scale);
        x += gap;
        x += DrawText(e.Graphics, "(", TitleFont, Theme.Text, x, y, Tight);
        if (GameArt.Rendered("icons", asset, new Size(icon, icon)) is { } image)
            e.Graphics.DrawImage(image, x, y + (lineHeight - icon) / 2, icon, icon);
        x += icon;
        DrawText(e.Graphics, level.ToString(CultureInfo.CurrentCulture) + ")", TitleFont, Theme.Text, x, y, Tight);
    }

    /// <summary>
    /// A line is a run of parts placed left to right: each adds its text width or a scaled 14 px
    /// icon, and the height is the larger of the body font and the icon.
    /// </summary>
    static Size MeasureLine(ItemTooltipLine line, float scale)
    {
        var icon = Scaled(14, scale);
        var lineHeight = Math.Max(BodyFont.Height, icon);
        var width = 0;
        foreach (var part in line.Parts)
            width += part.Icon is null ? MeasureText(part.Text, BodyFont, NoLimit, Single).Width : icon;
        return new Size(width, lineHeight);
    }

    /// <summary>
    /// Returns the line height so the caller can advance its y position by it.
    /// </summary>
    static int DrawLine(DrawToolTipEventArgs e, ItemTooltipLine line, int x, int y, float scale)
    {
        var icon = Scaled(14, scale);
        var lineHeight = Math.Max(BodyFont.Height, icon);
        foreach (var part in line.Parts)
        {
            if (part.Icon is { } asset)
            {
                if (GameArt.Rendered("icons", asset, new Size(icon, icon)) is { } image)
                    e.Graphics.DrawImage(image, x, y + (lineHeight - icon) / 2, icon, icon);
                x += icon;
            }
            else
            {
                x += DrawText(e.Graphics, part.Text, BodyFont, Theme.Text, x, y);
            }
        }
        return lineHeight;
    }

    /// <summary>
    /// Label, gap, then the first value: Previous if set, else Value. With Previous it adds gap,
    /// arrow, gap and Value, e.g. "Damage  5 → 7"; an optional Change adds a gap and its text.
    /// </summary>
    static int RowWidth(ItemTooltipRow row, int gap)
    {
        var width = MeasureText(row.Label, BodyFont, NoLimit, Single).Width;
        width += gap;
        width += MeasureText(row.Previous ?? row.Value, BodyFont, NoLimit, Single).Width;
        if (row.Previous is not null)
        {
            width += gap + MeasureText("→", BodyFont, NoLimit, Single).Width;
            width += gap + MeasureText(row.Value, BodyFont, NoLimit, Single).Width;
        }
        if (row.Change is not null)
            width += gap + MeasureText(row.Change, BodyFont, NoLimit, Single).Width;
        return width;
    }

    void OnDraw(object? sender, DrawToolTipEventArgs e)
    {
        if (!models.TryGetValue(e.AssociatedControl!, out var model))
            return;
        // These constants repeat Measure's so the painted layout fills exactly the size chosen on
        // Popup.
        var scale = e.AssociatedControl!.DeviceDpi / 96f;
        var pad = Scaled(10, scale);
        var gap = Scaled(6, scale);
        var line = Scaled(2, scale);
        var width = Scaled(360, scale);
        var icon = model.ClassIcon is null ? 0 : Scaled(16, scale);
        var left = e.Bounds.Left + pad;
        var right = e.Bounds.Right - pad;
        var graphics = e.Graphics;
        // Background and border cover the whole tooltip before any content is drawn.
        using (var fill = new SolidBrush(Theme.Container))
            graphics.FillRectangle(fill, e.Bounds);
        ControlPaint.DrawBorder(graphics, e.Bounds, Theme.Border, ButtonBorderStyle.Solid);

        var top = e.Bounds.Top + pad;
        var textWidth = width - (icon == 0 ? 0 : icon + gap);
        var title = MeasureTitle(model, textWidth, scale);
        var titleHeight = Math.Max(title.Height, icon);
        if (icon > 0 && model.ClassIcon is { } asset && GameArt.Rendered("icons", asset, new Size(icon, icon)) is { } image)
            graphics.DrawImage(image, left, top + (titleHeight - icon) / 2, icon, icon);
        var titleX = left + (icon == 0 ? 0 : icon + gap);
        // The title is measured again at the same narrowed width MeasureTitle used, so the level
        // block starts right after the title text's actual width.
        var levelWidth = model.Level is { } level ? LevelWidth(level, scale) : 0;
        var titleMax = Math.Max(1, textWidth - levelWidth);
        var titleSize = MeasureText(model.Title, TitleFont, titleMax, Wrapped);
        var titleTextWidth = titleSize.Width;
        // Draw returns at least titleHeight, so top advances by the full title row even for short
        // text.
        var height = Draw(e, model.Title, TitleFont, Theme.Text,
            new Rectangle(titleX, top, titleMax, NoLimit), Wrapped, titleHeight);
        // Drawn only when a level icon asset exists, although the width for it is reserved
        // whenever Level is set.
        if (model.Level is { } levelValue && model.LevelIcon is { } levelAsset)
            DrawLevel(e, levelValue, levelAsset, titleX + titleTextWidth, top, scale, titleHeight);
        top += height;

        foreach (var lineModel in model.Header)
        {
            top += line;
            top += DrawLine(e, lineModel, left, top, scale);
        }
        if (model.Rows.Count > 0)
        {
            top += gap;
            // The separator sits half a gap above the advanced top; DrawSeparator returns the y
            // just below it, so with gap 6 the rows start 4 px below the header.
            top = DrawSeparator(graphics, left, right, top - gap / 2);
            foreach (var row in model.Rows)
            {
                DrawRow(e, row, pad, gap, right, top);
                top += BodyFont.Height + line;
            }
        }
        if (model.Footer.Count + model.Notes.Count > 0)
        {
            if (HasBody(model))
            {
                top += gap;
                top = DrawSeparator(graphics, left, right, top - gap / 2);
            }
            else
            {
                // Without a body above, only line spacing precedes the footer and no separator is
                // drawn.
                top += line;
            }
            foreach (var footer in model.Footer)
            {
                top += line;
                top += DrawLine(e, footer, left, top, scale);
            }
            foreach (var note in model.Notes)
            {
                top += line;
                // Notes use the dim colour and a minimum height of 0, so top advances by their
                // wrapped height.
                top += Draw(e, note, BodyFont, Theme.TextDim,
                    new Rectangle(left, top, width, NoLimit), Wrapped, 0);
            }
        }
    }

    static int DrawSeparator(Graphics graphics, int left, int right, int y)
    {
        using var pen = new Pen(Theme.Border);
        graphics.DrawLine(pen, left, y, right, y);
        // Returns the first y below the one-pixel line.
        return y + 1;
    }

    static void DrawRow(DrawToolTipEventArgs e, ItemTooltipRow row, int pad, int gap, int right, int y)
    {
        var graphics = e.Graphics;
        var labelWidth = MeasureText(row.Label, BodyFont, NoLimit, Single).Width;
        // The value block's width is the row width minus the label and the gap after it.
        var valueWidth = RowWidth(row, gap) - labelWidth - gap;
        // Values are right-aligned against the right padding but never start left of the left
        // padding; the label then gets whatever width is left, clamped to 0.
        var valueX = Math.Max(e.Bounds.Left + pad, right - valueWidth);
        var labelRight = valueX - gap;
        TextRenderer.DrawText(graphics, row.Label, BodyFont,
            new Rectangle(e.Bounds.Left + pad, y, Math.Max(0, labelRight - (e.Bounds.Left + pad)), BodyFont.Height),
            Theme.TextDim, Single);
        if (row.Previous is { } previous)
        {
            valueX += DrawText(graphics, previous, BodyFont, Theme.TextDim, valueX, y) + gap;
            valueX += DrawText(graphics, "→", BodyFont, Theme.TextDim, valueX, y) + gap;
        }
        valueX += DrawText(graphics, row.Value, BodyFont, Theme.Text, valueX, y);
        if (row.Change is { } change)
        {
            // Change is coloured by the sign of Direction: positive, negative or dim when zero.
            var color = row.Direction > 0 ? Theme.Positive : row.Direction < 0 ? Theme.Negative : Theme.TextDim;
            DrawText(graphics, change, BodyFont, color, valueX + gap, y);
        }
    }

    /// <summary>
    /// Measures the text unbounded and draws it at its own size, returning the width so callers can
    /// chain x positions.
    /// </summary>
    static int DrawText(Graphics graphics, string text, Font font, Color color, int x, int y,
        TextFormatFlags flags = Single)
    {
        var size = TextRenderer.MeasureText(text, font, new Size(NoLimit, NoLimit), flags);
        TextRenderer.DrawText(graphics, text, font, new Rectangle(x, y, size.Width, size.Height), color, flags);
        return size.Width;
    }

    /// <summary>
    /// Measures at the bounds' width and draws at least `height` tall, returning the height used so
    /// the caller can advance.
    /// </summary>
    static int Draw(DrawToolTipEventArgs e, string text, Font font, Color color, Rectangle bounds,
        TextFormatFlags flags, int height)
    {
        var size = MeasureText(text, font, bounds.Width, flags);
        var actual = Math.Max(size.Height, height);
        TextRenderer.DrawText(e.Graphics, text, font,
            new Rectangle(bounds.X, bounds.Y, bounds.Width, actual), color,
            flags | TextFormatFlags.Default);
        return actual;
    }

    static Size MeasureText(string text, Font font, int maxWidth, TextFormatFlags flags) =>
        TextRenderer.MeasureText(text, font, new Size(maxWidth, NoLimit), flags);

    /// <summary>
    /// Rounds the scaled value and never returns less than 1: Scaled(2, 0.2) rounds 0.4 to 0 and
    /// becomes 1.
    /// </summary>
    static int Scaled(int value, float scale) => Math.Max(1, (int)Math.Round(value * scale));
}
