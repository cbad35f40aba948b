using TorleLix.Common;

namespace TorleLix.GUI.Forms;

// Minimal declarations for the account window (issue 5) until the guild issue builds FrmGuild.cs.

/// <summary>The guild window.</summary>
public class FrmGuild : BaseForm
{
    private FrmGuild() : base(nameof(FrmGuild), true) { }

    public static void ShowWindow(Guild g)
    {
    }
}
