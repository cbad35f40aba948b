/*
 * Runs two windows: a hall-of-fame browser and a help viewer. FrmHallOfFame finds its page types
 * by reflection once per process, puts one new instance of each on its own tab, and lists servers
 * grouped by country. Picking a server starts a background thread that logs in an account there,
 * creates the server's HallOfFame if it is missing, and then hands the server to every page. When
 * the user closes a normal hall-of-fame window it is only hidden, which keeps the pages alive; the
 * single-server dialog variant really closes. FrmHelp shows help pages and news in web browsers,
 * and turns itself off when HTTPS is unsupported or the browser fails to start.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Attributes;
using TorleLix.GUI.FormParts.HallOfFamePages;
using TorleLix.GUI.Interfaces;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Utilities;

namespace TorleLix.GUI.Forms;

public partial class FrmHallOfFame : BaseForm
{
    /// <summary>
    /// Filled once by the static constructor and shared by every instance, so the assembly scan
    /// happens only once.
    /// </summary>
    private static readonly List<Type> _allTypes = [];
    private Common.Server _currentServer;

    /// <summary>
    /// Keeps each assembly type assignable to IHallOfFameComponent except the interface and
    /// HoFBaseControl; outside GLOBALDEBUG it also drops types carrying DevelopmentAttribute,
    /// inherited ones included.
    /// </summary>
    static FrmHallOfFame()
    {
        var types = typeof(IHallOfFameComponent).Assembly.GetTypes()
            .Where(
                t => typeof(IHallOfFameComponent).IsAssignableFrom(t) &&
                     typeof(IHallOfFameComponent) != t &&
                     t != typeof(HoFBaseControl)
            );

        if (!GlobalSettings.Settings.GLOBALDEBUG)
        {
            types = types.Where(t => t.GetCustomAttributes(typeof(DevelopmentAttribute), true).Length == 0);
        }

        _allTypes = types.ToList();
    }

    /// <summary>
    /// Rebuilt from the tab tags on every access, so it reflects removed tabs; every tab Tag must
    /// hold an IHallOfFameComponent or the cast throws.
    /// </summary>
    public List<IHallOfFameComponent> hallOfFameComponents => _tabHallOfFame.TabPages.Cast<TabPage>()
        .Select(tb => (IHallOfFameComponent)tb.Tag).ToList();

    /// <summary>
    /// Set only by the single-server constructor; it stops list reloads on visibility changes and
    /// lets a user close actually close the form.
    /// </summary>
    private bool IsDialog { get; set; }


    /// <summary>
    ///     Constructor for the hall of fame form.
    /// </summary>
    public FrmHallOfFame()
        : base("FrmHallOfFame", true)
    {
        // Must come first, because the calls below use the controls it creates.
        InitializeComponent();
        InitializeServerList();
        InitializePages();

        // The event may be raised off the UI thread, so its handler goes through InvokeIfRequired.
        Bot.CurrentBot.OnAccountStatusChanged += CurrentBot_OnAccountStatusChanged;
        VisualStyleChanged += FrmHallOfFame_VisualStyleChanged;
    }


    public IHallOfFameComponent getHallOfFameComponent<T>()
    {
        // First throws InvalidOperationException when no tab's Tag is a T, for example after the
        // player tab was removed.
        return _tabHallOfFame.TabPages.Cast<TabPage>()
            .Where(c => c.Tag is T)
            .Select(c => (IHallOfFameComponent)c.Tag).First();
    }

    private void FrmHallOfFame_VisualStyleChanged(object sender, EventArgs e)
    {
        lv_server.recolorListItems();
    }

    private void CurrentBot_OnAccountStatusChanged(object sender,
        GenericEventArgs<Tuple<Account, TypeOfAccountChange>> e)
    {
        // Only logins matter here; every other kind of account change is ignored.
        if (e.Value.Item2 != TypeOfAccountChange.Login)
        {
            return;
        }

        var serv = e.Value.Item1.Server;
        this.InvokeIfRequired(() =>
        {
            var item = lv_server.Items.Cast<ListViewItem>().FirstOrDefault(i => (Common.Server)i.Tag == serv);
            if (item != null)
            {
                // Gray when GetRandomAccount(true) finds no account, otherwise the list's normal
                // text color.
                var newColor = ((Common.Server)item.Tag).GetRandomAccount(true) == null ? Color.Gray : lv_server.ForeColor;
                if (item.ForeColor != newColor)
                {
                    item.ForeColor = newColor;
                }
            }
            else
            {
                // A server that has no entry yet makes the whole list rebuild.
                InitializeServerList();
            }
        });
    }

    /// <summary>
    ///     Constructor for the hall of fame form when a server has been selected e.g. from the memberlist in forums.
    /// </summary>
    /// <param name="s">The selected server for the hall of fame entries.</param>
    /// <param name="showGuild">Determine if guild tabpage should be shown.</param>
    public FrmHallOfFame(Common.Server s, bool showGuild = false) : base("FrmHallOfFame", true)
    {
        InitializeComponent();
        // In this variant the list holds just the given server, not the full grouped list.
        lv_server.Items.Add(new ListViewItem { Text = s.ToString(), Tag = s });

        // A width of -1 sizes the column to its longest item.
        lv_server.Columns[0].Width = -1;
        if (lv_server.Items.Count > 0)
        {
            // The selection raises SelectedIndexChanged, which starts the login thread for s.
            lv_server.Items[0].Selected = true;
        }

        InitializePages();
        if (showGuild)
        {
            // With showGuild the HoFPlayer tab is removed; First throws if no such tab exists.
            _tabHallOfFame.TabPages.Remove(_tabHallOfFame.TabPages.Cast<TabPage>().First(c => c.Tag is HoFPlayer));
        }

        IsDialog = true;
    }

    /// <summary>
    ///     Refresh the ui on visibility change.
    /// </summary>
    /// <param name="sender">The sender object for the visibliity event change.</param>
    /// <param name="e">Eventarguments from an event witch is fired.</param>
    private void FrmHallOfFame_VisibleChanged(object sender, EventArgs e)
    {
        if (!IsDialog)
        {
            // The normal form reloads its server list every time it is shown or hidden.
            InitializeServerList();
        }
    }

    /// <summary>
    ///     Initialize the serverlist box.
    /// </summary>
    private void InitializeServerList()
    {
        if (lv_server.ListViewItemSorter == null)
        {
            // The comparer is created once and kept across reloads.
            lv_server.ListViewItemSorter = new NaturalItemComparer(0, ListSortDirection.Ascending);
        }

        lv_server.Items.Clear();

        // One group per ServerCountry keyed by country code; the lookup at item creation depends
        // on each server's code matching one of these keys.
        List<ListViewGroup> groups = Enum.GetValues(typeof(ServerCountry)).Cast<ServerCountry>()
            .Select(s => s).ToList().Select(s => new ListViewGroup(s.GetCountryCode(), s.GetRegionName())
            {
                Tag = s
            }).ToList();
        lv_server.Groups.Clear();
        lv_server.Groups.AddRange(groups.ToArray());

        var items = Common.Server.GetAllServers().Select(s => new ListViewItem
        {
            Text = s.ToString(),
            Tag = s,
            ForeColor = s.HallOfFame == null ? Color.Gray : lv_server.ForeColor,
            Group = lv_server.Groups[s.ServerCountry.GetCountryCode()]
        }).ToList();

        // The items are sorted with the view's comparer before they are added in one batch.
        items.Sort(lv_server.ListViewItemSorter.Compare);

        lv_server.Items.AddRange(items.ToArray());
        lv_server.recolorListItems();
        lv_server.Columns[0].Width = -1;
    }

    /// <summary>
    ///     Initializes the pages for the hall of fame form.
    /// </summary>
    private void InitializePages()
    {
        // Each type needs a parameterless constructor and must derive from HoFBaseControl, or the
        // TabOrder access fails on null; OrderBy is stable, so equal TabOrder values keep
        // discovery order.
        foreach (var b in _allTypes
                     .Select(t => Activator.CreateInstance(t.UnderlyingSystemType) as HoFBaseControl)
                     .OrderBy(p => p.TabOrder)
                     .ToList())
        {
            var tb = new TabPage(b.TabPageName)
            {
                Controls = { b }, Tag = b, BackColor = Color.White
            };
            _tabHallOfFame.TabPages.Add(tb);
        }

        // This runs after every tab exists; each page gets OnFirstPrepare before its
        // loadInitialData.
        foreach (HoFBaseControl b in hallOfFameComponents)
        {
            b.OnFirstPrepare();
            b.loadInitialData();
        }
    }

    private void FrmHallOfFame_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Other close reasons, such as application shutdown, and dialogs close normally.
        if (e.CloseReason != CloseReason.UserClosing || IsDialog)
        {
            return;
        }

        foreach (var b in hallOfFameComponents)
        {
            ((HoFBaseControl)b).OnFormClose(sender, e);
        }

        // Cancelling and hiding keeps this instance and its pages for the next time it is shown.
        e.Cancel = true;
        Hide();
    }

    private void btn_search_Click(object sender, EventArgs e)
    {
        ((IHallOfFameComponent)_tabHallOfFame.SelectedTab.Tag).OnSearchRequest(tb_search.Text);
    }

    private void lv_server_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The event also fires when the selection is cleared, leaving zero selected items.
        if (lv_server.SelectedItems.Count == 0)
        {
            return;
        }

        _currentServer = (Common.Server)lv_server.SelectedItems[0].Tag;
        ThreadManager.NewThread(LoginHallOfFameAccount,
            "loginHoFAccount", true)?.Start();
    }

    /// <summary>
    /// Gets an account of this program on the chosen server, logged in (one that is, else one is
    /// logged in), so that the server's hall of fame exists; then every page gets the server and the
    /// server's entry is marked. Runs on its own thread.
    /// </summary>
    private void LoginHallOfFameAccount()
    {
        // The field is read once so that a later selection does not change this run.
        var server = _currentServer;
        // Prefers a logged-in account and falls back to any account.
        var account = server.GetRandomAccount(true) ?? server.GetRandomAccount();
        // Logs in only when needed; Item1 of login's result decides success.
        if (account != null && (account.IsLoggedIn || account.login().Item1))
        {
            // ??= keeps an existing HallOfFame instead of replacing it.
            server.HallOfFame ??= new HallOfFame(server);
        }

        List<IHallOfFameComponent> pages = null;
        // Control access runs on the UI thread; the page list is captured there for use on this
        // thread.
        this.InvokeIfRequired(() =>
        {
            UpdateSelectedServerColor();
            pages = hallOfFameComponents;
        });
        // With no account or a failed login HallOfFame stays null, so the color is updated but no
        // page is told.
        if (server.HallOfFame == null)
        {
            return;
        }

        foreach (var page in pages)
        {
            // Pages receive the server on this background thread.
            page.OnServerChanged(server);
        }
    }

    private void UpdateSelectedServerColor()
    {
        lv_server.SelectedItems[0].ForeColor = _currentServer.GetRandomAccount(true) == null
            ? SystemColors.ControlLight
            : SystemColors.ControlText;
    }
}

public partial class FrmHelp : System.Windows.Forms.Form
{
    public enum HelpStatus
    {
        DISABLED,
        USE_WEBBROWSER
    }

    private readonly System.Net.Http.HttpClient httpClient = new();
    private readonly System.Collections.Generic.List<string> newsMessages = new();

    /// <summary>
    /// Fixed during construction; DISABLED blocks Show and all navigation.
    /// </summary>
    public HelpStatus Status { get; } = HelpStatus.USE_WEBBROWSER;

    public FrmHelp(string url = "")
    {
        this.InitializeComponent();
        // Without HTTPS support it logs, disables and returns before the browser is touched or the
        // tab handler runs.
        if (!TorleLix.Utilities.Platform.HttpsSupport)
        {
            System.Console.WriteLine(
                "[WARN] [CORE] Because of an outdated windows version without proper tls implementation: Deactivated botservice.example connection, HWID, Updates and News won't be read");
            Status = HelpStatus.DISABLED;
            return;
        }

        try
        {
            wbHelp.ScriptErrorsSuppressed = true;

            if (!string.IsNullOrEmpty(url))
            {
                wbHelp.Navigate(url);
            }
            else
            {
                wbHelp.Navigate("http://www.google.de");
            }
        }
        catch (System.Exception ex)
        {
            Common.LoggerExtensionsWithOptionalParameters.writeLog(TorleLix.Common.Log.GeneralLog,
                "WebBrowser not available, libgluezilla not installed?", TorleLix.Common.LogWeight.ERROR,
                TorleLix.Common.LogSource.CORE, ex);
            // Any failure while setting up the browser also disables the form.
            Status = HelpStatus.DISABLED;
        }


        // Applies the window state and title for the tab selected at start.
        this.tabMode_SelectedIndexChanged(this, System.EventArgs.Empty);
    }

    private void FrmHelp_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
    {
        if (e.CloseReason == System.Windows.Forms.CloseReason.UserClosing)
        {
            // A user close only hides the form, so it can be shown again.
            e.Cancel = true;
            this.Hide();
        }
    }

    private void tabMode_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        // Tab 0 is the maximized help view and tab 1 the normal-size news view.
        switch (this.tabMode.SelectedIndex)
        {
            case 0:
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                this.Text = TorleLix.GUI.Properties.Resources.HelpTitle;
                break;
            case 1:
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                this.Text = TorleLix.GUI.Properties.Resources.HelpTitleNews;
                break;
            default:
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                break;
        }
    }

    public void ShowHelpUrl(string url)
    {
        if (this.Status == HelpStatus.USE_WEBBROWSER)
        {
            wbHelp.Navigate(url);
        }

        // Switching to tab 0 raises the tab handler if the index changes, which maximizes the
        // form.
        this.tabMode.SelectedIndex = 0;
        if (this.Status != HelpStatus.DISABLED)
        {
            base.Show();
        }
    }

    /// <summary>
    /// Hides Form.Show, but only for calls made through an FrmHelp reference.
    /// </summary>
    public new void Show()
    {
        if (this.Status != HelpStatus.DISABLED)
        {
            base.Show();
        }
    }

    private void FrmHelp_VisibleChanged(object sender, System.EventArgs e)
    {
        if (!this.Visible)
        {
            return;
        }

        // Each time the form becomes visible, the news list and its texts are emptied together.
        this._listNews.Items.Clear();
        this.newsMessages.Clear();
    }

    private void _listNews_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        if (this._listNews.SelectedIndex == -1)
        {
            return;
        }

        if (this.Status == HelpStatus.USE_WEBBROWSER)
        {
            // The browser goes to a blank page and its document is cleared first; the text is then
            // taken from newsMessages at the selected list position, so both lists must share
            // positions.
            this._webNews.Navigate("about:blank");
            this._webNews.Document?.Write(string.Empty);
            this._webNews.DocumentText = this.newsMessages[this._listNews.SelectedIndex];
        }
    }
}
