

namespace TorleLix.GUI.Forms;

/// <summary>Shows the program's changelog, kept in the resources (Resources.Changelog).</summary>
public class FrmChangelog : BaseForm
{
    public FrmChangelog() : base(nameof(FrmChangelog), true)
    {
        Text = Properties.Resources.ChangelogTitle;
        Size = new Size(520, 420);
        Controls.Add(new TextBox
        {
            Multiline = true,
            ReadOnly = true,
            ScrollBars = ScrollBars.Vertical,
            Dock = DockStyle.Fill,
            Text = Properties.Resources.Changelog.Replace("\r\n", "\n").Replace("\n", Environment.NewLine)
        });
    }
}
