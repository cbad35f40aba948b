namespace TorleLix.Common;

/// <summary>The city's work of a started account: the lucky wheel and the mount, as the city settings say.</summary>
public partial class CityTasker
{
    private readonly Account _account;

    public CityTasker(Account account) { _account = account; }

    /// <summary>
    /// With LuckyTurn on, spins the wheel while today's spins are fewer than MaxLuckyTurnsPerDay:
    /// the first of the day is free, then each costs a lucky coin as long as more than
    /// MinLuckyCoins are left, or with LuckyTurnForMush a mushroom.
    /// </summary>
    public void Work()
    {
        var settings = _account.Settings;
        if (settings.BuyMount && settings.Mount is { } mount && (_account.Mount == null || _account.MountEnd < DateTime.Now))
            BuyMount(settings.MinMushMount > mount ? settings.MinMushMount.Value : mount);
        while (settings.LuckyTurn && _account.IsStarted && _account.WheelOfFortuneSpins < settings.MaxLuckyTurnsPerDay)
        {
            bool free = _account.WheelOfFortuneSpins == 0 || _account.LuckyCoins > settings.MinLuckyCoins;
            if (!free && !(settings.LuckyTurnForMush && _account.Mushrooms > 0))
                return;
            _account.Defer();
            var response = _account.Send(new Command("spin", new { mushroom = !free }));
            if (response.IsError)
                return;
            _account.Log.writeLog("Lucky wheel: " + response.Data, LogWeight.Action, LogSource.CORE);
        }
    }

    /// <summary>
    /// Buys the mount, with the gold beyond KeepGold (all of it with ExcludeMountFromSave); when the
    /// server refuses it for want of mushrooms, with BuyLowerMountWhenMushroomsTooLow the next lower ones;
    /// none below MinMushMount (which is bought instead of a lower Mount).
    /// </summary>
    public void BuyMount(Mount mount)
    {
        var settings = _account.Settings;
        long maxGold = settings.ExcludeMountFromSave ? _account.Gold : _account.EffectiveGold;
        for (var next = mount; next >= (settings.MinMushMount ?? Mount.Cow) && _account.IsStarted; next--)
        {
            _account.Defer();
            var response = _account.Send(new Command("buymount", new { mount = next.ToString(), maxGold }));
            if (!response.IsError)
            {
                _account.Log.writeLog("Mount bought: " + next.ToLocalizedString(), LogWeight.Action, LogSource.CORE);
                return;
            }
            if (response.Error != "NoMushrooms" || !settings.BuyLowerMountWhenMushroomsTooLow)
                return;
        }
    }
}
