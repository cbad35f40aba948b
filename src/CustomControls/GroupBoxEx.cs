namespace TorleLix.GUI.CustomControls;

/// <summary>A group box whose border and caption are drawn in colors of its own.</summary>
public class GroupBoxEx : GroupBox
{
    private Color _borderColor = SystemColors.ControlDark;
    private Color _textColor = SystemColors.ControlText;

    public Color BorderColor
    {
        get => _borderColor;
        set { _borderColor = value; Invalidate(); }
    }

    public Color TextColor
    {
        get => _textColor;
        set { _textColor = value; Invalidate(); }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        var textSize = TextRenderer.MeasureText(e.Graphics, Text, Font);
        int top = textSize.Height / 2;
        using (var pen = new Pen(BorderColor))
            e.Graphics.DrawRectangle(pen, 0, top, Width - 1, Height - top - 1);
        if (Text.Length == 0)
            return;
        var textRect = new Rectangle(6, 0, textSize.Width, textSize.Height);
        using (var back = new SolidBrush(BackColor == Color.Transparent ? Parent?.BackColor ?? SystemColors.Control : BackColor))
            e.Graphics.FillRectangle(back, textRect);
        TextRenderer.DrawText(e.Graphics, Text, Font, textRect, TextColor);
    }
}
