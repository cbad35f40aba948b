/*
 * Tests of the blacksmith, the mannequin and the reward collection on accounts started with
 * TaskTests.Started. Each test turns its features on in the settings lambda, polls with Pump until
 * the expected state shows, waits a little longer so that any extra action would show, and stops
 * the account in finally.
 */
using TorleLix.Common;
using static TorleLix.Tests.AccountsTests;

namespace TorleLix.Tests;

/// <summary>The blacksmith, the mannequin and the rewards of a started account.</summary>
public partial class TaskTests
{
    [Fact]
    public void TheBlacksmithUpgradesTheStrongestItemUpToTheMaximumKeepingTheMetal()
    {
        var smith = Started("Smith", s =>
        {
            s.BlackSmithUpgradePlayer = true;
            s.BlackSmithUpgradePriority = UpgradePriority.Strongest;
            s.BlackSmithMaxUpgrades = 2;
            s.BlackSmithKeepMetal = 40;
        });
        try
        {
            // The cap (score 15) before the sword (5): 20 and 40 metal; the sword's 10 would leave less than 40.
            Pump(() => smith.Equipment[ItemEquipPos.Helmet]?.UpgradeCount == 2, 20);
            // The extra second gives a third upgrade time to show if the maximum or the kept metal
            // were ignored.
            Thread.Sleep(1000);
            Assert.Equal(40, smith.Metal);
            Assert.Equal(20, smith.Arcane);
            // The helmet's armor after its two upgrades.
            Assert.Equal(14, smith.Equipment[ItemEquipPos.Helmet]!.Armor);
            Assert.Equal(0, smith.Equipment[ItemEquipPos.Weapon]!.UpgradeCount);
            // The companion's shield is not upgraded either.
            Assert.Equal(0, smith.Companions?.Warrior?.Equipment[ItemEquipPos.Shield]?.UpgradeCount);
        }
        finally { smith.stop(); }
    }

    [Fact]
    public void TheMannequinIsDressedAndWornForItsQuestRunesUntilNoQuestIsLeft()
    {
        var manny = Started("Manny", s => { s.EquipMannequin = true; s.UseManequin = true; });
        try
        {
            Pump(() => Logged(manny, "Quest started") > 0, 20);
            // During the quest the Gold sword and Iron helm are worn, the iron sword sits on the
            // mannequin and the bag is empty.
            Assert.Equal("Gold sword", manny.Equipment[ItemEquipPos.Weapon]?.Name);
            Assert.Equal("Iron helm", manny.Equipment[ItemEquipPos.Helmet]?.Name);
            Assert.Equal("Iron sword", manny.Manequin?[ItemEquipPos.Weapon]?.Name);
            Assert.Null(manny.Bag[new BagPosition(0)]);
            Pump(() => Logged(manny, "Swapped back") > 0, 20);  // its only quest done
            // After the swap back the account wears the iron sword again.
            Assert.Equal("Iron sword", manny.Equipment[ItemEquipPos.Weapon]?.Name);
        }
        finally { manny.stop(); }
    }

    [Fact]
    public void RewardsAreCollectedAndTheCalendarLeavesWhatCalendarCollectLeavesOut()
    {
        var rewa = Started("Rewa", s =>
        {
            s.CollectAdventCalendar = true;
            s.CalendarCollect = CalendarCollection.Remove_Gems;
            s.CollectFreeMushroom = true;
            s.OpenRewardMail = true;
            s.OpenTaskRewards = true;
        });
        try
        {
            // 150 gold, one mushroom and one opened calendar door mark the expected rewards as
            // collected.
            Pump(() => rewa.Gold == 150 && rewa.Mushrooms == 1 && rewa.AdventCalendar?.Opened == 1, 20);
            // Six more seconds let any further collection show.
            Thread.Sleep(6000);
            // With Remove_Gems, nothing from the calendar is left in the bag and the gold stays at
            // 150.
            Assert.Null(rewa.Bag[new BagPosition(0)]);
            Assert.Equal(150, rewa.Gold);
            Assert.Equal(0, rewa.UnreadMessages);
            // Only the first task's reward is collected.
            Assert.Equal(new[] { true, false }, rewa.Tasks.Select(t => t.Collected));
            Assert.DoesNotContain(rewa.Log.GetEntries(), e => e.Entry.Contains("refused"));
        }
        finally { rewa.stop(); }
    }
}
