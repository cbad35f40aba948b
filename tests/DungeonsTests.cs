/*
 * Checks the dungeons page against accounts on the shared GameServerStandIn. It covers which
 * dungeons the list holds, the opponent and chance-to-win labels for a selection, and what a won
 * or lost fight does to the level, the cooldown and the mushrooms. Guild members also get the
 * guild portal listed and can fight it once. Results reach the page asynchronously, so the tests
 * wait on them with TestHome.Pump.
 */
using TorleLix.Common;
using TorleLix.GUI.FormParts.AccountPages;

namespace TorleLix.Tests;

public class DungeonsTests
{
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    private Account LoggedIn(string name)
    {
        var account = new Account(_server.Server, name, name.ToLowerInvariant());
        Assert.True(account.login(false).Item1);
        return account;
    }

    /// <summary>The page in a plain form, built as the account window builds its pages.</summary>
    private static (Form, T) Shown<T>(Account account, string control) where T : Control
    {
        // The page is not added here; the lookup goes through the form's controls. The test
        // therefore relies on the page's constructor placing itself in the form it is given.
        var form = new Form { Size = new Size(800, 480) };
        var page = new AccountDungeons(account, form) { Dock = DockStyle.Fill };
        form.Show();
        return (form, (T)form.Controls.Find(control, true)[0]);
    }

    private static string Text(Form form, string label) => form.Controls.Find(label, true)[0].Text;

    /// <summary>
    /// Waits up to 20 seconds for the condition.
    /// </summary>
    private static void Pump(Func<bool> condition) => TestHome.Pump(condition, 20);

    [Fact]
    public void ThePageListsTheOpenDungeonsAndFollowsTheAccount()
    {
        var dora = LoggedIn("Dora");
        var (form, list) = Shown<ListBox>(dora, "_lbxAvailableDungeons");
        using (form)
        {
            Assert.Equal(new[] { DungeonType.Cellar, DungeonType.Mine }, list.Items.Cast<Dungeon>().Select(d => d.Type).ToArray());

            // Replacing the whole collection with an empty one leaves the page a single string row
            // instead of Dungeon rows.
            dora.DungeonCollection = new DungeonCollection();
            Pump(() => list.Items.Count == 1 && list.Items[0] is string);
            Assert.Equal("No dungeons available", list.Items[0]);
        }
    }

    [Fact]
    public void ASelectedDungeonShowsItsOpponentAndTheChanceToWin()
    {
        var (form, list) = Shown<ListBox>(LoggedIn("Dora"), "_lbxAvailableDungeons");
        using (form)
        {
            // The Mine's opponent is far stronger, so its chance shows 0%, while the Cellar's
            // shows 100%.
            list.SelectedItem = list.Items.Cast<Dungeon>().Single(d => d.Type == DungeonType.Mine);
            Assert.Equal("100000", Text(form, "lbl_dungeon_strength_val"));
            Assert.Equal("1000000000", Text(form, "lbl_dungeon_life"));
            Assert.Equal("99", Text(form, "lbl_dungeon_lvl"));
            Assert.Equal("0%", Text(form, "_lblDungeonChance"));

            list.SelectedItem = list.Items.Cast<Dungeon>().Single(d => d.Type == DungeonType.Cellar);
            Assert.Equal("100%", Text(form, "_lblDungeonChance"));
        }
    }

    [Fact]
    public void TheChanceToWinADungeonFoughtWithCompanionsCountsThem()
    {
        var kim = LoggedIn("Kim");
        var monster = new Monster { Class = ClassType.Warrior, Strength = 1000, Health = 3000 };
        // Both dungeons hold the same monster, so the only difference between the two chances is
        // that the tower fight counts Kim's companions.
        kim.DungeonCollection = new DungeonCollection { Dungeons =
        {
            [DungeonType.Cellar] = new Dungeon { Type = DungeonType.Cellar, IsOpen = true, CurrentMonster = monster },
            [DungeonType.ToverTheClockRoofTower] = new Dungeon { Type = DungeonType.ToverTheClockRoofTower, IsOpen = true, CurrentMonster = monster }
        } };
        var (form, list) = Shown<ListBox>(kim, "_lbxAvailableDungeons");
        using (form)
        {
            // The simulated fights are random: alone Kim nearly always loses, with the companions she nearly always wins.
            double Chance(DungeonType type)
            {
                list.SelectedItem = list.Items.Cast<Dungeon>().Single(d => d.Type == type);
                return double.Parse(Text(form, "_lblDungeonChance").TrimEnd('%'));
            }
            Assert.InRange(Chance(DungeonType.Cellar), 0, 10);
            Assert.InRange(Chance(DungeonType.ToverTheClockRoofTower), 90, 100);
        }
    }

    [Fact]
    public void AWonFightAdvancesTheDungeonAndALostOneStartsTheCooldown()
    {
        var dora = LoggedIn("Dora");
        var (form, list) = Shown<ListBox>(dora, "_lbxAvailableDungeons");
        using (form)
        {
            var enter = (Button)form.Controls.Find("_btnEnterDungeon", true)[0];
            list.SelectedItem = list.Items.Cast<Dungeon>().Single(d => d.Type == DungeonType.Cellar);
            enter.PerformClick();
            // A won Cellar fight raises its level to 1, and the selected entry now shows the next
            // monster, Moth.
            Pump(() => dora.DungeonCollection.Dungeons[DungeonType.Cellar].Level == 1);
            Pump(() => Text(form, "lbl_dungeon_lvl") == "2");
            Assert.Equal("Moth", ((Dungeon)list.SelectedItem).CurrentMonster!.Name);

            list.SelectedItem = list.Items.Cast<Dungeon>().Single(d => d.Type == DungeonType.Mine);
            enter.PerformClick();
            // The lost Mine fight sets NextFreeDungeon into the future. The button and the
            // cooldown label then count down from just under an hour, and the Mine's level stays
            // 0.
            Pump(() => dora.NextFreeDungeon > DateTime.Now);
            Pump(() => enter.Text.StartsWith("Enter Dungeon (00:59:"));
            Assert.StartsWith("00:59:", Text(form, "_dungeonTab_Cooldown_Value"));
            Assert.Equal(0, dora.DungeonCollection.Dungeons[DungeonType.Mine].Level);

            // During the cooldown, a direct dungeon command still succeeds by spending Dora's
            // mushroom. With none left, the next one is an error.
            var again = new Command("dungeon", new { type = "Mine" });
            Assert.False(dora.Send(again).IsError);
            Assert.Equal(0, dora.Mushrooms);
            Assert.True(dora.Send(again).IsError);
        }
    }

    [Fact]
    public void TheGuildLoadedByTheFirstFillListsThePortalAndTheDungeonsOnce()
    {
        var owen = LoggedIn("Owen");
        var (form, list) = Shown<ListBox>(owen, "_lbxAvailableDungeons");
        using (form)
            Assert.Equal(new object[] { owen.GuildPortal, owen.DungeonCollection.Dungeons[DungeonType.Cellar] }, list.Items.Cast<object>().ToArray());
    }

    [Fact]
    public void AGuildMemberFightsTheGuildPortalOnceADay()
    {
        var gus = LoggedIn("Gus");
        var (form, list) = Shown<ListBox>(gus, "_lbxAvailableDungeons");
        using (form)
        {
            Assert.Equal(gus.GuildPortal, list.Items[0]);  // the guild answer's portal, with the state's current monster
            list.SelectedIndex = 0;
            Assert.Equal("100%", Text(form, "_lblDungeonChance"));

            ((Button)form.Controls.Find("_btnEnterDungeon", true)[0]).PerformClick();
            // After the win the portal's level is 1, and the list is left with only its string
            // row, since the portal can't be fought again that day.
            Pump(() => gus.HasGuildPortalFought && gus.GuildPortal.Level == 1);
            Pump(() => list.Items.Count == 1 && list.Items[0] is string);
            Assert.Equal("Giant", gus.GuildPortal.CurrentMonster!.Name);
            Assert.True(gus.Send(new Command("guildportal")).IsError);
        }
    }
}
