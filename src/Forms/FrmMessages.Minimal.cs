using TorleLix.Common;

namespace TorleLix.GUI.Forms;

// Minimal declarations for the account window (issue 5) until the messages issue builds FrmMessages.cs.

/// <summary>The mail window.</summary>
public class FrmMessages : BaseForm
{
    private FrmMessages() : base(nameof(FrmMessages), true) { }

    public static void ShowWindow(MailBox box, string target = "")
    {
    }
}
