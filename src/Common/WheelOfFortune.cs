using System.ComponentModel;

namespace TorleLix.Common;

/// <summary>The wheel of fortune of an account: its lucky coins and spins of today, told as the account's state changes.</summary>
public class WheelOfFortune : Trackable
{
    private readonly Account _account;

    public WheelOfFortune(Account account)
    {
        _account = account;
        account.PropertyChanged += Account_PropertyChanged;
    }

    public int LuckyCoins => _account.LuckyCoins;
    public int LuckyTurnsToday => _account.WheelOfFortuneSpins;
    public int MaxLuckyTurnsPerDay { get => Get(0); set => Set(value); }

    private void Account_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName is nameof(Account.LuckyCoins) or "")
            OnPropertyChanged(nameof(LuckyCoins));
        if (e.PropertyName is nameof(Account.WheelOfFortuneSpins) or "")
            OnPropertyChanged(nameof(LuckyTurnsToday));
    }
}
