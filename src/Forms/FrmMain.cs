using TorleLix.Common;

using TorleLix.GUI.Misc;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.Forms;

/// <summary>
/// The main window: its menu opens the windows only it opens, and it hosts the account list.
/// </summary>
public class FrmMain : BaseForm
{
    private readonly MenuStrip _menu = new();
    private readonly Panel _pnlAccounts = new() { Dock = DockStyle.Fill };
    private FrmHelp? _help;

    public FrmMain() : base(nameof(FrmMain), true)
    {
        Text = BaseProgram.VersionIdentifier;
        Icon = this.getAppIcon();
        Size = new Size(1000, 600);

        var program = new ToolStripMenuItem(Resources.MenuProgram);
        program.DropDownItems.Add(Resources.globalSettingsTitle, null, (_, _) => new FrmSettings().ShowDialog(this));
        program.DropDownItems.Add(Resources.MenuLog, null, (_, _) => new FrmLog().LoadLog(Log.GeneralLog).Show());
        program.DropDownItems.Add(new ToolStripSeparator());
        program.DropDownItems.Add(Resources.MenuExit, null, (_, _) => Close());
        var help = new ToolStripMenuItem(Resources.Help);
        help.DropDownItems.Add(Resources.Help, null, (_, _) => ShowHelp());
        help.DropDownItems.Add(Resources.ChangelogTitle, null, (_, _) => new FrmChangelog().Show());
        _menu.Items.AddRange(new ToolStripItem[] { program, help });

        Controls.Add(_pnlAccounts);
        Controls.Add(_menu);
        MainMenuStrip = _menu;
        Log.OnAnyNewEntry += Log_OnAnyNewEntry;
    }

    /// <summary>The help window hides itself when the user closes it, so one copy is kept and shown again.</summary>
    public void ShowHelp()
    {
        if (_help == null || _help.IsDisposed)
            _help = new FrmHelp("");
        _help.Show();
        _help.Activate();
    }

    /// <summary>Error entries become error reports as GlobalSettings.SendErrorMessages says.</summary>
    private void Log_OnAnyNewEntry(object? sender, GenericEventArgs<LogEntry> e)
    {
        if (e.Value.Weight < LogWeight.ERROR || !IsHandleCreated)
            return;
        switch (GlobalSettings.Settings.SendErrorMessages)
        {
            case SendErrorMessage.Always:
                ThreadManager.NewThread(() => e.Value.send(""), "SendErrorMessage", true).Start();
                break;
            case SendErrorMessage.Ask:
                this.InvokeIfRequired(() => FrmException.ShowWindow(e.Value), false);
                break;
        }
    }

    /// <summary>Deletes the mails of the given kind in each account's mailbox.</summary>
    public void DeleteMails(Account[] accounts, DeleteType type)
    {
        foreach (var account in accounts.Where(a => a.IsLoggedIn))
            ThreadManager.NewThread(() => account.MailBox.DeleteAll(type), "DeleteMails", true).Start();
    }

    protected override void OnShown(EventArgs e)
    {
        base.OnShown(e);
        // The splash stays up while the main window is built; it goes once the window is shown.
        Program.HideSplashScreen();
        Activate();
        Log.GeneralLog.writeLog($"Main window shown ({System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName})", LogWeight.cool, LogSource.Program);
    }
}
