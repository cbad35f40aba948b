using TorleLix.Common;

namespace TorleLix.GUI.Forms;

/// <summary>The window of one character: an account of this program or another player.</summary>
public class FrmAccount : BaseForm
{
    private readonly TabControl _tabs = new() { Dock = DockStyle.Fill };

    private FrmAccount(Player player) : base(nameof(FrmAccount), true)
    {
        Player = player;
        Text = player.ToString();
        Size = new Size(900, 640);
        Controls.Add(_tabs);
    }

    public Player Player { get; }

    public static void ShowCharacter(Player player)
    {
        new FrmAccount(player).Show();
    }
}
