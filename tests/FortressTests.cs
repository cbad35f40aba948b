/*
 * Drives the AccountFortress and AccountUnderworld pages against the server that
 * GameServerStandIn.Shared runs. Each test logs in a new Account through Fiona() and builds a page
 * into a plain form through Host. Controls are found by their designer names anywhere in the
 * form's control tree. Buttons are pressed with PerformClick, and changes that come later are
 * awaited through Pump. A modal dialog that a click opens is answered by the timer that Answer
 * starts before that click.
 */
using TorleLix.Common;
using TorleLix.GUI.Forms;
using TorleLix.GUI.FormParts.AccountPages;
using static TorleLix.Tests.AccountsTests;

namespace TorleLix.Tests;

/// <summary>The fortress and underworld pages, hosted in a plain form as the account window hosts its pages, on Fiona's fortress and underworld.</summary>
public class FortressTests
{
    /// <summary>
    /// Touching Shared starts the server process on first use, so the server is running before
    /// Fiona() creates an Account against its address.
    /// </summary>
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    /// <summary>
    /// Creates a new Account on every call and asserts that Item1 of login(false) is true, so a
    /// failed login stops the test here rather than at a later label check.
    /// </summary>
    private Account Fiona()
    {
        var fiona = new Account(_server.Server, "Fiona", "fiona");
        Assert.True(fiona.login(false).Item1);
        return fiona;
    }

    /// <summary>
    /// The factory receives the form it must build the page into, and the control it returns fills
    /// the form's 1000 by 800 area. The form is shown before it is returned, and callers dispose it
    /// with using.
    /// </summary>
    private static Form Host(Func<Form, Control> page)
    {
        var form = new Form { Size = new Size(1000, 800) };
        page(form).Dock = DockStyle.Fill;
        form.Show();
        return form;
    }

    /// <summary>
    /// Searches all nested controls for the name and casts the first match. A missing name throws
    /// at the [0] index, and a control of another type throws at the cast.
    /// </summary>
    private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
    private static string Text(Control form, string name) => Find<Control>(form, name).Text;
    private static void Click(Control form, string name) => Find<Button>(form, name).PerformClick();

    /// <summary>Answers the dialogs that the next action opens: the input box with OK, the question with Yes.</summary>
    private static System.Windows.Forms.Timer Answer(Form own)
    {
        // Every 200 ms, each visible open form other than own has its first OK or Yes button
        // pressed. A button matches by its DialogResult or by its caption with the mnemonic
        // ampersand removed, so a caption of &Yes still matches. The timer ticks only while
        // messages are pumped, which a modal dialog's own loop does.
        var timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (_, _) =>
        {
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f != own && f.Visible).ToList())
                Buttons(dialog).FirstOrDefault(b => b.DialogResult is DialogResult.OK or DialogResult.Yes || b.Text.Replace("&", "") is "OK" or "Yes")?.PerformClick();
        };
        timer.Start();
        return timer;
    }

    /// <summary>
    /// Walks the control tree depth first and yields every Button, each child before that child's
    /// own descendants, so buttons on panels inside a dialog are found too.
    /// </summary>
    private static IEnumerable<Button> Buttons(Control parent) =>
        parent.Controls.Cast<Control>().SelectMany(c => (c is Button b ? new[] { b } : Array.Empty<Button>()).Concat(Buttons(c)));

    [Fact]
    public void TheFortressPageShowsTheFortressAndTheChosenBuilding()
    {
        var fiona = Fiona();
        using var form = Host(f => new AccountFortress(fiona, f));
        Assert.Equal("12", Text(form, "lbl_fortress_level"));
        Assert.Equal("850", Text(form, "lbl_fortress_honor"));
        Assert.Equal("42", Text(form, "lbl_fortress_rank"));
        // The wood label shows the stock and the storage limit separated by a slash, and only the
        // limit is fixed by the test world.
        Assert.EndsWith(" / 5,000", Text(form, "lbl_fortress_Wood"));

        // Index 2 is taken to be the LoggingMill, as the lookup below assumes. Setting
        // SelectedIndex updates the page without opening the list.
        Find<ComboBox>(form, "cb_fortress_select").SelectedIndex = 2;
        var mill = fiona.Fortress.Buildings[FortressBuildingType.LoggingMill];
        Assert.Equal(mill.Level.ToString(), Text(form, "lbl_fortress_currentlevel"));
        Assert.Equal(mill.UpgradeCosts[CostType.Wood].Pretty(), Text(form, "lbl_fortress_NextLevelCost_Wood"));
        // The duration shows two-digit days, then a dash, then hours:minutes:seconds.
        Assert.Equal("00d - 00:00:05", Text(form, "lbl_fortress_NextLevelCost_Duration"));
        Assert.True(Find<Button>(form, "btn_fortress_upgradebuilding").Enabled);
        // The per-hour figure is awaited with Pump, because the test does not expect it to be
        // filled at the moment of selection.
        Pump(() => Text(form, "lbl_fortress_perHour") == "360");
        Assert.EndsWith(" / 600", Text(form, "lbl_fortress_Save"));
    }

    [Fact]
    public void AFortressUpgradeIsPaidCanBeAbortedAndFinishedAfterItsTime()
    {
        var fiona = Fiona();
        using var form = Host(f => new AccountFortress(fiona, f));
        // Index 3 is taken to be the StoneMason, whose level and stone cost are checked below.
        Find<ComboBox>(form, "cb_fortress_select").SelectedIndex = 3;
        var mason = fiona.Fortress.Buildings[FortressBuildingType.StoneMason];
        int level = mason.Level;
        // The stone text is kept so the refund on abort can be compared character for character.
        string stone = Text(form, "lbl_fortress_Stone");

        // Starting the upgrade pays its cost at once, so the stone label changes and a second
        // upgrade cannot be started. Aborting must restore the exact earlier text, which means the
        // full cost was refunded.
        Click(form, "btn_fortress_upgradebuilding");
        Assert.True(Find<Button>(form, "btn_fortress_abortbuild").Visible);
        Assert.NotEqual("-", Text(form, "lbl_fortress_ExpandBegan"));
        Assert.NotEqual(stone, Text(form, "lbl_fortress_Stone"));
        Assert.False(Find<Button>(form, "btn_fortress_upgradebuilding").Enabled);
        Click(form, "btn_fortress_abortbuild");
        Assert.Equal(stone, Text(form, "lbl_fortress_Stone"));
        Assert.False(Find<Button>(form, "btn_fortress_abortbuild").Visible);

        // The second start is left to run. Pump waits until the abort button's caption becomes
        // Finish building and the start-time label returns to a dash.
        Click(form, "btn_fortress_upgradebuilding");
        Pump(() => Text(form, "btn_fortress_abortbuild") == "Finish building");
        Pump(() => Text(form, "lbl_fortress_ExpandBegan") == "-");
        Assert.True(Find<Button>(form, "btn_fortress_abortbuild").Visible);
        // After the upgrade time has passed, the same button finishes the upgrade instead of
        // aborting it. The shown level, FortressStonerLevel and the next stone cost must all move
        // up one level.
        Click(form, "btn_fortress_abortbuild");
        Assert.Equal((level + 1).ToString(), Text(form, "lbl_fortress_currentlevel"));
        Assert.Equal(level + 1, fiona.FortressStonerLevel);
        Assert.Equal(fiona.Fortress.Buildings[FortressBuildingType.StoneMason].UpgradeCosts[CostType.Stone].Pretty(), Text(form, "lbl_fortress_NextLevelCost_Stone"));
    }

    [Fact]
    public void TheAccountWindowOfAnAccountWithBothShowsTheFortressAndUnderworldPages()
    {
        var fiona = Fiona();
        FrmAccount.ShowCharacter(fiona);
        // Last picks the most recently opened account window that belongs to this Account object.
        using var window = Application.OpenForms.OfType<FrmAccount>().Last(f => f.Player == fiona);
        // The first control of each tab page is the page hosted in it, so its type tells which
        // page that tab holds.
        var pages = Find<TabControl>(window, "tc_pages").TabPages.Cast<TabPage>().Select(t => t.Controls[0].GetType()).ToList();
        Assert.Contains(typeof(AccountFortress), pages);
        Assert.Contains(typeof(AccountUnderworld), pages);
    }

    [Fact]
    public void TheFortressGathersSearchesGemsAndTrainsUnits()
    {
        var fiona = Fiona();
        using var form = Host(f => new AccountFortress(fiona, f));
        Find<ComboBox>(form, "cb_fortress_select").SelectedIndex = 2;
        var wood = fiona.Fortress.Resources[FortressResourceType.Wood];
        long saved = wood.Saved;
        // With the mill selected, the action button collects wood.
        Assert.Equal("Collect wood", Text(form, "btn_fortress_addact"));
        Click(form, "btn_fortress_addact");
        Assert.True(wood.Saved > saved);
        Assert.StartsWith(wood.Saved.Pretty() + " / ", Text(form, "lbl_fortress_Wood"));

        string search = Text(form, "btn_fortress_searchgem");
        Click(form, "btn_fortress_searchgem");
        // Right after a search starts, the button shows the time left, with zero hours, zero
        // minutes and a single seconds digit, so the search ends within ten seconds.
        Assert.Matches(@"^0h:0m:\ds$", Text(form, "btn_fortress_searchgem"));
        // Once the caption reads Collect the gem, a click collects the gem and the button returns
        // to its original caption.
        Pump(() => Text(form, "btn_fortress_searchgem") == "Collect the gem");
        Click(form, "btn_fortress_searchgem");
        Assert.Equal(search, Text(form, "btn_fortress_searchgem"));

        var soldiers = fiona.Fortress.Units[FortressUnitType.Soldier];
        // The free slots are read before training, because the click fills all of them. So count
        // plus free is the expected number of soldiers.
        int count = soldiers.Count, free = soldiers.AvailableTrainingSlots();
        saved = wood.Saved;
        // Training asks through dialogs, which the timer answers with OK and Yes. The using block
        // stops the timer as soon as the click returns.
        using (Answer(form))
            Click(form, "fortress_buildunit_soldier");
        Assert.Equal(count + free, soldiers.Count);
        // Each trained soldier costs its wood price. For example, 3 free slots at 50 wood each
        // must lower the stock by exactly 150.
        Assert.Equal(saved - free * soldiers.TrainingCosts[CostType.Wood], wood.Saved);
        Assert.StartsWith(wood.Saved.Pretty() + " / ", Text(form, "lbl_fortress_Wood"));
    }

    [Fact]
    public void WhileOneBuildingIsUpgradedNoOtherUpgradeStarts()
    {
        var fiona = Fiona();
        using var form = Host(f => new AccountFortress(fiona, f));
        var academy = fiona.Fortress.Buildings[FortressBuildingType.Academy];
        // With every flag true, the academy reports no missing requirement before any upgrade is
        // running.
        Assert.Equal(BuildingUpgradeRequirements.None, academy.GetMissingUpgradeRequirement(true, true, true, true, true, true));
        Find<ComboBox>(form, "cb_fortress_select").SelectedIndex = 5;
        Click(form, "btn_fortress_upgradebuilding");

        var mill = fiona.Fortress.Buildings[FortressBuildingType.LoggingMill];
        // While the academy upgrade runs, another building reports TooManyUpgrades. StartUpgrade
        // answers null with true and a Busy error with false.
        Assert.Equal(BuildingUpgradeRequirements.TooManyUpgrades, mill.GetMissingUpgradeRequirement(true, true, true, true, true, true));
        Assert.Null(mill.StartUpgrade(true));
        Assert.Equal(ErrorType.Busy, mill.StartUpgrade(false)!.ErrorType);
        // The page also keeps the upgrade button disabled for the mill.
        Find<ComboBox>(form, "cb_fortress_select").SelectedIndex = 2;
        Assert.False(Find<Button>(form, "btn_fortress_upgradebuilding").Enabled);
        // The abort button stops the running academy upgrade even while the mill is selected, and
        // that enables upgrading again.
        Click(form, "btn_fortress_abortbuild");
        Assert.True(Find<Button>(form, "btn_fortress_upgradebuilding").Enabled);
    }

    [Fact]
    public void TheUnderworldPageShowsItsStateUpgradesGathersAndImprovesUnits()
    {
        var fiona = Fiona();
        using var form = Host(f => new AccountUnderworld(fiona, f));
        Assert.Equal("2/5", Text(form, "lbl_gotHeros"));
        Assert.Equal("28+", Text(form, "lbl_maxSoulsAtLevel"));
        var souls = fiona.Underworld.Resources[UnderworldResourceType.Souls];
        // Soul counts use thousands separators through ToString("#,##0"), not Pretty() as the
        // fortress labels do.
        Assert.StartsWith(souls.Saved.ToString("#,##0") + " / ", Text(form, "lbl_souls"));

        // The soul extractor: the fourth building after the "choose" entry, chosen without opening the list.
        Find<ComboBox>(form, "cb_underworld_select").SelectedIndex = 4;
        Assert.Equal("Collect souls", Text(form, "btn_gatherUWRes"));
        long saved = souls.Saved;
        Click(form, "btn_gatherUWRes");
        Assert.True(souls.Saved > saved);
        Assert.StartsWith(souls.Saved.ToString("#,##0") + " / ", Text(form, "lbl_souls"));

        saved = souls.Saved;
        // Improving the goblin unit is paid in souls, so the stock must fall and the label must
        // follow it.
        Click(form, "btn_improveUWGoblin");
        Assert.StartsWith(souls.Saved.ToString("#,##0") + " / ", Text(form, "lbl_souls"));
        Assert.True(souls.Saved < saved);

        int level = fiona.Underworld.Buildings[UnderworldBuildingType.SoulExtractor].Level;
        Click(form, "btn_upgradeUWBuilding");
        Assert.True(Find<Button>(form, "btn_abortUWBuild").Visible);
        Click(form, "btn_abortUWBuild");
        Assert.False(Find<Button>(form, "btn_abortUWBuild").Visible);
        // The second start is left to run until the finish caption appears.
        Click(form, "btn_upgradeUWBuilding");
        Pump(() => Text(form, "btn_abortUWBuild") == "Finish building");
        // The gather click before finishing shows that the finish button stays visible after
        // another action refreshes the page.
        Click(form, "btn_gatherUWRes");
        Assert.True(Find<Button>(form, "btn_abortUWBuild").Visible);
        Click(form, "btn_abortUWBuild");
        // Finishing raises the shown level by one and shows the soul cost of the level after that.
        Assert.Equal((level + 1).ToString(), Text(form, "lbl_UWBuildingLevel"));
        Assert.Equal(fiona.Underworld.Buildings[UnderworldBuildingType.SoulExtractor].UpgradeCosts[CostType.Souls].Pretty(), Text(form, "lbl_UWNextSoulCost"));
    }
}
