/*
 * Tests that start real accounts through Started and watch what each loop does under its settings.
 * Each character comes from tests/world.json. Pump polls a condition on the account's state, after
 * which the log, gold, mushrooms, equipment or levels are asserted. Two tests call
 * TavernTasker.Choose and DungeonTasker.NextDungeon directly without a running loop. Several tests
 * change GlobalSettings, which every account shares, so each restores the value in finally. The
 * constructor zeroes the wait times before every test.
 */
using TorleLix.Common;
using static TorleLix.Tests.AccountsTests;

namespace TorleLix.Tests;

/// <summary>What a started account's loop does by its settings, each job with its own character of tests/world.json.</summary>
public partial class TaskTests
{
    /// <summary>
    /// The shared server instance; its Server is used to build account identifiers, as for Dana
    /// below.
    /// </summary>
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    public TaskTests()
    {
        // Zero minimum and maximum waits let the loops act without pauses between steps, which the
        // short Pump timeouts rely on; this is global for all accounts.
        GlobalSettings.Settings.MinWaitTime = 0;
        GlobalSettings.Settings.MaxWaitTime = 0;
    }

    /// <summary>A new account (settings from scratch, then those given), added to the program and started.</summary>
    internal static Account Started(string name, Action<Settings> settings)
    {
        var server = GameServerStandIn.Shared.Server;
        // An account of the same name left from an earlier test is deleted, so each test starts
        // from settings built from scratch.
        var account = Bot.CurrentBot.findAccount(Account.getIdentifier(server, name));
        if (account != null)
            Bot.CurrentBot.deleteAccount(account);
        // The account's password is the name in lower case.
        account = new Account(server, name, name.ToLowerInvariant());
        // Settings are applied before addAccount, so the account is added and started with them.
        settings(account.Settings);
        var (ok, response) = Bot.CurrentBot.addAccount(account);
        // If adding fails, response.Error becomes the assertion message.
        Assert.True(ok, response.Error);
        account.start();
        return account;
    }

    /// <summary>
    /// Counts entries whose text starts with the given prefix, so entries that carry details after
    /// the prefix are counted too.
    /// </summary>
    private static int Logged(Account account, string start) => account.Log.GetEntries().Count(e => e.Entry.StartsWith(start));

    [Fact]
    public void TavernBuysABeerWhenThirstIsOutThenDoesTheChosenQuestsOneAfterAnother()
    {
        var tara = Started("Tara", s => { s.BuyBeerSeparatly = true; s.SkipItemQuest = true; });
        try
        {
            // Waiting for two started quests shows that the second one followed the first.
            Pump(() => Logged(tara, "Quest started") >= 2, 30);
            Assert.Equal(0, tara.Mushrooms);
            Assert.Contains("Beer bought", tara.Log.GetEntries().Select(e => e.Entry));
            // With SkipItemQuest set, the first quest's entry ends with only gold and XP, with no
            // item worth.
            Assert.EndsWith("10 gold, 5 XP", tara.Log.GetEntries().First(e => e.Entry.StartsWith("Quest started")).Entry);
        }
        finally { tara.stop(); }
    }

    [Fact]
    public void RunningQuestsAreSkippedWithAnHourglassWhenLongerThanTheMinutesElseWithAMushroom()
    {
        var sam = Started("Sam", s => { s.SkipQuests = true; s.SkipQuestsWithMush = true; s.SkipQuestsWithGlass = true; s.SkipQuestsWithGlassMinutes = 5; });
        try
        {
            Pump(() => Logged(sam, "Quest skipped") == 2, 30);
            // The first skip used an hourglass because the quest ran longer than the 5 minutes
            // set, and the next used a mushroom; thirst and mushrooms both end at 0.
            Assert.Equal(new[] { "Quest skipped with an hourglass", "Quest skipped with a mushroom" }, sam.Log.GetEntries().Select(e => e.Entry).Where(e => e.StartsWith("Quest skipped")));
            Assert.Equal(0, sam.Thirst);
            Assert.Equal(0, sam.Mushrooms);
        }
        finally { sam.stop(); }
    }

    [Fact]
    public void AFullBagSendsTheCharacterToTheCityGuardInsteadOfAQuest()
    {
        var finn = Started("Finn", s => s.TavernInventoryFull = InventoryFullHandling.CityOfSandrock);
        try
        {
            Pump(() => finn.CurrentAction == ActionType.Work, 20);
            // Thirst still at 100 shows that no quest was spent before the guard was taken.
            Assert.Equal(100, finn.Thirst);
        }
        finally
        {
            finn.stop();
            finn.CancelAction();
        }
    }

    [Fact]
    public void QuestChoiceFollowsThePriorityThenTheSecondaryChoice()
    {
        // The settings are built standalone under their own block, with no account, and that
        // section is removed from the ini at the end.
        var settings = new Settings("QuestChoice@test");
        var fast = new Quest { Duration = 60, Gold = 100, Experience = 50 };
        var rich = new Quest { Duration = 300, Gold = 400, Experience = 50 };
        var item = new Quest { Duration = 120, Gold = 10, Experience = 10, Item = true };
        var offers = new[] { fast, rich, item };
        Assert.Same(rich, TavernTasker.Choose(offers, settings));  // XP first: equal, then gold (QuestXPSecondary)
        settings.QuestXPSecondary = QuestSelectionMode.Time;
        // With time as the secondary choice, the XP tie between fast and rich goes to fast,
        // because 60 is less than 300.
        Assert.Same(fast, TavernTasker.Choose(offers, settings));
        settings.PreferPriority = new List<QuestPreferMode> { QuestPreferMode.Gold };
        // With gold first, rich wins with 400 over 100 and 10.
        Assert.Same(rich, TavernTasker.Choose(offers, settings));
        GlobalSettings.Settings.SmartMod = 0.2;  // fast reaches 0.2 x the best gold: the secondary kind (time) chooses
        try { Assert.Same(fast, TavernTasker.Choose(offers, settings)); }
        finally { GlobalSettings.Settings.SmartMod = 1.0; }
        settings.PreferPriority = new List<QuestPreferMode> { QuestPreferMode.Items, QuestPreferMode.Time };
        // Items come first, and item is the only quest with an item.
        Assert.Same(item, TavernTasker.Choose(offers, settings));
        settings.SkipItemQuest = true;
        // SkipItemQuest drops the item quest, and time then picks fast.
        Assert.Same(fast, TavernTasker.Choose(offers, settings));
        // When the item quest is the only offer, it is still chosen rather than nothing.
        Assert.Same(item, TavernTasker.Choose(new[] { item }, settings));
        IniFile.Instance.RemoveSection(settings.Block);
    }

    [Fact]
    public void CityGuardIsTakenWhenNoQuestIsOffered()
    {
        var cody = Started("Cody", s => { s.TownWatch = true; s.TownWatchHours = 2; });
        try
        {
            Pump(() => cody.CurrentAction == ActionType.Work, 20);
            // WorkHours follows TownWatchHours, which is 2 here.
            Assert.Equal(2, cody.WorkHours);
        }
        finally
        {
            cody.stop();
            cody.CancelAction();
        }
    }

    [Fact]
    public void DungeonsOnFightsTheLowestFreeDungeon()
    {
        var dana = Started("Dana", s => s.Dungeon = true);
        try
        {
            Pump(() => dana.DungeonCollection.Dungeons[DungeonType.Cellar].Level == 1, 20);
            // Only the cellar was fought, so the mine stays at level 0.
            Assert.Equal(0, dana.DungeonCollection.Dungeons[DungeonType.Mine].Level);
        }
        finally { dana.stop(); }
    }

    [Fact]
    public void ThePortalWaitsForTheQuestsWithPortalAfterQuests()
    {
        var paul = Started("Paul", s => { s.Portal = true; s.PortalAfterQuests = true; });
        try
        {
            // A portal attack recorded within the last two days marks the portal as fought.
            Pump(() => paul.LastClassPortalAttackDay > DateTime.Today.AddDays(-2), 30);
            var entries = paul.Log.GetEntries().Select(e => e.Entry).Where(e => e.StartsWith("Quest") || e.StartsWith("Dungeon")).ToArray();
            // "Quest started" is 13 characters and "Dungeon Portal" is 14, so the cut removes the
            // details; two quests come before the portal.
            Assert.Equal(new[] { "Quest started", "Quest started", "Dungeon Portal" }, entries.Select(e => e.Substring(0, e.StartsWith("Quest") ? 13 : 14)));
        }
        finally { paul.stop(); }
    }

    [Fact]
    public void TheDungeonChoiceLeavesOutIgnoredDungeonsAndMonstersOutsideTheLevelLimits()
    {
        // Dana is reused if an earlier test left her; otherwise she is started with default
        // settings.
        var dana = Bot.CurrentBot.findAccount(Account.getIdentifier(_server.Server, "Dana")) ?? Started("Dana", s => { });
        // The loop is stopped, so only the direct NextDungeon calls below choose a dungeon.
        dana.stop();
        dana.Send(new PollCommand());
        var settings = dana.Settings;
        settings.DungeonIgnoreList = new List<LocalizedEnum<DungeonType>> { DungeonType.Cellar, DungeonType.Mine };
        // With both dungeons ignored, nothing is left to choose.
        Assert.Null(dana.DungeonTasker.NextDungeon());
        settings.DungeonIgnoreList = new List<LocalizedEnum<DungeonType>>();
        settings.DungeonMinLevelDiffEnabled = true;
        settings.DungeonMinLevelDiff = 0;
        // Once the minimum level difference of 0 is enabled, the mine is chosen.
        Assert.Equal(DungeonType.Mine, dana.DungeonTasker.NextDungeon()?.Type);
        settings.DungeonMaxLevelDiffEnabled = true;
        // Enabling the maximum difference as well leaves no monster within the limits.
        Assert.Null(dana.DungeonTasker.NextDungeon());
    }

    [Fact]
    public void GuildRegistersForTheComingAttackAndFightsTheGuildPortal()
    {
        var gil = Started("Gil", s => { s.GuildFights = true; s.GuildFightsAttack = true; s.GuildPortal = true; });
        try
        {
            // The test waits for both the registration for the coming attack and the guild portal
            // fight.
            Pump(() => gil.AttackStatus == AttackState.FightRegistered && gil.PortalFought, 20);
            Assert.Equal(1, gil.GuildPortal.Level);
        }
        finally { gil.stop(); }
    }

    [Fact]
    public void FortressGathersUpgradesTrainsAndSearchesGems()
    {
        var fritz = Started("Fritz", s =>
        {
            s.GatherFortressItems = FortressResourceType.Wood;
            s.UpgradeFortressBuilding = true;
            s.BuildFortressSoldier = true;
            s.FortressSearchGems = true;
            s.FortressSearchGemsEnableSkip = true;
        });
        try
        {
            // The test waits until a gem search has a finish time and 20 soldiers are trained.
            Pump(() => fritz.Fortress.GemSearchFinish != default && fritz.Soldiers == 20, 20);
            Assert.Equal(FortressBuildingType.Fortress, fritz.Fortress.CurrentBuildingUpgrade);
            // 1000 wood, 600 gathered, 400 for the upgrade, 10 soldiers at 10.
            Assert.Equal(1100, fritz.FortressRessourcesWood);
            Assert.Equal(4, fritz.Fortress.Units[FortressUnitType.Magician].Count);
            // The hour-long search is skipped for the one mushroom and the next one started.
            var first = fritz.Fortress.GemSearchFinish;
            Pump(() => fritz.Mushrooms == 0 && fritz.Fortress.GemSearchFinish > first, 20);
        }
        finally { fritz.stop(); }
    }

    [Fact]
    public void TheLuckyWheelSpinsFreeThenForCoinsAboveThoseKept()
    {
        var lucy = Started("Lucy", s => { s.LuckyTurn = true; s.MaxLuckyTurnsPerDay = 5; s.MinLuckyCoins = 1; });
        try
        {
            // Spinning stops after 3 spins, below the daily 5, with the one kept lucky coin left
            // unspent.
            Pump(() => lucy.WheelOfFortuneSpins == 3, 20);
            Assert.Equal(1, lucy.LuckyCoins);
            Assert.Equal(150, lucy.Gold);
        }
        finally { lucy.stop(); }
    }

    [Fact]
    public void AMountIsBoughtTheNextLowerOneWhenMushroomsAreTooFew()
    {
        var milo = Started("Milo", s => { s.BuyMount = true; s.Mount = Mount.Griffin; s.BuyLowerMountWhenMushroomsTooLow = true; s.KeepGold = 400; });
        try
        {
            // A griffin is wanted, but with too few mushrooms the next lower mount, the tiger, is
            // bought for more than 13 days; gold stays at 500, above the 400 kept.
            Pump(() => milo.Mount == Mount.Tiger, 20);
            Assert.True(milo.MountEnd > DateTime.Now.AddDays(13));
            Assert.Equal(500, milo.Gold);
            Assert.Equal(0, milo.Mushrooms);
        }
        finally { milo.stop(); }
    }

    [Fact]
    public void TheCharacterPutsOnBuysAndEnchantsBetterItemsThenRaisesAttributesByTheRatios()
    {
        var cid = Started("Cid", s =>
        {
            s.EquipBetterItems = true;
            s.EquipCompanion = true;
            s.BuyBetterItems = true;
            s.EnchantItems = true;
            s.EquipGems = true;
            s.Skills = true;
            s.SkillType = "RATIO";
            s.SkillRatioStrength = 100;
            s.SkillRatioDexterity = s.SkillRatioIntelligence = s.SkillRatioEndurance = s.SkillRatioLuck = 0;
        });
        try
        {
            // 1000 gold: the helmet 100, two enchantments 200, then strength at 100, 110, ... 140.
            Pump(() => cid.BaseAttributes[Skilltype.Strength] == 15, 20);
            Assert.Equal(100, cid.Gold);
            Assert.Equal("Steel sword", cid.Equipment[ItemEquipPos.Weapon]?.Name);
            Assert.Equal(5, cid.Equipment[ItemEquipPos.Weapon]?.Gem?.Value);
            Assert.Equal("Iron helm", cid.Equipment[ItemEquipPos.Helmet]?.Name);
            Assert.Null(cid.Equipment[ItemEquipPos.Boots]);
            // The sword taken off goes to the companion, whose weapon slot was empty.
            Assert.Equal("Iron sword", cid.Companions?.Warrior?.Equipment[ItemEquipPos.Weapon]?.Name);
            Assert.All(cid.Equipment.Items, i => Assert.NotEqual(Enchantment.None, i.Enchantment));
            // Luck has a ratio of 0, so it stays at 10.
            Assert.Equal(10, cid.BaseAttributes[Skilltype.Luck]);
        }
        finally { cid.stop(); }
    }

    [Fact]
    public void AttributesAreBoughtAtEachTurnWithoutATimeModeThroughTheSkillTrainer()
    {
        var stan = Started("Stan", s => { s.Skills = true; s.SkillTimeMode = SkillTimeMode.None; });
        try
        {
            // Constitution rises to 11 and gold falls to 0, so the points were bought without a
            // time mode.
            Pump(() => stan.BaseAttributes[Skilltype.Constitution] == 11, 20);
            Assert.Equal(0, stan.Gold);
        }
        finally { stan.stop(); }
    }

    [Fact]
    public void PotionsOfTheKindsAndSizesSetAreBoughtAndThoseToUseUsed()
    {
        var pia = Started("Pia", s => { s.BuyBottles = true; s.BuyBottlesSmall = true; s.BuyMainPotions = true; s.BuyLuckPotions = true; s.UseBottles = true; s.UseMainPotions = true; });
        try
        {
            // The test waits until one potion is in use and one is held.
            Pump(() => pia.Potion1 != null && pia.Potions.Count == 1, 20);
            Assert.Equal(PotionType.Strength, pia.Potion1!.Type);
            Assert.Equal(PotionSize.Small, pia.Potion1.Size);
            Assert.Equal(PotionType.Luck, pia.Potions[0].Type);
            Assert.Equal(800, pia.Gold);
        }
        finally { pia.stop(); }
    }

    [Fact]
    public void PauseAndNightPauseStopTheActionsAndStoppingEndsTheLoop()
    {
        var global = GlobalSettings.Settings;
        var now = DateTime.Now.TimeOfDay;
        // Pause(10) pauses the bot before Nora starts, so no quest is logged during the 6 seconds.
        Bot.CurrentBot.Pause(10);
        var nora = Started("Nora", s => { });
        try
        {
            Thread.Sleep(6000);
            Assert.Equal(0, Logged(nora, "Quest started"));
            // The night window runs from an hour before now to an hour after; at 0:30 the % 24
            // gives 23:30 to 1:30.
            global.SleepNightStart = TimeSpan.FromHours((now.TotalHours + 23) % 24);
            global.SleepNightEnd = TimeSpan.FromHours((now.TotalHours + 1) % 24);
            // Lifting the pause leaves only the night pause in force for the next 6 seconds.
            Bot.CurrentBot.Pause(0);
            Thread.Sleep(6000);
            Assert.Equal(0, Logged(nora, "Quest started"));
            // With start and end equal, the night pause no longer holds, so quests begin.
            global.SleepNightEnd = global.SleepNightStart;
            Pump(() => Logged(nora, "Quest started") > 0, 20);
            nora.stop();
            // The count taken right after stopping must not change over the next 6 seconds.
            int quests = Logged(nora, "Quest started");
            Thread.Sleep(6000);
            Assert.Equal(quests, Logged(nora, "Quest started"));
        }
        finally
        {
            // The pause and night times are global, so they are cleared for the other tests.
            Bot.CurrentBot.Pause(0);
            global.SleepNightStart = global.SleepNightEnd = TimeSpan.Zero;
            nora.stop();
        }
    }

    [Fact]
    public void TheDungeonRuleRaisesAttributesByRatiosThatTheGlobalDungeonModifierTurnsFromEvenTo60To40()
    {
        // SkillModDungeon 0.5: strength (the warrior's main attribute) 40, constitution 30, the others 10.
        GlobalSettings.Settings.SkillModDungeon = 0.5;
        var tess = Started("Tess", s => { s.Skills = true; s.SkillType = "UNIVERSAL_DUNGEON"; s.SkillTimeMode = SkillTimeMode.None; });
        try
        {
            // The test waits until gold is spent down to 0 with luck at 3.
            Pump(() => tess.Gold == 0 && tess.BaseAttributes[Skilltype.Luck] == 3, 20);
            Assert.Equal(new long[] { 12, 3, 3, 10, 3 }, new[] { Skilltype.Strength, Skilltype.Dexterity, Skilltype.Intelligence, Skilltype.Constitution, Skilltype.Luck }.Select(s => tess.BaseAttributes[s]));
        }
        finally
        {
            tess.stop();
            // SkillModDungeon is global and is set back to 1 for the other tests.
            GlobalSettings.Settings.SkillModDungeon = 1;
        }
    }
}
