/*
 * Tests of the FrmSettings window: loading the values of one or several accounts, marking values
 * that differ, the page tree and its search, undo, saving to the settings and the ini file, the
 * list editors, moving an account to another server, the global pages and the HTTPS login setting.
 * Account returns an account Bot.CurrentBot already knows or adds a new one, so the tests share
 * accounts. Page opens a page by invoking the tree's private NodeMouseClick handler, Find looks a
 * control up by name anywhere below a parent, and Tick sets CheckState so the box's change
 * handlers run.
 */
using System.Reflection;
using TorleLix.Common;
using TorleLix.GUI.FormParts.Settings.globalSettings;
using TorleLix.GUI.Forms;
using TorleLix.GUI.Misc;
using TorleLix.GUI.SettingsFormParts;
using TorleLix.GUI.SettingsFormParts.globalSettings;

namespace TorleLix.Tests;

public class SettingsTests
{
    /// <summary>
    /// Accounts are created on this object's Server unless another server is given.
    /// </summary>
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    private Account Account(string name, string? server = null)
    {
        server ??= _server.Server;
        // Looking the account up by the identifier built from server and name means repeated calls
        // return the same account instead of adding it twice.
        if (Bot.CurrentBot.findAccount(Common.Account.getIdentifier(server, name)) is { } known)
            return known;
        var account = new Account(server, name, name.ToLower());
        var (ok, response) = Bot.CurrentBot.addAccount(account);
        // On failure the response's Error becomes the assertion message.
        Assert.True(ok, response.Error);
        return account;
    }

    /// <summary>Shows the window and the page of type T as a click on its tree node does.</summary>
    internal static T Page<T>(FrmSettings window) where T : SettingsBase
    {
        if (!window.Visible)
            window.Show();
        var tree = Find<TreeView>(window, "tv_settingslist");
        // Nodes walks the whole tree, so pages under sub-nodes are found too; First throws when no
        // node holds a page of type T, for example one hidden as advanced.
        var node = Nodes(tree.Nodes).First(n => n.Tag is T);
        typeof(FrmSettings).GetMethod("tv_settingslist_NodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)!
            .Invoke(window, [tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0)]);
        // DoEvents handles the messages the click handler queued before the page is returned.
        Application.DoEvents();
        return (T)node.Tag;
    }

    /// <summary>
    /// Depth-first, with each node listed before its children.
    /// </summary>
    private static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes) =>
        nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));

    /// <summary>
    /// Controls.Find searches all children; index 0 throws when no control has the name.
    /// </summary>
    private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

    /// <summary>Ticks or clears a box as a click does (under Mono setting Checked raises no CheckStateChanged).</summary>
    private static void Tick(CheckBox box, bool on) => box.CheckState = on ? CheckState.Checked : CheckState.Unchecked;

    private static void Click(Control parent, string button) => Find<Button>(parent, button).PerformClick();

    [Fact]
    public void SeveralAccountsShowTheirValuesDifferingOnesMarkedAndASaveSetsAll()
    {
        // Sett and Tina differ only in TownWatch, while LuckyTurn and Mount agree, so only the
        // town-watch box should be marked.
        Account sett = Account("Sett"), tina = Account("Tina");
        sett.Settings.TownWatch = true;
        tina.Settings.TownWatch = false;
        sett.Settings.LuckyTurn = tina.Settings.LuckyTurn = true;
        sett.Settings.Mount = Mount.Tiger;
        tina.Settings.Mount = Mount.Tiger;

        // Advanced settings on, so the advanced pages in the loop are in the tree.
        GlobalSettings.Settings.AdvancedSettings = true;
        using var window = new FrmSettings([sett, tina]);
        // Every page loads the two accounts' values.
        foreach (var type in new[] { typeof(setting_character), typeof(setting_characterSkills), typeof(setting_characterGem), typeof(setting_fortress),
                     typeof(setting_fortressBuilding), typeof(setting_dungeon), typeof(setting_tavernMore), typeof(setting_traderPotion), typeof(setting_guild), typeof(setting_webshop) })
            typeof(SettingsTests).GetMethod(nameof(Page), BindingFlags.NonPublic | BindingFlags.Static)!.MakeGenericMethod(type).Invoke(null, [window]);
        var city = Page<setting_city>(window);
        var townWatch = Find<CheckBox>(city, "cb_enable_cityguard");
        // The differing box gets Theme.DifferingBackground and a two-line tooltip.
        Assert.Equal(Theme.DifferingBackground, townWatch.BackColor);
        var tooltip = (ToolTip)typeof(SettingsBase).GetField("toolTip1", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(city);
        Assert.Equal(2, tooltip.GetToolTip(townWatch).Split('\n').Length);
        var luckyTurn = Find<CheckBox>(city, "cb_enable_luckyturn");
        Assert.True(luckyTurn.Checked);
        Assert.NotEqual(Theme.DifferingBackground, luckyTurn.BackColor);
        Assert.Equal(Mount.Tiger, Find<ComboBox>(city, "cbx_buy_selected_mount").SelectedItem);
        Assert.Equal("All but gems", Find<ComboBox>(city, "cbx_calendar_select").Items[3].ToString());

        // With several accounts a save writes every page value to all of them, so both get
        // TownWatch and both get the Unicorn mount.
        Tick(townWatch, true);
        Find<ComboBox>(city, "cbx_buy_selected_mount").SelectedItem = Mount.Unicorn;
        Click(window, "btn_save");
        Assert.True(sett.Settings.TownWatch && tina.Settings.TownWatch);
        Assert.Equal(Mount.Unicorn, tina.Settings.Mount);
        // The mark is cleared once the values agree after the save.
        Assert.NotEqual(Theme.DifferingBackground, townWatch.BackColor);
    }

    [Fact]
    public void TheTreeHidesAdvancedPagesAndTheSearchKeepsOnlyMatchingPages()
    {
        using var window = new FrmSettings(Account("Sett"));
        window.Show();
        var tree = Find<TreeView>(window, "tv_settingslist");
        var advanced = Find<CheckBox>(window, "cb_advanced");
        advanced.Checked = false;
        // With advanced off, setting_characterSkills is left out while pages such as
        // setting_dungeon stay.
        Assert.DoesNotContain(Nodes(tree.Nodes), n => n.Tag is setting_characterSkills);
        Assert.Contains(Nodes(tree.Nodes), n => n.Tag is setting_dungeon);
        Tick(advanced, true);
        // The box writes straight through to GlobalSettings.AdvancedSettings.
        Assert.True(GlobalSettings.Settings.AdvancedSettings);
        Assert.Contains(Nodes(tree.Nodes), n => n.Tag is setting_characterSkills);

        // The search keeps only the nodes Behavior and City for "hellevator", and the page of the
        // selected node is visible.
        Find<TextBox>(window, "tbSearch").Text = "hellevator";
        Application.DoEvents();
        Assert.Equal(["Behavior", "City"], Nodes(tree.Nodes).Select(n => n.Text));
        Assert.True(((Control)tree.SelectedNode.Tag).Visible);
        // Erasing the search text brings back all the pages.
        Click(window, "btn_eraseInput");
        Application.DoEvents();
        Assert.Contains(Nodes(tree.Nodes), n => n.Tag is setting_trader);
    }

    [Fact]
    public void SavedValuesReachTheIniAndUndoRestoresThem()
    {
        var sett = Account("Sett");
        // All three start false, so each value read back as True is a change the test made.
        sett.Settings.GuildFights = false;
        sett.Settings.HellevatorActive = false;
        sett.Settings.BuyBottles = false;
        using var window = new FrmSettings(sett);
        var guildFights = Find<CheckBox>(Page<setting_guild>(window), "cb_guild_joinbattle");
        Tick(guildFights, true);
        var hellevator = Find<CheckBox>(Page<setting_city>(window), "cb_hellevator_activate");
        Tick(hellevator, true);
        // btnUndoCurrent undoes only the page shown (City) and leaves the guild box ticked;
        // btnUndo then undoes every page.
        Click(window, "btnUndoCurrent");
        Assert.False(hellevator.Checked);
        Assert.True(guildFights.Checked);
        Click(window, "btnUndo");
        Assert.False(guildFights.Checked);

        Tick(guildFights, true);
        Tick(Find<CheckBox>(Page<setting_traderPotion>(window), "cb_buy_potions"), true);
        // Save and close hides the window rather than leaving it open.
        Click(window, "btnSaveClose");
        Assert.False(window.Visible);
        // The ini is closed and read again from the same Path, as a restart would read it.
        IniFile.Instance.Close();
        var afterRestart = new IniFile(IniFile.Instance.Path);
        Assert.Equal("True", afterRestart.GetKeyValue(sett.Settings.Block, "GuildFights"));
        Assert.Equal("True", afterRestart.GetKeyValue(sett.Settings.Block, "BuyBottles"));
    }

    [Fact]
    public void PriorityAndIgnoreListsAreEditedAndSaved()
    {
        var tina = Account("Tina");
        // Both lists start empty, so the saved order holds only what the test adds.
        tina.Settings.FortressOrderPriority = [];
        tina.Settings.DungeonIgnoreList = [];
        GlobalSettings.Settings.AdvancedSettings = true;
        using var window = new FrmSettings(tina);
        var buildings = Page<setting_fortressBuilding>(window);
        Find<RadioButton>(buildings, "rb_fortress_expbuilding_own").Checked = true;
        var chooser = Find<ListBox>(buildings, "lb_fortress_building_priority_chooser");
        var order = Find<ListBox>(buildings, "lb_fortress_building_priority_result");
        foreach (var building in new[] { FortressBuildingType.Academy, FortressBuildingType.Smithy })
        {
            // The list items are LocalizedEnum wrappers, so the enum value is cast to match
            // SelectedItem.
            chooser.SelectedItem = (LocalizedEnum<FortressBuildingType>)building;
            Click(buildings, "btn_fortress_add_building");
        }
        // Moving Smithy up from index 1 gives the order Smithy, Academy and keeps the selection on
        // it, now at 0.
        order.SelectedIndex = 1;
        Click(buildings, "bt_fortress_moveitem_priority_up");
        Assert.Equal(0, order.SelectedIndex);

        var dungeons = Page<setting_dungeon>(window);
        Find<ListBox>(dungeons, "lb_dungeon_sourceList").SelectedItem = (LocalizedEnum<DungeonType>)DungeonType.Mine;
        Click(dungeons, "btn_dungeon_add_disableDungeon");

        var tavern = Page<setting_tavernMore>(window);
        var priority = Find<ListBox>(tavern, "lb_quest_priority");
        // With nothing selected, moving down must change nothing and must not throw.
        priority.SelectedIndex = -1;
        Click(tavern, "bt_moveitem_priority_down");
        // Choosing secondary XP and then primary XP leaves the secondary choice on Gold, so both
        // can never be XP.
        Find<RadioButton>(tavern, "_smartSecondaryXP").Checked = true;
        Find<RadioButton>(tavern, "_smartPrimaryXP").Checked = true;
        Assert.True(Find<RadioButton>(tavern, "_smartPrimaryXP").Checked);
        Assert.True(Find<RadioButton>(tavern, "_smartSecondaryGold").Checked);
        priority.SelectedIndex = 0;
        Click(tavern, "bt_moveitem_priority_down");
        // The item at index 1 after the top item was moved down.
        object second = priority.Items[1];

        Click(window, "btn_save");
        Assert.Equal([FortressBuildingType.Smithy, FortressBuildingType.Academy], tina.Settings.FortressOrderPriority.Select(b => b.Value));
        Assert.Equal(BuildingOrder.Own, tina.Settings.FortressBuildingOrder);
        Assert.Equal([DungeonType.Mine], tina.Settings.DungeonIgnoreList.Select(d => d.Value));
        // The list shows the stored order reversed.
        Assert.Equal(second, tina.Settings.PreferPriority[tina.Settings.PreferPriority.Count - 2]);
    }

    [Fact]
    public void ChangingTheServerMovesTheAccount()
    {
        var mova = Account("Mova");
        mova.Settings.GuildHydra = true;
        // A path suffix on the address gives a different server and so a different identifier.
        string newServer = _server.Server + "/s1de";
        using var window = new FrmSettings(mova);
        Find<TextBox>(Page<setting_general>(window), "_txtServer").Text = newServer;
        // The confirmation is answered Yes as soon as it shows.
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        // The ticks run while the confirmation's modal loop runs and click Yes on the form titled
        // "Sure?".
        timer.Tick += (_, _) =>
        {
            if (Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Sure?") is { } sure)
            {
                timer.Stop();
                sure.Controls.OfType<Button>().First(b => b.Text == "Yes").PerformClick();
            }
        };
        timer.Start();
        // PerformClick returns only after the confirmation is closed, so the timer can be disposed
        // right after it.
        Click(window, "btn_save");
        timer.Dispose();

        var moved = Bot.CurrentBot.findAccount(Common.Account.getIdentifier(newServer, "Mova"));
        Assert.NotNull(moved);
        // The old Block no longer finds an account, while the new identifier finds one that kept
        // GuildHydra.
        Assert.Null(Bot.CurrentBot.findAccount(mova.Settings.Block));
        Assert.True(moved!.Settings.GuildHydra);
        Assert.Equal(newServer, moved.Settings.Address);
        // The server box shows the new address after the save.
        Assert.Equal(newServer, Find<TextBox>(window, "_txtServer").Text);
    }

    [Fact]
    public void GlobalPagesSaveToTheGlobalSectionAndKeepTheirValues()
    {
        GlobalSettings.Settings.AdvancedSettings = true;
        GlobalSettings.Settings.HideCloseQuestion = false;
        // The layout starts as GuildList and Chat, so cbChat loads ticked and cbDetails clear.
        GlobalSettings.Settings.GuildWindowLayout = GuildWindowParts.GuildList | GuildWindowParts.Chat;
        using var window = new FrmSettings();
        // The info page shows the settings' HWID.
        Assert.Equal(GlobalSettings.Settings.HWID, Find<Label>(Page<setting_info>(window), "lblHWIDValue").Text);
        Tick(Find<CheckBox>(Page<SettingStartStop>(window), "ckbHideCloseConfirmation"), true);
        Find<NumericUpDown>(Page<SettingLogging>(window), "numMaxMBPerLog").Value = 20;
        Find<TextBox>(Page<SettingNetwork>(window), "txtUserAgent").Text = "Agent 7";
        var ui = Page<SettingUI>(window);
        Assert.True(Find<CheckBox>(ui, "cbChat").Checked);
        Assert.False(Find<CheckBox>(ui, "cbDetails").Checked);
        // Clearing Chat leaves only GuildList in the saved flags.
        Tick(Find<CheckBox>(ui, "cbChat"), false);
        Click(window, "btnSaveClose");

        Assert.True(GlobalSettings.Settings.HideCloseQuestion);
        Assert.Equal(20, GlobalSettings.Settings.MaxLogMBCount);
        Assert.Equal(GuildWindowParts.GuildList, GlobalSettings.Settings.GuildWindowLayout);
        IniFile.Instance.Close();
        var afterRestart = new IniFile(IniFile.Instance.Path);
        // Both values are read back from the Global section of a fresh IniFile.
        Assert.Equal("20", afterRestart.GetKeyValue("Global", "MaxLogMBCount"));
        Assert.Equal("Agent 7", afterRestart.GetKeyValue("Global", "UserAgent"));
    }

    [Fact]
    public void TheHttpsSettingAsksTheServerWithHttpsAndPlainHttpIsTheDefault()
    {
        // Made directly rather than through Account, so Bot.CurrentBot does not get it.
        var zora = new Account(_server.Server, "Zora", "zora");
        // With the default plain HTTP the login succeeds.
        Assert.True(zora.login(false).Item1);
        zora.Settings.HTTPS = true;
        var (ok, response) = zora.login(false);
        Assert.False(ok);
        Assert.StartsWith("https://", response.Error);
    }
}
