using TorleLix.Common;
using TorleLix.GUI.Forms.FrmMainControls;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.Forms;

/// <summary>
/// The main window: it hosts the account list and its menu opens the windows only it opens and
/// acts on the selected or all accounts.
/// </summary>
public class FrmMain : BaseForm
{
    private readonly MenuStrip _menu = new();
    private readonly IAccountListViewComponent _accountList;
    private readonly ToolStripMenuItem[] _selectionActions;
    private FrmNewAccount? _newAccount;
    private FrmHelp? _help;
    private FrmHallOfFame? _hallOfFame;
    /// <summary>The icon in the notification area: it shows the window again when it is hidden, and ends the program.</summary>
    private readonly NotifyIcon _tray = new();
    private readonly System.Windows.Forms.Timer _updateTimer = new() { Interval = 60 * 60 * 1000 };

    public FrmMain() : base(nameof(FrmMain), true)
    {
        Text = BaseProgram.VersionIdentifier;
        Icon = this.getAppIcon();
        Size = new Size(1000, 600);

        _accountList = new AccountListViewDGV();
        var listControl = (Control)_accountList;
        listControl.Dock = DockStyle.Fill;
        _accountList.prepareComponents();
        _accountList.LoadSettings();
        _accountList.ItemClicked += (_, _) => UpdateSelectionActions();
        if (Theme.IsDark)
            _accountList.ApplyApplicationSkin();

        var program = new ToolStripMenuItem(Resources.MenuProgram);
        program.DropDownItems.Add(Resources.globalSettingsTitle, null, (_, _) => new FrmSettings().ShowDialog(this));
        program.DropDownItems.Add(Resources.MenuLog, null, (_, _) => new FrmLog().LoadLog(Log.GeneralLog).Show());
        program.DropDownItems.Add(Resources.MenuHallOfFame, null, (_, _) => ShowHallOfFame());
        program.DropDownItems.Add(new ToolStripSeparator());
        program.DropDownItems.Add(Resources.MenuExit, null, (_, _) => Close());

        var accounts = new ToolStripMenuItem(Resources.MenuAccounts);
        accounts.DropDownItems.Add(Resources.MenuAddAccount, null, (_, _) => ShowNewAccount());
        accounts.DropDownItems.Add(Resources.MenuSelectAll, null, (_, _) => _accountList.ToggleAllSelections(_accountList.allItemsSelected));
        accounts.DropDownItems.Add(new ToolStripSeparator());
        _selectionActions = new[]
        {
            new ToolStripMenuItem(Resources.MenuLogin, null, (_, _) => ForSelected(a => a.login())),
            new ToolStripMenuItem(Resources.MenuLogout, null, (_, _) => ForSelected(a => a.logout())),
            new ToolStripMenuItem(Resources.MenuStart, null, (_, _) => ForSelected(a => a.start())),
            new ToolStripMenuItem(Resources.MenuStop, null, (_, _) => ForSelected(a => a.stop())),
            new ToolStripMenuItem(Resources.accountSettings, null, (_, _) => new FrmSettings(_accountList.SelectedAccounts).ShowDialog(this))
        };
        accounts.DropDownItems.AddRange(_selectionActions);
        accounts.DropDownItems.Add(new ToolStripSeparator());
        accounts.DropDownItems.Add(Resources.MenuStartAll, null, (_, _) => ThreadManager.NewThread(Bot.CurrentBot.startAllAccounts, "startAllAccounts").Start());
        accounts.DropDownItems.Add(Resources.MenuStopAll, null, (_, _) => ThreadManager.NewThread(() => Bot.CurrentBot.stopAllAccounts(null, false), "stopAllAccounts").Start());
        accounts.DropDownItems.Add(Resources.MenuCancelAll, null, (_, _) => ThreadManager.NewThread(Bot.CurrentBot.CancelAllActions, "cancelallactions").Start());

        var help = new ToolStripMenuItem(Resources.Help);
        help.DropDownItems.Add(Resources.Help, null, (_, _) => ShowHelp());
        help.DropDownItems.Add(Resources.ChangelogTitle, null, (_, _) => new FrmChangelog().Show());
        _menu.Items.AddRange(new ToolStripItem[] { program, accounts, help });

        Controls.Add(listControl);
        Controls.Add(_menu);
        MainMenuStrip = _menu;
        Log.OnAnyNewEntry += Log_OnAnyNewEntry;

        _tray.Icon = Icon;
        _tray.Text = "TorleLix";
        _tray.ContextMenuStrip = new ContextMenuStrip();
        _tray.ContextMenuStrip.Items.Add(Resources.MenuShowWindow, null, (_, _) => ShowWindow());
        _tray.ContextMenuStrip.Items.Add(Resources.MenuExit, null, (_, _) => Close());
        _tray.DoubleClick += (_, _) => ShowWindow();
        _tray.Visible = true;
        _updateTimer.Tick += (_, _) => CheckForUpdates();
    }

    /// <summary>Hides the window (the program goes on); unless HideStillRunningInfo is set, the tray icon tells so.</summary>
    public void HideWindow()
    {
        Hide();
        if (!GlobalSettings.Settings.HideStillRunningInfo)
            _tray.ShowBalloonTip(10000, "TorleLix", Resources.StillRunningInfo, ToolTipIcon.Info);
    }

    public void ShowWindow()
    {
        Show();
        Activate();
    }

    /// <summary>The automatic update check: at the start and every hour, while CheckHourlyUpdates is set.</summary>
    private static void CheckForUpdates()
    {
        if (GlobalSettings.Settings.CheckHourlyUpdates)
            _ = Api.TorleLixApi.Updates.CheckAsync(false);
    }

    /// <summary>The help window hides itself when the user closes it, so one copy is kept and shown again.</summary>
    public void ShowHelp()
    {
        if (_help == null || _help.IsDisposed)
            _help = new FrmHelp("");
        _help.Show();
        _help.Activate();
    }

    /// <summary>The hall of fame hides itself when the user closes it, so one copy is kept and shown again.</summary>
    public void ShowHallOfFame()
    {
        if (_hallOfFame == null || _hallOfFame.IsDisposed)
            _hallOfFame = new FrmHallOfFame();
        _hallOfFame.Show();
        _hallOfFame.Activate();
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
            ThreadManager.NewThread(() => account.Mailbox.DeleteAll(type), "DeleteMails", true).Start();
    }

    private void ShowNewAccount()
    {
        // The window hides on close; a hidden one is made anew, so that it lists the accounts added since.
        if (_newAccount == null || _newAccount.IsDisposed || !_newAccount.Visible)
        {
            _newAccount?.Dispose();
            _newAccount = new FrmNewAccount();
        }
        _newAccount.Show(this);
        _newAccount.BringToFront();
    }

    private void ForSelected(Action<Account> action)
    {
        foreach (var account in _accountList.SelectedAccounts)
            ThreadManager.NewThread(() => action(account), "FrmMain " + account.Settings.Block).Start();
    }

    private void UpdateSelectionActions()
    {
        bool any = _accountList.SelectedAccounts.Length > 0;
        foreach (var item in _selectionActions)
            item.Enabled = any;
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        // The lists invoke on their window, so the accounts come in once it has a handle.
        _accountList.InitializeAccounts();
        _accountList.InitializeEvents();
        UpdateSelectionActions();
    }

    protected override void OnShown(EventArgs e)
    {
        base.OnShown(e);
        // The splash stays up while the main window is built; it goes once the window is shown.
        Program.HideSplashScreen();
        Activate();
        Log.GeneralLog.writeLog($"Main window shown ({System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName})", LogWeight.cool, LogSource.Program);
        if (GlobalSettings.Settings.HideWindow)
            HideWindow();
        CheckForUpdates();
        _updateTimer.Start();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            Bot.CurrentBot.Unsubscribe(_accountList);
            Log.OnAnyNewEntry -= Log_OnAnyNewEntry;
            _updateTimer.Dispose();
            _tray.Dispose();
        }
        base.Dispose(disposing);
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        // The user's close asks first unless HideCloseQuestion is set; a restart (new language) does not ask.
        if (e.CloseReason == CloseReason.UserClosing && !GlobalSettings.Settings.HideCloseQuestion && !BaseProgram.RestartAfterClose
            && MessageBox.Show(this, Resources.CloseQuestion, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
        {
            e.Cancel = true;
            return;
        }
        _accountList.SaveSettings();
        base.OnFormClosing(e);
    }
}
