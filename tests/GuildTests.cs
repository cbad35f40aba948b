/*
 * Tests guild views and actions against the shared server. These cover the selection form's small
 * and large entries, the guild chat, promoting, kicking and inviting, guild fights and raids, and
 * the details form. Own gives each test the bot's account of a name, added only once, and the
 * guilds come from those accounts' Guild. Labels are clicked through Control's protected
 * OnMouseClick by reflection, because PerformClick exists only on buttons.
 */
using TorleLix.Common;
using TorleLix.GUI.FormParts.GuildParts;
using TorleLix.GUI.Forms.GuildChildren;

namespace TorleLix.Tests;

public class GuildTests
{
    /// <summary>The own server's account of that name (its password the name in lower case), added once.</summary>
    internal static Account Own(string name)
    {
        var account = Bot.CurrentBot.findAccount(Account.getIdentifier(GameServerStandIn.Shared.Server, name));
        // Returning the account the bot already holds keeps every test on one Account object per
        // name.
        if (account != null)
            return account;
        account = new Account(GameServerStandIn.Shared.Server, name, name.ToLowerInvariant());
        Assert.True(Bot.CurrentBot.addAccount(account).Item1);
        return account;
    }

    private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

    /// <summary>A left click on the control, as the mouse gives it.</summary>
    private static void Click(Control control) =>
        typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!
            .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });

    [Fact]
    public void TheSelectionListsTheAccountsGuildsInTheChosenSizeAndPicksOne()
    {
        var tigers = Own("Gwen").Guild!;
        using var select = new FrmGuildSelect();
        Guild? picked = null;
        // The event handler keeps the guild the form reports as selected.
        select.OnGuildSelect += (_, e) => picked = e.Value;
        select.Show();
        var list = Find<TableLayoutPanel>(select, "tlpGuildList");
        // Every entry carries its guild in Tag, so the guild is found by reference and not by its
        // text.
        Assert.Contains(list.Controls.OfType<GuildSmall>(), c => c.Tag == tigers);

        // Checking the large option fills the list with GuildLarge entries, which are looked up
        // again by Tag.
        Find<RadioButton>(select, "rbLarge").Checked = true;
        var large = list.Controls.OfType<GuildLarge>().Single(c => c.Tag == tigers);
        Assert.Equal("8", Find<Label>(large, "lblKnightHallValue").Text);
        Assert.Equal("3100", Find<Label>(large, "lblHonorValue").Text);

        // A click on the name label selects the guild, so OnGuildSelect and SelectedGuild both
        // give the same instance.
        Click(Find<Label>(large, "lblNameValue"));
        Assert.Same(tigers, picked);
        Assert.Same(tigers, select.SelectedGuild);

        string dump = Path.Combine(TestHome.NewFolder(), "tigers.csv");
        // The dump writes each member as one comma-separated line in a new folder.
        tigers.SaveGuildDump(dump);
        Assert.Contains("Gwen,GuildLeader,40,Mage", File.ReadAllText(dump));
    }

    [Fact]
    public void TheChatShowsArrivingMessagesSendsOneAndFollowsASwitchOfGuild()
    {
        var gwen = Own("Gwen");
        var kai = Own("Kai");
        var tigers = gwen.Guild!;
        var lions = kai.Guild!;
        using var chat = new FrmGuildChat();
        chat.Show();
        // UpdateContent shows the guild's chat and selects one of the bot's accounts in that
        // guild.
        chat.UpdateContent(tigers);
        var grid = Find<DataGridView>(chat, "_dgvGuildChat");
        // Reads the message text from each row's bound GuildMessage.
        string[] Shown() => grid.Rows.Cast<DataGridViewRow>().Select(r => ((GuildMessage)r.DataBoundItem).Message).ToArray();
        Assert.Contains("hello", Shown());
        Assert.Same(gwen, chat.SelectedAccount);

        Find<TextBox>(chat, "_txtMessage").Text = "ready?";
        Find<Button>(chat, "_btnSend").PerformClick();
        // The sent message is shown only once it arrives in the chat, so Pump waits for it.
        AccountsTests.Pump(() => Shown().Contains("ready?"));

        // OnCellContentClick is protected, so the click on the first cell of the first row is
        // raised by reflection. The click fills the text box with a whisper command.
        grid.GetType().GetMethod("OnCellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)!
            .Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, 0) });
        Assert.Equal("/w Ivo", Find<TextBox>(chat, "_txtMessage").Text);

        // Switching to another guild selects an account in that guild and drops the earlier
        // guild's messages from the grid.
        chat.UpdateContent(lions);
        Assert.Same(kai, chat.SelectedAccount);
        lions.send(kai, "roar");
        AccountsTests.Pump(() => Shown().Contains("roar"));
        Assert.DoesNotContain("ready?", Shown());

        // Hidden and shown again at once, the chat polls again: a message sent past it arrives.
        chat.Hide();
        chat.Show();
        kai.Send(new Command("guildchat", new { message = "polled" }));
        // The last Pump allows a limit of 10.
        AccountsTests.Pump(() => Shown().Contains("polled"), 10);
    }

    [Fact]
    public void AnOfficerPromotesKicksAndInvites()
    {
        var gwen = Own("Gwen");
        var tigers = gwen.Guild!;
        var hank = tigers.Member.Single(m => m.Name == "Hank");
        var ivo = tigers.Member.Single(m => m.Name == "Ivo");

        // A promote succeeds when IsError is false. The member is then read again from Member
        // before its rank is checked, and a second promote fails with HighestRank.
        Assert.False(Guild.Promote(hank, gwen).IsError);
        hank = tigers.Member.Single(m => m.Name == "Hank");
        Assert.Equal(GuildRank.GuildSecondLeader, hank.GuildRank);
        Assert.Equal("HighestRank", Guild.Promote(hank, gwen).Error);

        Assert.False(Guild.Kick(ivo, gwen).IsError);
        Assert.DoesNotContain(tigers.Member, m => m.Name == "Ivo");

        // An invite needs only a Player with a name. The invited name then appears in the guild
        // command's invited list, while an unknown name gives an error starting with NotFound.
        Assert.False(Guild.InviteGuild(new Player(gwen.Server) { Name = "Jill" }, gwen).IsError);
        Assert.Contains("Jill", gwen.Send(new Command("guild")).Data!["invited"]!.Values<string>());
        Assert.StartsWith("NotFound", Guild.InviteGuild(new Player(gwen.Server) { Name = "Nobody" }, gwen).Error);
    }

    [Fact]
    public void AGuildFightIsPaidOnceAndARaidNeedsItsGold()
    {
        var gwen = Own("Gwen");
        var tigers = gwen.Guild!;
        var lions = Own("Kai").Guild!;
        Assert.True(tigers.OfficerAvailable());

        // Starting the fight leaves the guild 300 gold and a NextFight in the future. The attacked
        // guild sees the attacker only after its UpdateGuild.
        Assert.Equal(StartFightResult.Success, Guild.StartGuildFight(lions, gwen));
        Assert.Same(lions, tigers.AttackedGuild);
        Assert.Equal(300, tigers.Gold);
        Assert.True(tigers.NextFight > DateTime.Now);
        lions.UpdateGuild();
        Assert.Same(tigers, lions.AttackingGuild);

        // A second fight on the same guild is refused as AlreadyUnderAttack, and a raid with the
        // gold that is left is refused as Expensive.
        Assert.Equal(StartFightResult.AlreadyUnderAttack, Guild.StartGuildFight(lions, gwen));
        Assert.Equal(StartFightResult.Expensive, Guild.StartRaid(gwen));
    }

    [Fact]
    public void TheDetailsShowTheGuildsStanding()
    {
        var gwen = Own("Gwen");
        using var details = new FrmGuildDetails();
        details.Show();
        details.UpdateContent(gwen.Guild!);
        // The account label shows the selected account's name and its fight state.
        details.SelectedAccount = gwen;
        Assert.Equal("3100", Find<Label>(details, "lblHonorValue").Text);
        Assert.Equal("8", Find<Label>(details, "lblKnightHallValue").Text);
        Assert.Equal("2", Find<Label>(details, "lblFortressValue").Text);
        Assert.Equal("6 / 50", Find<Label>(details, "lblPortalValue").Text);
        Assert.Equal("Gwen: None", Find<Label>(details, "lblAccountValue").Text);
    }
}
