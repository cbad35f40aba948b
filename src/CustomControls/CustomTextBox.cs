namespace TorleLix.GUI.CustomControls;

/// <summary>
/// A text box that shows a grey hint while empty and raises DelayedTextChanged once the text has
/// stayed unchanged for DelayedTextChangedTimeout milliseconds (0: at once).
/// </summary>
public class CustomTextBox : TextBox
{
    private readonly System.Windows.Forms.Timer _delay = new();
    private string? _hint;

    public CustomTextBox()
    {
        _delay.Tick += (_, _) =>
        {
            _delay.Stop();
            DelayedTextChanged?.Invoke(this, EventArgs.Empty);
        };
    }

    public event EventHandler? DelayedTextChanged;

    public int DelayedTextChangedTimeout { get; set; }

    /// <summary>Shown as a placeholder while the box is empty.</summary>
    public string? Hint
    {
        get => _hint;
        set
        {
            _hint = value;
            Invalidate();
        }
    }

    protected override void OnTextChanged(EventArgs e)
    {
        base.OnTextChanged(e);
        if (DelayedTextChangedTimeout <= 0)
        {
            DelayedTextChanged?.Invoke(this, EventArgs.Empty);
            return;
        }
        _delay.Stop();
        _delay.Interval = DelayedTextChangedTimeout;
        _delay.Start();
    }

    protected override void WndProc(ref Message m)
    {
        base.WndProc(ref m);
        // WM_PAINT: the hint is drawn over the empty box.
        if (m.Msg == 0x000F && Text.Length == 0 && !string.IsNullOrEmpty(_hint) && !Focused)
        {
            using var g = CreateGraphics();
            TextRenderer.DrawText(g, _hint, Font, ClientRectangle, SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
            _delay.Dispose();
        base.Dispose(disposing);
    }
}
