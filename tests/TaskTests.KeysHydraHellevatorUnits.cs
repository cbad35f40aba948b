/*
 * Four tests start an account, each with one group of settings, and wait through Pump until its
 * state shows that task done. Each then checks counts, levels, bag contents or log entries against
 * the character that tests/world.json gives that name. Every test stops its account in finally, so
 * a failing assertion doesn't leave its loop running into later tests.
 */
using TorleLix.Common;
using static TorleLix.Tests.AccountsTests;

namespace TorleLix.Tests;

/// <summary>The started account's dungeon keys, guild hydra, hellevator and fortress units' levels.</summary>
public partial class TaskTests
{
    [Fact]
    public void DungeonKeysAreSoldFromTheLevelSet()
    {
        // Keys are to be sold from level 30. The run counts as done when gold reaches 70, with
        // exactly two sale entries logged and the copper ring still at bag position 1.
        var kaspar = Started("Kaspar", s => { s.DungeonSellKeyLevelEnabled = true; s.DungeonSellKeyLevel = 30; });
        try
        {
            Pump(() => kaspar.Gold == 70, 20);
            Assert.Equal("Copper ring", kaspar.Bag[new BagPosition(1)]?.Name);
            Assert.Equal(2, Logged(kaspar, "Dungeon key sold"));
        }
        finally { kaspar.stop(); }
    }

    [Fact]
    public void TheHydraIsFoughtAfterTheQuestsThenForAMushroomWhenItsCooldownRunsPastMidnight()
    {
        var hedda = Started("Hedda", s => { s.GuildHydra = true; s.GuildHydraAfterQuests = true; s.GuildHydraRushBeforeMidnight = true; });
        try
        {
            // One fight left and no mushrooms means that both the plain fight and the
            // mushroom-paid fight happened.
            Pump(() => hedda.GuildHydraFightsLeft == 1 && hedda.Mushrooms == 0, 20);
            var entries = hedda.Log.GetEntries().Select(e => e.Entry).Where(e => e.StartsWith("Quest started") || e.StartsWith("Hydra")).ToArray();
            // Quest entries carry details after their first 13 characters, so only "Quest started"
            // is compared, while hydra entries are compared whole; their order shows the hydra
            // waited for the quest.
            Assert.Equal(new[] { "Quest started", "Hydra fought: 100 damage, 900 health left (level 1)", "Hydra fought for a mushroom: 100 damage, 800 health left (level 1)" },
                entries.Select(e => e.StartsWith("Quest") ? e.Substring(0, 13) : e));
        }
        finally { hedda.stop(); }
    }

    [Fact]
    public void TheHellevatorIsRiddenFromTheKeyCardsNeededDownToThoseKept()
    {
        var elvin = Started("Elvin", s => { s.HellevatorActive = true; s.HellevatorMinKeyCardsAmount = 4; s.HellevatorKeepKeyCardsAmount = 1; });
        try
        {
            Pump(() => elvin.HellevatorKeyCards == 1, 20);
            // The extra second shows that riding stopped at the kept card instead of merely
            // passing through 1 on the way down.
            Thread.Sleep(1000);
            Assert.Equal(1, elvin.HellevatorKeyCards);
            Assert.Equal(3, Logged(elvin, "Hellevator: floor"));
        }
        finally { elvin.stop(); }
    }

    [Fact]
    public void TheChosenFortressUnitsAreUpgradedWhileTheStockPays()
    {
        var ulrich = Started("Ulrich", s => { s.UpgradeFortressSoldier = true; s.UpgradeFortressMagician = true; });
        try
        {
            var units = ulrich.Fortress.Units;
            Pump(() => units[FortressUnitType.Soldier].Level == 2 && units[FortressUnitType.Magician].Level == 2, 20);
            // The archer was not chosen, so it stays at level 1 while the other two rise.
            Assert.Equal(1, units[FortressUnitType.Archer].Level);
            Assert.Equal(400, ulrich.Gold);
            Assert.Equal(800, ulrich.FortressRessourcesWood);
        }
        finally { ulrich.stop(); }
    }
}
