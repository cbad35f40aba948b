/*
 * Tests FrmGuild as one window made of its select, chat, member and details parts, opened from the
 * account window or through ShowWindow. Private fields of the window and of FrmGuildMember are
 * read by reflection to reach the parts and their menu items. Modal windows are answered by a
 * timer that waits for a given title. Results that come later are awaited with TestHome.Pump, and
 * each test closes the window it opened.
 */
using System.Reflection;
using TorleLix.Common;
using TorleLix.GUI.FormParts.HallOfFamePages;
using TorleLix.GUI.Forms;
using TorleLix.GUI.Forms.GuildChildren;

namespace TorleLix.Tests;

/// <summary>The guild window as a whole (FrmGuild with its parts), on the guild Otters of Rhea.</summary>
public class GuildWindowTests
{

    /// <summary>
    /// Reads the GUI assembly's resources, so the invite prompt is matched by the title the program
    /// actually shows.
    /// </summary>
    private static readonly System.Resources.ResourceManager Strings = new("TorleLix.GUI.Properties.Resources", typeof(FrmGuild).Assembly);

    private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

    private static FrmGuild Window(Guild guild)
    {
        // Single requires exactly one guild window to be open, which is why the tests close the
        // window at their end.
        FrmGuild.ShowWindow(guild);
        return Application.OpenForms.OfType<FrmGuild>().Single();
    }

    /// <summary>One of the window's parts: select, chat, member, details.</summary>
    private static T Part<T>(FrmGuild window, string part) => (T)typeof(FrmGuild).GetField(part, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(window)!;

    private static string[] Members(FrmGuild window) => Find<ListView>(window, "lvMember").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

    /// <summary>Selects the member alone in the member list and clicks the menu item.</summary>
    private static void Act(FrmGuild window, string member, string item)
    {
        foreach (ListViewItem listed in Find<ListView>(window, "lvMember").Items)
            listed.Selected = listed.Text == member;
        var part = Part<FrmGuildMember>(window, "member");
        ((ToolStripMenuItem)typeof(FrmGuildMember).GetField(item, BindingFlags.Instance | BindingFlags.NonPublic)!.GetValue(part)!).PerformClick();
    }

    /// <summary>Answers the next modal window titled title (on this thread's message loop) by act.</summary>
    private static System.Windows.Forms.Timer Answer(string title, Action<Form> act)
    {
        // Every 100 ms the timer looks for a visible modal form with the title. It stops before
        // calling act, so act runs at most once, and it ticks only while a message loop runs, such
        // as the modal one it waits for.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (_, _) =>
        {
            var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && f.Text == title);
            if (form == null)
                return;
            timer.Stop();
            act(form);
        };
        timer.Start();
        return timer;
    }

    /// <summary>
    /// Searches only the buttons placed directly on the form, by exact caption.
    /// </summary>
    private static void Press(Form form, string text) => form.Controls.OfType<Button>().First(b => b.Text == text).PerformClick();

    [Fact]
    public void TheOverviewsGuildButtonOpensTheGuildWindowWithMembersChatAndDetails()
    {
        var rhea = GuildTests.Own("Rhea");
        FrmAccount.ShowCharacter(rhea);
        using var account = Application.OpenForms.OfType<FrmAccount>().Last(f => f.Player == rhea);
        // The account window's guild button opens the guild window of the account's guild.
        Find<Button>(account, "btn_guild").PerformClick();

        var window = Application.OpenForms.OfType<FrmGuild>().Single();
        Assert.True(window.Visible);
        Assert.Contains("Otters", window.Text);
        Assert.Equal(new[] { "Rhea", "Saul", "Theo" }, Members(window));
        Assert.Contains(Find<DataGridView>(window, "_dgvGuildChat").Rows.Cast<DataGridViewRow>(), r => ((GuildMessage)r.DataBoundItem).Message == "hunt at dawn");
        Assert.Equal("700", Find<Label>(Part<FrmGuildDetails>(window, "details"), "lblHonorValue").Text);
        window.Close();
        Assert.False(window.Visible);
    }

    [Fact]
    public void TheMemberListShowsAMembersDetailsPromotesKicksAndInvites()
    {
        var rhea = GuildTests.Own("Rhea");
        var otters = rhea.Guild!;
        var window = Window(otters);

        Act(window, "Saul", "tsmDetails");
        // The details item opens an account window for that member, taken as the last one opened
        // and disposed after the checks.
        using (var saul = Application.OpenForms.OfType<FrmAccount>().Last())
        {
            Assert.Equal("Saul", Find<Label>(saul, "lbl_main_accname_value").Text);
            Assert.Equal("Otters", Find<Label>(saul, "lbl_main_guild_value").Text);
            Assert.Equal("640", Find<Label>(saul, "lbl_arena_honor_value").Text);
            Assert.Equal("90", Find<Label>(saul, "lbl_main_armor_value").Text);
        }
        Act(window, "Saul", "tsmPromote");
        TestHome.Pump(() => otters.Member.Any(m => m.Name == "Saul" && m.GuildRank == GuildRank.GuildSecondLeader), 20);
        Act(window, "Theo", "tsmKick");
        TestHome.Pump(() => !Members(window).Contains("Theo"), 20);
        Assert.Equal(new[] { "Rhea", "Saul" }, Members(window));

        // The timer starts before the menu click, because the invite prompt is modal and the click
        // returns only after the prompt closes.
        using var answer = Answer(Strings.GetString("QuestionInputPlayerNameForInvite")!, form =>
        {
            form.Controls.OfType<TextBox>().Single().Text = "Yuri";
            Press(form, "OK");
        });
        Act(window, "Rhea", "tsmInvite");
        TestHome.Pump(() => rhea.Send(new Command("guild")).Data!["invited"]?.Values<string>().Contains("Yuri"), 20);
        window.Close();
    }

    [Fact]
    public void AGuildPickedForTheAttackIsFoughtAfterTheChanceIsConfirmedAndTheLeaderRegisters()
    {
        var rhea = GuildTests.Own("Rhea");
        var otters = rhea.Guild!;
        var moles = Guild.Get(otters.Server, "Moles");
        var window = Window(otters);
        // The chance is worked out under the program's progress box.
        if (TorleLix.GUI.Program.ProgramInstance == null)
            typeof(TorleLix.GUI.Program).GetProperty("ProgramInstance")!.SetValue(null, Activator.CreateInstance(typeof(TorleLix.GUI.Program), true));

        Act(window, "Rhea", "tsmAttack");
        var picker = Application.OpenForms.OfType<FrmHallOfFame>().Single();
        // The question's text is read from its private msgbox_text field, and stays null if that
        // field is absent.
        string? asked = null;
        using var answer = Answer("Moles", form =>
        {
            asked = (string?)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(form);
            Press(form, "Yes");
        });
        ((HoFGuild)picker.getHallOfFameComponent<HoFGuild>()).RaiseSelectedItem(picker, moles);

        // After Yes is pressed, the fight starts. The guild is left with 1900 gold, the picker is
        // closed, and the fight label names the attacked guild.
        TestHome.Pump(() => otters.AttackedGuild == moles, 20);
        Assert.StartsWith("Chance to win: 100", asked);
        Assert.Equal(1900, otters.Gold);
        Assert.DoesNotContain(picker, Application.OpenForms.OfType<FrmHallOfFame>());
        TestHome.Pump(() => Find<Label>(window, "lblFightValue").Text.Contains("Moles"), 20);

        // The defend item registers the leader, as the account label then shows.
        Act(window, "Rhea", "tsmDefend");
        TestHome.Pump(() => Find<Label>(window, "lblAccountValue").Text == "Rhea: FightRegistered", 20);
        window.Close();
    }

    [Fact]
    public void TheChanceLeavesUnknownMembersOutUnlessItEstimatesThemByLevel()
    {
        var otters = GuildTests.Own("Rhea").Guild!;
        var moles = Guild.Get(otters.Server, "Moles");
        moles.UpdateGuild();
        var simulator = new FightSimulator();
        // With false, unknown members are left out and the win ratio is a certain 1.0. With true
        // they are estimated by level, and the ratio falls below one half.
        Assert.Equal(1.0, simulator.SimulateGuildFight(otters, moles, false).WinRatio);
        Assert.True(simulator.SimulateGuildFight(otters, moles, true).WinRatio < 0.5);
    }
}
