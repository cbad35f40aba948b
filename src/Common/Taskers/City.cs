namespace TorleLix.Common;

/// <summary>The city's work of a started account: the lucky wheel, as the city settings say.</summary>
public class CityTasker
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
}
