/*
 * Tests the hall of fame window: each test gets a logged-out account on the hall of fame's server,
 * opens the window, picks that server in its list, and runs the message loop until the pages have
 * filled their grids. The helpers find controls by their designer names and invoke the grids'
 * protected mouse handlers through reflection, so the tests act as a user would. The server's
 * HallOfFame object is shared by all tests. For that reason Picked trims the extra guilds before
 * it opens a window, and Dispose closes every hall of fame window after each test.
 */
using System.Reflection;
using TorleLix.Common;
using TorleLix.GUI.Forms;
using TorleLix.GUI.FormParts.HallOfFamePages;

namespace TorleLix.Tests;

/// <summary>The hall of fame of the world's server "hof" (hof.test.eu): players Ada..Lars and guilds G01..G12, each ranked by honour in that order.</summary>
public class HallOfFameTests : IDisposable
{
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    /// <summary>
    /// Hof is static and resolved once, so every test and helper works on the same Server instance
    /// and its cached HallOfFame.
    /// </summary>
    private static readonly Server Hof = Server.Get("hof.test.eu");

    /// <summary>Ada, the program's account on the hall of fame's server, logged out.</summary>
    private static Account Ada()
    {
        // The account is looked up by its identifier first because Bot.CurrentBot outlives each
        // test; it is added only when missing, and the first item of addAccount's result must then
        // report success.
        var ada = Bot.CurrentBot.findAccount(Account.getIdentifier(Hof.Url, "Ada"));
        if (ada == null)
            Assert.True(Bot.CurrentBot.addAccount(ada = new Account(Hof.Url, "Ada", "ada")).Item1);
        // Logging out on every call lets the tests check that picking the server is what logs the
        // account in.
        ada.logout();
        return ada;
    }

    /// <summary>The hall of fame window with the server "hof" picked: all 12 players and the first page of guilds listed.</summary>
    private static FrmHallOfFame Picked()
    {
        // Ada is called only for its effect: the account must exist and be logged out before the
        // server is picked.
        Ada();
        // Another test may have loaded more guilds; the window lists those the hall of fame has.
        Hof.HallOfFame?.Guilds.RemoveAll(g => g.Rank > 10);
        var window = new FrmHallOfFame();
        window.Show();
        // Before a server is picked, a click on a column's header sorts nothing.
        var header = new DataGridViewCellMouseEventArgs(0, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        Raise(Grid<HoFPlayer>(window), "OnColumnHeaderMouseClick", header);
        Raise(Grid<HoFGuild>(window), "OnColumnHeaderMouseClick", header);
        // Selecting the item whose Tag is Hof starts the load; Single fails if the server is
        // listed twice or not at all.
        Servers(window).Items.Cast<ListViewItem>().Single(i => i.Tag == Hof).Selected = true;
        // The wait ends when both grids match: all 12 players but only the first 10 guilds. The
        // limit is 20.
        TestHome.Pump(() => Grid<HoFPlayer>(window).Rows.Count == 12 && Grid<HoFGuild>(window).Rows.Count == 10, 20);
        return window;
    }

    private static ListView Servers(Form window) => (ListView)window.Controls.Find("lv_server", true)[0];

    private static T Page<T>(FrmHallOfFame window) where T : HoFBaseControl => (T)window.getHallOfFameComponent<T>();

    private static DataGridView Grid<T>(FrmHallOfFame window) where T : HoFBaseControl => Page<T>(window).DataGridView;

    /// <summary>
    /// Column 0 is cast to int, so a grid whose first cell holds anything else throws here.
    /// </summary>
    private static int[] Ranks(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[0].Value).ToArray();

    /// <summary>
    /// Reads the name column (index 1) of the row holding the current cell, which is the entry a
    /// search marks.
    /// </summary>
    private static string Current(DataGridView grid) => (string)grid.Rows[grid.CurrentCell.RowIndex].Cells[1].Value;

    /// <summary>Raises a grid's protected On... event handler, as a user's mouse would.</summary>
    private static void Raise(DataGridView grid, string method, EventArgs e) =>
        typeof(DataGridView).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)!.Invoke(grid, new object[] { e });

    /// <summary>The windows are closed as by the user, so their pages let go of the shared hall of fame.</summary>
    public void Dispose()
    {
        // ToList copies the open forms first because closing one changes Application.OpenForms
        // during the loop; Dispose follows Close because a closed hall of fame window can stay
        // open, only hidden.
        foreach (var window in Application.OpenForms.OfType<FrmHallOfFame>().ToList())
        {
            window.Close();
            window.Dispose();
        }
    }

    [Fact]
    public void PickingAServerLogsInItsAccountAndListsItsPlayersAndGuildsByRank()
    {
        var window = Picked();
        Assert.True(Bot.CurrentBot.findAccount("Ada@hof.test.eu")!.IsLoggedIn);
        Assert.NotNull(Hof.HallOfFame);
        // The whole sequence 1..12 is compared, so the rows' order matters as well as their count.
        Assert.Equal(Enumerable.Range(1, 12), Ranks(Grid<HoFPlayer>(window)));
        Assert.Equal(new object[] { 1, "Ada", "G01", ClassType.Warrior, 30, 1200 }, Grid<HoFPlayer>(window).Rows[0].Cells.Cast<DataGridViewCell>().Take(6).Select(c => c.Value));
        Assert.Equal(Enumerable.Range(1, 10), Ranks(Grid<HoFGuild>(window)));
        Assert.NotEqual(Color.Gray, Servers(window).Items.Cast<ListViewItem>().Single(i => i.Tag == Hof).ForeColor);
    }

    [Fact]
    public void TheMainWindowOpensOneHallOfFameThatHidesOnCloseAndListsEachRegionOnce()
    {
        using var main = new FrmMain();
        main.ShowHallOfFame();
        // Single checks that ShowHallOfFame opened exactly one window.
        var window = Application.OpenForms.OfType<FrmHallOfFame>().Single();
        window.Close();
        // Close only hides the window; the second ShowHallOfFame must show that same instance
        // again instead of creating another.
        Assert.False(window.Visible);
        main.ShowHallOfFame();
        Assert.Same(window, Application.OpenForms.OfType<FrmHallOfFame>().Single());
        Assert.True(window.Visible);
        // One list view group is expected per ServerCountry value, so a region listed twice or
        // left out changes the count.
        Assert.Equal(Enum.GetValues(typeof(ServerCountry)).Length, Servers(window).Groups.Count);
        Assert.Contains(Servers(window).Items.Cast<ListViewItem>(), i => i.Tag == Hof);
    }

    [Fact]
    public void ScrollingTheGuildsAtAnEndLoadsTheNextRanksAsDoesTheNextPage()
    {
        var window = Picked();
        var guilds = Page<HoFGuild>(window);
        // A SmallIncrement from 0 to 1 goes straight to the page's scroll handler; with 10 of the
        // 12 guilds listed, the next two ranks must be appended, giving 1..12.
        guilds.dgv_Scrolled(guilds.DataGridView, new ScrollEventArgs(ScrollEventType.SmallIncrement, 0, 1));
        TestHome.Pump(() => guilds.DataGridView.Rows.Count == 12, 20);
        Assert.Equal(Enumerable.Range(1, 12), Ranks(guilds.DataGridView));
    }

    [Fact]
    public void ASearchByNameOrRankLoadsAndMarksTheEntryAndAnUnknownGuildIsSaidSo()
    {
        var window = Picked();
        var search = window.Controls.Find("tb_search", true)[0];
        var tabs = (TabControl)window.Controls.Find("_tabHallOfFame", true)[0];
        // The button click runs synchronously, so the player asserts right after a search need no
        // wait.
        void Search(string text)
        {
            search.Text = text;
            ((Button)window.Controls.Find("btn_search", true)[0]).PerformClick();
        }

        // The lower-case "lars" must still mark the player Lars. The next search, "2", is taken as
        // a rank and marks the rank-2 player.
        Search("lars");
        Assert.Equal("Lars", Current(Grid<HoFPlayer>(window)));
        Search("2");
        Assert.Equal("Ben", Current(Grid<HoFPlayer>(window)));

        // Index 1 is the guild tab; the search acts on the selected tab.
        tabs.SelectedIndex = 1;
        // G12 lies beyond the first 10 guilds, so the search must load ranks up to it before
        // marking it; Pump waits for the 12 rows.
        Search("G12");
        TestHome.Pump(() => Grid<HoFGuild>(window).Rows.Count == 12, 20);
        Assert.Equal("G12", Current(Grid<HoFGuild>(window)));
        // Rank 11 is removed from the shared cache, so the rank search for "11" can only mark it
        // by loading it again.
        Hof.HallOfFame!.Guilds.RemoveAll(g => g.Rank == 11);
        Search("11");
        Assert.Equal("G11", Current(Grid<HoFGuild>(window)));

        string? said = null;
        // The message for an unknown guild blocks PerformClick. This timer ticks on the same
        // message loop: it finds the first visible form other than the window, records its Text
        // and closes it, and the click can then return.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != window);
            if (box == null)
                return;
            timer.Stop();
            said = box.Text;
            box.Close();
        };
        timer.Start();
        Search("Nobody");
        Assert.Equal("Guild does not exist", said);
    }

    [Fact]
    public void ThePickerHandsOverTheClickedGuildAndADoubleClickOpensThePlayersWindow()
    {
        Ada();
        // The constructor taking Hof and true opens a picker, which must hold only one tab.
        using (var picker = new FrmHallOfFame(Hof, true))
        {
            object? picked = null;
            // The handler is attached before Show so that the first selection is caught.
            picker.getHallOfFameComponent<HoFGuild>().OnSelectedItem += (_, item) => picked = item;
            picker.Show();
            Assert.Equal(1, ((TabControl)picker.Controls.Find("_tabHallOfFame", true)[0]).TabCount);
            var guilds = Grid<HoFGuild>(picker);
            // The test waits for at least 10 rows because the shared cache may already hold more
            // than the first page.
            TestHome.Pump(() => guilds.Rows.Count >= 10, 20);
            guilds.ClearSelection();
            guilds.Rows[2].Selected = true;
            // Cell (1, 2) is the name column of the third row, the guild G03.
            Raise(guilds, "OnCellClick", new DataGridViewCellEventArgs(1, 2));
            Assert.Equal("G03", ((Guild)picked!).Name);
            picker.Close();
        }

        // With the picker closed, the next page of guilds reaches the open window.
        var window = Picked();
        // loadNextPage is called directly. The next page must reach this window's grid after the
        // picker that used the same hall of fame has closed.
        Page<HoFGuild>(window).loadNextPage();
        TestHome.Pump(() => Grid<HoFGuild>(window).Rows.Count == 12, 20);

        var players = Grid<HoFPlayer>(window);
        object? selected = null;
        Page<HoFPlayer>(window).OnSelectedItem += (_, item) => selected = item;
        players.ClearSelection();
        // Selecting row 11 (rank 12) must raise OnSelectedItem with no click.
        players.Rows[11].Selected = true;
        Assert.Equal("Lars", ((Player)selected!).Name);
        Raise(players, "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 11));
        // The double click opens a FrmAccount; Last takes the newest one, and using disposes it at
        // the end.
        using var shown = Application.OpenForms.OfType<FrmAccount>().Last();
        Assert.Equal("Lars", shown.Player.Name);
        Assert.Equal(1900, shown.Player.ExperienceForNextLevel);
        Assert.Equal(12, shown.Player.Rank);
    }

    [Fact]
    public void TheServerAnswersRanksBeforeTheFirstAndUnknownNamesWithNothing()
    {
        Picked();
        var fame = Hof.HallOfFame!;
        // loadPlayerBefore(3, false) returns the ranks before 3, namely 1 and 2. A guild range
        // from -5 to 0 ends before rank 1, so it is empty.
        Assert.Equal(new[] { 1, 2 }, fame.loadPlayerBefore(3, false).Select(p => p.Rank));
        Assert.Empty(fame.loadGuildRange(-5, 0));
        Assert.Empty(fame.loadPlayerPage(false, "Nobody"));
        // The range 8 to 9 includes both ends: the players ranked 8 and 9.
        Assert.Equal(new[] { "Hugo", "Iris" }, fame.loadPlayerRange(8, 9, false).Select(p => p.Name));
    }
}
