

namespace TorleLix.GUI.Forms;

/// <summary>Shows the program's help page, at the address given, in the help tab.</summary>
public partial class FrmHelp : BaseForm
{
    private readonly string _url;

    public FrmHelp(string url) : base(nameof(FrmHelp), true)
    {
        InitializeComponent();
        _url = url;
        Text = string.IsNullOrEmpty(url) ? Properties.Resources.Help : Properties.Resources.Help + " - " + url;
    }

    private void FrmHelp_VisibleChanged(object? sender, EventArgs e)
    {
        if (Visible && !string.IsNullOrEmpty(_url))
            wbHelp.Navigate(_url);
    }

    private void tabMode_SelectedIndexChanged(object? sender, EventArgs e)
    {
    }

    private void _listNews_SelectedIndexChanged(object? sender, EventArgs e)
    {
    }

    private void FrmHelp_FormClosing(object? sender, FormClosingEventArgs e)
    {
        // A close by the user only hides the window; its opener shows the same copy again.
        if (e.CloseReason == CloseReason.UserClosing)
        {
            e.Cancel = true;
            Hide();
        }
    }
}
