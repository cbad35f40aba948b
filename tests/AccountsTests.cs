/*
 * Tests the account list and its views against the shared server from GameServerStandIn.Shared. It
 * covers adding accounts through Bot and FrmNewAccount, copying settings, the grid
 * (AccountListViewDGV) and the list view (AccountListViewNW) following account state, bot-wide
 * actions, and a restarted program driven by command arguments. Accounts are looked up by
 * identifier before they are added, so tests can run in any order on the one shared bot. Pump
 * keeps the message loop turning while a test waits. Each view test unsubscribes its view from the
 * bot in a finally, so the view gets no more updates after the test.
 */
using System.ComponentModel;
using System.Reflection;
using TorleLix.Common;
using TorleLix.GUI.FormParts.Main;
using TorleLix.GUI.Forms;
using TorleLix.GUI.Forms.FrmMainControls;

namespace TorleLix.Tests;

public class AccountsTests
{
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    private static Account Added(string name, string password)
    {
        var account = new Account(GameServerStandIn.Shared.Server, name, password);
        var (ok, response) = Bot.CurrentBot.addAccount(account);
        // The response's error text becomes the assertion message when adding fails.
        Assert.True(ok, response.Error);
        return account;
    }

    /// <summary>The account, added once and with no action running.</summary>
    internal static Account Listed(string name, string password)
    {
        // Adds only when the bot does not know the account yet; CancelAction then clears whatever
        // an earlier test left running.
        var account = Bot.CurrentBot.findAccount(Account.getIdentifier(GameServerStandIn.Shared.Server, name)) ?? Added(name, password);
        account.CancelAction();
        return account;
    }

    /// <summary>Hosts an account list in a shown form and fills it as FrmMain does.</summary>
    private static Form Hosted(UserControl list)
    {
        // Showing the form first creates the controls' window handles before the list is filled.
        var form = new Form();
        list.Dock = DockStyle.Fill;
        form.Controls.Add(list);
        form.Show();
        var component = (IAccountListViewComponent)list;
        component.prepareComponents();
        component.LoadSettings();
        component.InitializeAccounts();
        component.InitializeEvents();
        return form;
    }

    [Fact]
    public void AddingChecksThePasswordRefusesDuplicatesAndKeepsTheAccount()
    {
        // A wrong password is refused, and nothing is kept for the account.
        var (ok, response) = Bot.CurrentBot.addAccount(new Account(_server.Server, "Alice", "wrong"));
        Assert.False(ok);
        Assert.Equal(ErrorType.WrongPassword, response.ErrorType);

        var alice = Added("Alice", "alice");
        Assert.Equal(12, alice.Level);
        Assert.Contains(alice, Bot.CurrentBot.ThreadSafeAccounts);
        // A kept account's block is listed under the Accounts key of the Bot section in the ini
        // file.
        Assert.Contains(alice.Settings.Block, IniFile.Instance.GetKeyValue("Bot", "Accounts"));

        (ok, response) = Bot.CurrentBot.addAccount(new Account(_server.Server, "alice", "alice"));
        // The duplicate check ignores case: alice matches Alice.
        Assert.False(ok);
        Assert.Equal(ErrorType.Duplicate, response.ErrorType);

        (ok, response) = Bot.CurrentBot.addAccount(new Account("localhost:1", "Nobody", "x"));
        // An unreachable address gives ServerNotFound, and no ini section is written for it.
        Assert.Equal(ErrorType.ServerNotFound, response.ErrorType);
        Assert.DoesNotContain(Account.getIdentifier("localhost:1", "Nobody"), IniFile.Instance.Sections);
    }

    [Fact]
    public void ANewAccountCanStartWithTheSettingsOfAnother()
    {
        var source = new Account(_server.Server, "Template", "x");
        source.Settings.KeepGold = 777;
        source.Settings.Autologin = false;
        // The copy takes over the template's settings under the new name, but with the new
        // password.
        var copy = source.copy(_server.Server, "Erin", "erin");
        Assert.Equal(777, copy.Settings.KeepGold);
        Assert.False(copy.Settings.Autologin);
        Assert.Equal("erin", copy.Settings.Password);
        Assert.Equal(777, new Account(_server.Server, "Erin", "erin", true).Settings.KeepGold);
    }

    [Fact]
    public void TheAddWindowAddsACharacterChosenFromTheServerLists()
    {
        using var window = new FrmNewAccount();
        window.Show();
        var country = (ComboBox)window.Controls.Find("cbx_country", true)[0];
        var server = (ComboBox)window.Controls.Find("cbx_server", true)[0];
        // The country list is bound to (country, text) pairs. The server list fills only later, so
        // the test pumps until it has items.
        country.SelectedIndex = ((IList<(ServerCountry, string)>)country.DataSource).ToList().FindIndex(c => c.Item1 == ServerCountry.DE);
        Pump(() => server.Items.Count > 0);
        server.SelectedIndex = 0;
        window.Controls.Find("tb_name", true)[0].Text = "Bob";
        window.Controls.Find("tb_pass", true)[0].Text = "bob";
        ((Button)window.Controls.Find("bt_okay", true)[0]).PerformClick();
        // Adding finishes some time after Ok, so the test waits for the account to appear in the
        // bot.
        Pump(() => Bot.CurrentBot.findAccount("Bob@s1.test.de") != null);
        Assert.Equal(30, Bot.CurrentBot.findAccount("Bob@s1.test.de")!.Level);
    }

    [Fact]
    public void AddAccountOpenedAgainOffersTheAccountsAddedMeanwhileToCopyTheirSettings()
    {
        using var main = new FrmMain();
        var add = ((ToolStripMenuItem)main.MainMenuStrip.Items[1]).DropDownItems[0];
        add.PerformClick();
        // The first add window is closed before Toby exists; the second opening must then list
        // Toby.
        Application.OpenForms.OfType<FrmNewAccount>().Single(f => f.Visible).Close();
        var toby = Listed("Toby", "toby");
        // KeepGold is changed after adding, so the value Ugo ends with shows the settings are read
        // when the window copies them.
        toby.Settings.KeepGold = 4321;

        add.PerformClick();
        using var window = Application.OpenForms.OfType<FrmNewAccount>().Single(f => f.Visible);
        var accounts = (ComboBox)window.Controls.Find("cbx_accountlist", true)[0];
        // The account list holds name/account pairs; Toby's entry is found by reference.
        accounts.SelectedIndex = accounts.Items.Cast<KeyValuePair<string, Account>>().ToList().FindIndex(i => i.Value == toby);
        ((CheckBox)window.Controls.Find("cb_applysettings", true)[0]).Checked = true;
        var country = (ComboBox)window.Controls.Find("cbx_country", true)[0];
        var server = (ComboBox)window.Controls.Find("cbx_server", true)[0];
        country.SelectedIndex = ((IList<(ServerCountry, string)>)country.DataSource).ToList().FindIndex(c => c.Item1 == ServerCountry.DE);
        Pump(() => server.Items.Count > 0);
        server.SelectedIndex = 0;
        window.Controls.Find("tb_name", true)[0].Text = "Ugo";
        window.Controls.Find("tb_pass", true)[0].Text = "ugo";
        ((Button)window.Controls.Find("bt_okay", true)[0]).PerformClick();
        Pump(() => Bot.CurrentBot.findAccount("Ugo@s1.test.de") != null);
        Assert.Equal(4321, Bot.CurrentBot.findAccount("Ugo@s1.test.de")!.Settings.KeepGold);
    }

    [Fact]
    public void TheGridsPortalColumnIsCheckedOnceTheOwnPortalIsFought()
    {
        var pola = Listed("Pola", "pola");
        var grid = new AccountListViewDGV();
        using var form = Hosted(grid);
        var view = (DataGridView)grid.Controls.Find("_dgvAccounts", true)[0];
        // Finds pola's row by its bound item and the cell by the column's DataPropertyName, so
        // column order does not matter; the value is read anew on each call.
        object Cell() => view.Rows.Cast<DataGridViewRow>().Single(r => r.DataBoundItem == pola)
            .Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == "HasDoneDemonPortal").Value;
        try
        {
            Assert.Equal(false, Cell());
            // Entering the portal by hand must end with the grid's own cell showing true.
            pola.DungeonCollection.Dungeons[DungeonType.Portal].enterManual();
            Pump(() => Equals(Cell(), true));
        }
        finally
        {
            // Runs even when an assertion fails, so the grid stops receiving account updates once
            // the test is over.
            Bot.CurrentBot.Unsubscribe(grid);
        }
    }

    [Fact]
    public void TheGridListsTheAccountsAndFollowsTheirState()
    {
        var erin = Listed("Erin", "erin");
        var grid = new AccountListViewDGV();
        using var form = Hosted(grid);
        var view = (DataGridView)grid.Controls.Find("_dgvAccounts", true)[0];
        object Cell(string property) => view.Rows.Cast<DataGridViewRow>().Single(r => r.DataBoundItem == erin)
            .Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.DataPropertyName == property).Value;
        // Both values are compared as objects with Equals, so this passes only if the bound Level
        // is an int 4.
        Assert.Equal(4, Cell("Level"));

        try
        {
            erin.StartCityGuard(2);
            // City guard work is shown as Working in the action column.
            Pump(() => Equals(Cell("CurrentActionString"), "Working"));
            erin.CancelAction();
        }
        finally
        {
            Bot.CurrentBot.Unsubscribe(grid);
        }
    }

    [Fact]
    public void TheListViewGroupsTheAccountsByCountryAndFollowsTheirState()
    {
        var nell = Listed("Nell", "nell");
        var list = new AccountListViewNW();
        using var form = Hosted(list);
        var view = (ListView)list.Controls.Find("lv_accounts", true)[0];
        // Each row's Tag holds its account.
        ListViewItem row = view.Items.Cast<ListViewItem>().Single(i => i.Tag == nell);
        string Cell(string header) => row.SubItems[view.Columns.Cast<ColumnHeader>().Single(c => c.Text == header).Index].Text;
        try
        {
            // Groups are named after the server's country code.
            Assert.Equal(nell.Server.ServerCountry.GetCountryCode(), row.Group.Name);
            // A row has one subitem fewer than the view has columns.
            Assert.Equal(view.Columns.Count - 1, row.SubItems.Count);
            Assert.Equal(("Nell", "900", "Iron sword +2", "Herons"), (Cell("Name"), Cell("Gold"), Cell("Weapon"), Cell("Guild")));
            nell.StartCityGuard(2);
            Pump(() => Cell("Action") == "Working");
            list.ToggleAllSelections();
            Assert.Contains(nell, list.SelectedAccounts);

            // Hiding every column leaves none listed as visible.
            var menu = view.ContextMenuStrip;
            // Column toggles sit on the menu itself or in its submenus. The checked ones are
            // collected into a list first, because each click changes Checked while the toggles
            // are being walked.
            foreach (var toggle in menu.Items.OfType<ToolStripButton>().Concat(menu.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripButton>())).Where(t => t.Checked).ToList())
                toggle.PerformClick();
            // After every toggle is off, the visible-columns entry in the ini file is empty.
            Assert.Equal("", IniFile.Instance.GetKeyValue("GUI", "FrmMain.VISIBLE"));
        }
        finally
        {
            nell.CancelAction();
            Bot.CurrentBot.Unsubscribe(list);
            // The rows stay subscribed to their accounts for the program's life and post their refreshes to the
            // context they were built on; a refresh run under another test's context posts itself again forever.
            // So the rows are unsubscribed and what they posted is handled while this test's context is current.
            var handler = typeof(AccountListViewItem).GetMethod("Acc_PropertyChanged", BindingFlags.NonPublic | BindingFlags.Instance)!;
            foreach (AccountListViewItem item in view.Items)
                item.Data.PropertyChanged -= (PropertyChangedEventHandler)Delegate.CreateDelegate(typeof(PropertyChangedEventHandler), item, handler);
            // There is no signal for the last posted refresh, so a fixed one-second pump is used.
            var drained = DateTime.Now.AddSeconds(1);
            Pump(() => DateTime.Now > drained);
        }
    }

    [Fact]
    public void AnAccountLogsOutAndInAndAStartedOneKeepsItsStateUntilStopped()
    {
        var alice = Bot.CurrentBot.findAccount(Account.getIdentifier(_server.Server, "Alice")) ?? Added("Alice", "alice");
        alice.logout();
        Assert.False(alice.IsLoggedIn);
        alice.start();
        // Logged out before start, so the wait shows that start logs in again and that at least
        // one cycle has run.
        Pump(() => alice.IsLoggedIn && alice.AverageCyclicTime > 0);
        alice.stop();
        Assert.False(alice.IsStarted);
    }

    [Fact]
    public void AllAccountActionsReachEveryLoggedInAccount()
    {
        var erin = Bot.CurrentBot.findAccount(Account.getIdentifier(_server.Server, "Erin")) ?? Added("Erin", "erin");
        erin.CancelAction();
        // The bot-wide call reaches Erin before it returns: her action is Work without any
        // pumping.
        Bot.CurrentBot.StartCityGuardNow(1);
        Assert.Equal(ActionType.Work, erin.CurrentAction);
        Bot.CurrentBot.CancelAllActions();
        Assert.Equal(ActionType.None, erin.CurrentAction);
        Bot.CurrentBot.Pause(10);
        // With 10, PausedUntil must lie more than nine minutes ahead; Pause(0) follows so later
        // tests do not run paused.
        Assert.True(Bot.CurrentBot.PausedUntil > DateTime.Now.AddMinutes(9));
        Bot.CurrentBot.Pause(0);
    }

    [Fact]
    public void AfterARestartTheAccountsComeBackAndTheIpcCommandsActOnThem()
    {
        string home = TestHome.NewFolder();
        string block = Account.getIdentifier(_server.Server, "Erin");
        // A minimal ini with one account block, whose Accounts entry lists block names as a JSON
        // array.
        File.WriteAllText(Path.Combine(home, "torlelix.ini"),
            $"[Global]\nLanguage=en\n[Bot]\nAccounts=[\"{block}\"]\n[{block}]\nUser=Erin\nPassword=erin\nAddress={_server.Server}\n");
        using var program = TestHome.StartProgram(home);
        // The restarted program logs Erin in by itself, which shows in her log file; up to 60
        // seconds are allowed.
        TestHome.WaitFor(() => Directory.Exists(Path.Combine(home, "logs")) && Directory.GetFiles(Path.Combine(home, "logs"), "Erin@*").Any(f => File.ReadAllText(f).Contains("Logged in")), 60, program);

        // The test logs the same character in on its own, to see on the server what the program
        // does.
        var erin = new Account(_server.Server, "Erin", "erin");
        erin.login(false);
        erin.CancelAction();
        // A second start with the cityguard10 argument is expected to hand the command to the
        // running program, and is disposed at once.
        using (TestHome.StartProgram(home, "cityguard10")) { }
        // The effect is checked on the server: a fresh login must see Erin working.
        TestHome.WaitFor(() => erin.login(false).Item1 && erin.CurrentAction == ActionType.Work, 30, program);
        erin.CancelAction();
        // The exit command must stop the first program too; each wait allows 30 seconds.
        TestHome.StartProgram(home, "exit").WaitForExit(30000);
        Assert.True(program.WaitForExit(30000));
    }

    /// <summary>Lets the forms handle their messages until the condition holds.</summary>
    internal static void Pump(Func<bool> condition, int seconds = 60)
    {
        var until = DateTime.Now.AddSeconds(seconds);
        while (!condition())
        {
            // Fails the test after the given seconds (60 by default) instead of hanging.
            Assert.True(DateTime.Now < until, "condition not met in time");
            // DoEvents runs the queued messages, including posted binding refreshes and the timers
            // that answer dialogs.
            Application.DoEvents();
            Thread.Sleep(50);
        }
    }
}
