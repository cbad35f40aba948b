using TorleLix.Common;
using System;
using System.Windows.Forms;

namespace TorleLix.GUI.FormParts.GuildParts;

/// <summary>
/// Presents additional <see cref="Control"/>-element for small guild information presentation.
/// </summary>
public partial class GuildSmall : UserControl
{
    /// <summary>
    /// Initializes with the contents of a custom <see cref="Guild"/>.
    /// </summary>
    /// <param name="g"></param>
    public GuildSmall(Guild g)
        : this()
    {
        // Name and server url share one label, e.g. "Alpha" on "s1" shows "Alpha (s1)".
        this.lblGuildName.Text = g.Name + " (" + g.Server.Url + ")";
        this.Tag = g;
    }

    /// <summary>
    /// The only child label, wired in the designer, passes its clicks on as the panel's own.
    /// </summary>
    private void lblGuildName_Click(object sender, EventArgs e)
    {
        OnClick(e);
    }

    private void lblGuildName_MouseClick(object sender, MouseEventArgs e)
    {
        OnMouseClick(e);
    }

    /// <summary>
    /// See windows forms implementation.
    /// </summary>
    public GuildSmall()
    {
        InitializeComponent();
    }
}
