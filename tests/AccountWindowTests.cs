/*
 * Exercises the account window FrmAccount against the shared server from GameServerStandIn.Shared.
 * Each test logs an account in, opens its window through FrmAccount.ShowCharacter, works the
 * controls as a user would and checks labels against the server's values. Controls are found by
 * name while the character page is skipped, protected mouse handlers are invoked through
 * reflection, and modal dialogs are answered by a polling timer armed before the action that opens
 * them. Waits go through AccountsTests.Pump, so the window's messages are handled while a test
 * waits.
 */
using System.Reflection;
using TorleLix.Common;
using TorleLix.GUI.Forms;
using TorleLix.GUI.FormParts.AccountPages;

namespace TorleLix.Tests;

public class AccountWindowTests
{
    /// <summary>
    /// One server is shared by all tests, so accounts and their state carry over from test to test.
    /// </summary>
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    /// <summary>
    /// Reads the program's own resources, so the expected texts come from the same strings the
    /// window shows.
    /// </summary>
    private static readonly System.Resources.ResourceManager Strings = new("TorleLix.GUI.Properties.Resources", typeof(FrmAccount).Assembly);

    private static string Res(string name) => Strings.GetString(name)!;

    private Account LoggedIn(string name, string password)
    {
        // An account added by an earlier test is reused, so each name is added to the bot at most
        // once.
        var account = Bot.CurrentBot.findAccount(Account.getIdentifier(_server.Server, name));
        if (account == null)
        {
            account = new Account(_server.Server, name, password);
            Assert.True(Bot.CurrentBot.addAccount(account).Item1);
        }
        if (!account.IsLoggedIn)
            Assert.True(account.login(false).Item1);
        return account;
    }

    private static FrmAccount Shown(Player player)
    {
        FrmAccount.ShowCharacter(player);
        // Windows stay open across tests, so the last open window for this player is taken.
        return Application.OpenForms.OfType<FrmAccount>().Last(f => f.Player == player);
    }

    /// <summary>The control of that name outside the character page (which repeats some overview names).</summary>
    private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).First(c => !InCharacterPage(c));

    /// <summary>
    /// Walks up through the parents, so a control at any depth under an AccountCharacter counts as
    /// inside it.
    /// </summary>
    private static bool InCharacterPage(Control c) => c.Parent != null && (c.Parent is AccountCharacter || InCharacterPage(c.Parent));

    private static string Text(Control parent, string name) => Find<Control>(parent, name).Text;

    /// <summary>Raises a control's protected On... event handler, as a user's mouse would.</summary>
    private static void Raise(Control control, string method, EventArgs e) =>
        control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)!.Invoke(control, new object[] { e });

    /// <summary>Answers the next modal window titled title (on this thread's message loop) by act.</summary>
    private static void Answer(string title, Action<Form> act)
    {
        // A WinForms timer ticks on this thread's message loop, and so also inside a modal
        // dialog's own loop. It therefore has to be armed before the call that shows the dialog,
        // since that call blocks.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            // Polls every 100 ms for a visible form with exactly that title; the timer is stopped
            // before act runs, so the dialog is answered once.
            var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == title);
            if (form == null)
                return;
            timer.Stop();
            act(form);
        };
        timer.Start();
    }

    /// <summary>
    /// Depth-first list of all descendants, each control before its own children.
    /// </summary>
    private static IEnumerable<Control> All(Control parent) => parent.Controls.Cast<Control>().SelectMany(c => All(c).Prepend(c));

    /// <summary>
    /// Single fails the test when no button, or more than one, has that text.
    /// </summary>
    private static void Press(Form form, string text) => All(form).OfType<Button>().Single(b => b.Text == text).PerformClick();

    [Fact]
    public void AnAccountsWindowShowsItsOverviewWithTheServersValues()
    {
        var ulla = LoggedIn("Ulla", "ulla");
        using var window = Shown(ulla);
        var tabs = Find<TabControl>(window, "tc_pages");
        // The first three tab titles come from resources, while the fourth is fixed text.
        Assert.Equal(new[] { Res("Overview"), Res("Character"), Res("BetterItems"), "Dungeons" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
        Assert.IsType<AccountOverview>(tabs.TabPages[0].Controls[0]);
        Assert.Equal("Ulla", Text(window, "lbl_main_accname_value"));
        Assert.Equal("9", Text(window, "lbl_main_level_value"));
        Assert.Equal("Scout", Text(window, "lbl_main_class_value"));
        // The format is current / needed - percent: 450 of 900 is 50%.
        Assert.Equal("450 / 900 - 50%", Text(window, "lbl_main_exp_value"));
    }

    [Fact]
    public void TheOverviewsBeerPotionsAndGuildActionsChangeWhatItShows()
    {
        var ulla = LoggedIn("Ulla", "ulla");
        using var window = Shown(ulla);
        int mushrooms = ulla.Mushrooms;
        string thirst = ulla.ALUString;

        Find<Button>(window, "btn_buy_mush").PerformClick();
        // A beer costs one mushroom and changes the adventure text; both changes must show before
        // the test goes on.
        AccountsTests.Pump(() => Text(window, "lbl_main_mush_value") == (mushrooms - 1).ToString() && Text(window, "lbl_main_adventure_value") != thirst);

        var bottles = Find<Button>(window, "bt_takebottle");
        // CM_Bottles is a private field of AccountOverview, read through reflection; the button
        // sits four parents below the overview.
        var menu = (ContextMenuStrip)typeof(AccountOverview).GetField("CM_Bottles", BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(bottles.Parent.Parent.Parent.Parent)!;
        // Choosing this menu item switches the bottle button's mode, as its text then shows; a
        // left mouse-up afterwards uses the button.
        Raise(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items["tsmi_takebottles"]));
        Assert.Equal(Res("BottleButtonTakeBottles"), bottles.Text);
        Raise(bottles, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0));
        // Waits until the server's second potion slot holds a luck potion and the window shows a
        // picture for it.
        AccountsTests.Pump(() => ulla.Potion2?.Type == PotionType.Luck && Find<PictureBox>(window, "pb_potion2").Image != null);

        var potion1 = Find<PictureBox>(window, "pb_potion1");
        var shown = potion1.Image;
        // The confirmation is modal, so its answer is armed before the double-click that opens it.
        Answer(Res("MsgConfirmTitle"), form => Press(form, Res("Ja")));
        Raise(potion1, "OnDoubleClick", EventArgs.Empty);
        AccountsTests.Pump(() => ulla.Potion1 == null && potion1.Image != shown);

        // The guild label's click opens a dialog with a single text box, which is filled and
        // confirmed here.
        Answer(Res("GildeGruendenText"), form =>
        {
            All(form).OfType<TextBox>().Single().Text = "Foxes";
            Press(form, Res("Ok"));
        });
        Raise(Find<Label>(window, "lbl_main_guild_value"), "OnClick", EventArgs.Empty);
        AccountsTests.Pump(() => Text(window, "lbl_main_guild_value") == "Foxes");
        Assert.Equal("Foxes", ulla.Guild?.Name);
    }

    [Fact]
    public void AnotherPlayersOverviewShowsTheServersPlayerAndItsMailButtonAsksForAnAccountAndOpensItsMails()
    {
        var ulla = LoggedIn("Ulla", "ulla");
        // Another player is looked up through the logged-in account; for an unknown name
        // OtherPlayer is null, as the last test checks.
        var vera = ulla.Send(new CharacterCommand("Vera")).OtherPlayer!;
        using var window = Shown(vera);
        var tabs = Find<TabControl>(window, "tc_pages");
        Assert.IsType<AccountExternOverview>(tabs.TabPages[0].Controls[0]);
        Assert.Equal("21", Text(window, "lbl_main_level_value"));
        Assert.Equal("Owls", Text(window, "lbl_main_guild_value"));
        Assert.Equal("777", Text(window, "lbl_arena_honor_value"));
        Assert.True(Find<Button>(window, "btn_guild").Enabled);
        // A window for a player without a guild must show the guild button disabled.
        using (var guildless = Shown(ulla.Send(new CharacterCommand("Tara")).OtherPlayer!))
            Assert.False(Find<Button>(guildless, "btn_guild").Enabled);

        object[]? offered = null;
        // The mail button first asks which account to write from; the dialog's list is captured
        // before Ok closes it.
        Answer(Res("ChooseAccountTitle"), form =>
        {
            offered = All(form).OfType<ListBox>().Single().Items.Cast<object>().ToArray();
            Press(form, Res("Ok"));
        });
        Find<Button>(window, "btn_mail").PerformClick();
        Assert.Contains(ulla, offered!);
        // Only accounts on the other player's server may be offered.
        Assert.DoesNotContain(offered!, a => ((Account)a).Server != vera.Server);
        using var mails = Application.OpenForms.OfType<FrmMessages>().Last();
        Assert.Equal("Vera", Text(mails, "tb_message_rcp"));
    }

    [Fact]
    public void TheOpenOverviewFollowsTheExperienceTheToiletAndTheWitch()
    {
        var vick = LoggedIn("Vick", "vick");
        using var window = Shown(vick);
        Assert.StartsWith("100 / ", Text(window, "lbl_main_exp_value"));
        Assert.Equal("4 (55/120)", Text(window, "lbl_main_aura_value"));
        Assert.Equal(Res("Nein"), Text(window, "lbl_main_toilet_used_value"));
        Assert.Contains("50", Text(window, "lbl_witch_need_value"));

        // Starts quest 0 and polls a little over a second later; the checks at the end expect the
        // experience to go from 100 to 270 and the witch's need from 50 to 75 after these steps.
        Assert.False(vick.Send(new QuestCommand(0)).IsError);
        Thread.Sleep(1100);
        vick.Send(new PollCommand());
        Assert.True(Witch.DropItem(vick, new[] { new BagPosition(0) }));
        Assert.False(vick.Send(new PutWCCommand(new BagPosition(1))).IsError);
        // The open overview follows these server changes without being reopened; once the toilet
        // label has changed, the other labels are checked at once.
        AccountsTests.Pump(() => Text(window, "lbl_main_toilet_used_value") == Res("Ja"));
        Assert.StartsWith("270 / ", Text(window, "lbl_main_exp_value"));
        Assert.Contains("75", Text(window, "lbl_witch_need_value"));
    }

    [Fact]
    public void AnotherPlayersGuildButtonAndGuildLabelOpenItsGuild()
    {
        var wren = LoggedIn("Ulla", "ulla").Send(new CharacterCommand("Wren")).OtherPlayer!;
        using var window = Shown(wren);
        Find<Button>(window, "btn_guild").PerformClick();
        // Single requires exactly one guild window, so the first is closed before the label opens
        // another.
        var guild = Application.OpenForms.OfType<FrmGuild>().Single();
        Assert.Contains("Wrens", guild.Text);
        Assert.Contains("Wren", Find<ListView>(guild, "lvMember").Items.Cast<ListViewItem>().Select(i => i.Text));
        guild.Close();
        Raise(Find<Label>(window, "lbl_main_guild_value"), "OnClick", EventArgs.Empty);
        guild = Application.OpenForms.OfType<FrmGuild>().Single();
        Assert.Contains("Wrens", guild.Text);
        guild.Close();
    }

    [Fact]
    public void TheServerRefusesABeerWithoutMushroomsATakenGuildNameAndAnUnknownPlayer()
    {
        var wim = LoggedIn("Wim", "wim");
        Assert.False(wim.Taskers.Adventure.BuyBeer());
        // Founding under a name already in use is refused, and the account stays without a guild.
        Assert.Equal(ErrorType.ERR_GUILD_ID_IS_TAKEN, wim.Send(new FoundGuildCommand("Owls")).ErrorType);
        Assert.Null(wim.Guild);
        Assert.Null(wim.Send(new CharacterCommand("Nobody")).OtherPlayer);
    }
}
