/*
 * Each test turns on settings that change how a task the loop already does chooses or pays: trader
 * purchases, quest valuation and the mount floor, a gem's worth for a better item, event-aware
 * guard hours, and event-aware fortress gathering. An account is started with those settings, Pump
 * waits for the visible effect, and the resulting gold, mushrooms, bag, log or equipment is
 * asserted. Tests that end in guard duty stop the loop first and then cancel the running action.
 */
using TorleLix.Common;
using static TorleLix.Tests.AccountsTests;

namespace TorleLix.Tests;

/// <summary>The settings that change how a task the loop already does chooses or pays.</summary>
public partial class TaskTests
{
    [Fact]
    public void TheTraderBuysALifePotionWithMushroomsBrowsesForTheMainOneAndBuysItemsWithoutMushrooms()
    {
        var trudi = Started("Trudi", s =>
        {
            // The chained assignment sets all five purchase flags to true.
            s.BuyBottles = s.BuyBottlesSmall = s.BuyMainPotions = s.BuyLifePotions = s.BuyLifePotionsWithMush = true;
            s.UseMushForBrowseForBottles = 3;
            s.BuyAllItemsWithoutMushrooms = true;
            s.BuyAllItemsWithoutMushroomsMaxGoldUsage = 100;
        });
        try
        {
            Pump(() => trudi.Bag.Snapshot().Any(i => i != null), 20);
            // The life potion for 15 mushrooms, two browses (luck, life, strength), the strength potion, the boots for 10 gold.
            Assert.Equal(new[] { PotionType.Life, PotionType.Strength }, trudi.Potions.Select(p => p.Type).ToArray());
            Assert.Equal(2, Logged(trudi, "Potion shop browsed"));
            Assert.Equal(3, trudi.Mushrooms);
            Assert.Equal(790, trudi.Gold);
            Assert.Equal("Mage boots", Assert.Single(trudi.Bag.Snapshot().OfType<Item>()).Name);
        }
        finally { trudi.stop(); }
    }

    [Fact]
    public void TheQuestChoiceCountsTheItemsGoldAndGemAndTheMountIsAtLeastTheMushroomMount()
    {
        var quade = Started("Quade", s =>
        {
            s.PreferPriority = new List<QuestPreferMode> { QuestPreferMode.Gold };
            s.CalcGoldWithItems = s.CalcGemWithItems = true;
            s.BuyMount = true;
            s.Mount = Mount.Horse;
            s.MinMushMount = Mount.Griffin;
        });
        try
        {
            Pump(() => Logged(quade, "Quest started") > 0, 20);
            // Because CalcGoldWithItems and CalcGemWithItems are set, the first started quest's
            // entry ends with the item's gold worth and the gem after its gold and XP.
            Assert.EndsWith("10 gold, 5 XP, item worth 30 gold, gem 20", quade.Log.GetEntries().First(e => e.Entry.StartsWith("Quest started")).Entry);
            // The setting asks for a horse, but MinMushMount raises the purchase to a griffin,
            // which leaves 5 mushrooms.
            Assert.Equal(Mount.Griffin, quade.Mount);
            Assert.Equal(5, quade.Mushrooms);
        }
        finally { quade.stop(); }
    }

    [Fact]
    public void AGemCountsTowardABetterItemByTheManualValue()
    {
        var gemrick = Started("Gemrick", s =>
        {
            s.EquipBetterItems = true;
            s.GemValueForBetterItemEnabled = GemValueForBetterItemState.Enabled;
            s.GemValueForBetterItemsCheck = 10;
        });
        try
        {
            // Armor 10 and the gem's 10 beat the worn 15 (with the gem's own 1, or none, they would not).
            Pump(() => gemrick.Equipment[ItemEquipPos.Helmet]?.Name == "Gem helm", 20);
        }
        finally { gemrick.stop(); }
    }

    [Fact]
    public void DuringTheGoldEventTheEventAwareCityGuardIsTakenOutsideItsHours()
    {
        var now = DateTime.Now.TimeOfDay;
        var evander = Started("Evander", s =>
        {
            s.TownWatch = s.TownWatchEventAware = true;
            // From and until are the next two whole hours, so the current time is always outside
            // the window: at 14:30 they are 15:00 and 16:00, and at 23:30 the % 24 wraps them to
            // 0:00 and 1:00.
            s.TownWatchFrom = TimeSpan.FromHours(Math.Floor(now.TotalHours + 1) % 24);
            s.TownWatchUntil = TimeSpan.FromHours(Math.Floor(now.TotalHours + 2) % 24);
        });
        try
        {
            // Reaching Work despite being outside the window shows that the gold event overrode
            // the guard hours.
            Pump(() => evander.CurrentAction == ActionType.Work, 20);
        }
        finally
        {
            evander.stop();
            // The loop is stopped before the guard duty is cancelled, so no new action follows the
            // cancel.
            evander.CancelAction();
        }
    }

    [Fact]
    public void TheFortressGathersAtOnceDuringItsEventAndTheGuardLastsAsLongAsTheGemSearch()
    {
        var gustav = Started("Gustav", s =>
        {
            s.GatherFortressItems = FortressResourceType.Wood;
            // A gather time one second before midnight isn't reached during the run, so gathering
            // at once can only come from the event awareness.
            s.GatherFortressTime = new TimeSpan(23, 59, 59);
            s.FortressGatherEventAware = true;
            s.FortressSearchGems = s.FortressSearchGemsLongGuard = true;
            s.TownWatch = true;
        });
        try
        {
            Pump(() => gustav.CurrentAction == ActionType.Work, 20);
            // 600 in the mill, doubled by the event; the three-hour search makes a three-hour guard.
            Assert.Equal(2200, gustav.FortressRessourcesWood);
            Assert.Equal(3, gustav.WorkHours);
        }
        finally
        {
            gustav.stop();
            gustav.CancelAction();
        }
    }
}
