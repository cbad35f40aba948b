/*
 * Checks the program's dialogs: the progress box still builds off Windows but logs an omg-weight
 * refusal, a message box answers its default at its timeout and leaves other forms enabled, a
 * timer can press a modal box's third button, and the help window opens in browser mode and is
 * reused when asked for again.
 */
using TorleLix.Common;
using TorleLix.GUI;
using TorleLix.GUI.Forms;
using TorleLix.GUI.Misc;

namespace TorleLix.Tests;

public class DialogTests
{
    [Fact]
    public void ProgressBoxIsRefusedOffWindowsAndAMessageBoxAnswersAtItsTimeout()
    {
        // Reflection sets Program.ProgramInstance to a fresh instance, reaching the setter and the
        // constructor even if they are not public.
        typeof(Program).GetProperty(nameof(Program.ProgramInstance))!.SetValue(null, Activator.CreateInstance(typeof(Program), true));
        // Another test's windows may have made the box already; this one starts from none.
        ProgressBox.Instance = null;
        var box = ProgressBox.ShowProgress("Loading", "the mailbox", 10);
        Assert.Equal("the mailbox", box.Controls["lbl_substatus"].Text);
        Assert.Contains(Log.GeneralLog.GetEntries(), e => e.Entry.Contains("unsupported action on non-windows OS") && e.Weight == LogWeight.omg);
        ProgressBox.finish();

        using var open = new Form();
        open.Show();
        // Nothing presses a button, so after the 300 timeout the box answers its default No, and
        // the form shown before it must be enabled again.
        var answer = new CustomMessageBox().ShowDialog("Go on?", null, MessageBoxButtons.YesNo, 300, DialogResult.No);
        Assert.Equal(DialogResult.No, answer);
        Assert.True(open.Enabled);

        // The third button of Abort, Retry and Ignore answers Ignore.
        using var press = new System.Windows.Forms.Timer { Interval = 100 };
        // The timer ticks inside ShowDialog's modal loop, so it can click the last button of the
        // newest modal form.
        press.Tick += (_, _) => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal)?.Controls.OfType<Button>().Last().PerformClick();
        press.Start();
        Assert.Equal(DialogResult.Ignore, new CustomMessageBox().ShowDialog("Go on?", null, MessageBoxButtons.AbortRetryIgnore));
    }

    [Fact]
    public void HelpOpensOnItsHelpTabWithTheBrowserAndOnceHowOftenItIsAskedFor()
    {
        using (var page = new FrmHelp("http://localhost:1/help"))
        {
            Assert.Equal(new System.Resources.ResourceManager("TorleLix.GUI.Properties.Resources", typeof(FrmHelp).Assembly).GetString("HelpTitle"), page.Text);
            Assert.Equal(FrmHelp.HelpStatus.USE_WEBBROWSER, page.Status);
        }

        using var main = new FrmMain();
        main.ShowHelp();
        var help = Application.OpenForms.OfType<FrmHelp>().Single();
        // Close only hides the help window; the second ShowHelp shows the same instance, so it is
        // disposed by hand at the end.
        help.Close();
        Assert.False(help.Visible);
        main.ShowHelp();
        Assert.Same(help, Application.OpenForms.OfType<FrmHelp>().Single());
        Assert.True(help.Visible);
        help.Dispose();
    }
}
