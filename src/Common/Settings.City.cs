/*
 * Holds the account's city options, each read through Get with its default and stored through Set.
 */
namespace TorleLix.Common;

/// <summary>The account's city settings: city guard, mount, lucky turn, hellevator, rewards, webshop.</summary>
public partial class Settings
{
    public bool TownWatch { get => Get(false); set => Set(value); }
    public TimeSpan TownWatchFrom { get => Get(TimeSpan.Zero); set => Set(value); }
    /// <summary>
    /// With TownWatchFrom at TimeSpan.Zero, this default of 23:59:59 makes the window cover the
    /// whole day, up to its last second.
    /// </summary>
    public TimeSpan TownWatchUntil { get => Get(new TimeSpan(23, 59, 59)); set => Set(value); }
    public int TownWatchHours { get => Get(1); set => Set(value); }
    public bool NoTownWatchBeforeTenArenaWins { get => Get(false); set => Set(value); }
    public bool TownWatchEventAware { get => Get(false); set => Set(value); }
    public bool BuyMount { get => Get(false); set => Set(value); }
    /// <summary>
    /// The type is written as Common.Mount because the property's own name, Mount, would otherwise
    /// hide it. The default is Griffin, and null can also be stored.
    /// </summary>
    public Mount? Mount { get => Get<Mount?>(Common.Mount.Griffin); set => Set(value); }
    public bool ExcludeMountFromSave { get => Get(false); set => Set(value); }
    public bool ExcludeMountFromSaveMushrooms { get => Get(false); set => Set(value); }
    public bool BuyLowerMountWhenMushroomsTooLow { get => Get(false); set => Set(value); }
    public bool LuckyTurn { get => Get(false); set => Set(value); }
    /// <summary>
    /// By default this allows one turn a day and sets a minimum of 5 coins.
    /// </summary>
    public int MaxLuckyTurnsPerDay { get => Get(1); set => Set(value); }
    public int MinLuckyCoins { get => Get(5); set => Set(value); }
    public bool LuckyTurnForMush { get => Get(false); set => Set(value); }
    public bool HellevatorActive { get => Get(false); set => Set(value); }
    /// <summary>
    /// The minimum defaults to 5 key cards and the kept amount to 0.
    /// </summary>
    public int HellevatorMinKeyCardsAmount { get => Get(5); set => Set(value); }
    public int HellevatorKeepKeyCardsAmount { get => Get(0); set => Set(value); }
    public bool OpenRewardMail { get => Get(false); set => Set(value); }
    public bool OpenTaskRewards { get => Get(false); set => Set(value); }
    public bool CollectAdventCalendar { get => Get(false); set => Set(value); }
    /// <summary>
    /// Defaults to CalendarCollection.All, wrapped in a LocalizedEnum.
    /// </summary>
    public LocalizedEnum<CalendarCollection> CalendarCollect { get => Get(new LocalizedEnum<CalendarCollection>(CalendarCollection.All)); set => Set(value); }
    public bool CollectFreeMushroom { get => Get(false); set => Set(value); }
}
