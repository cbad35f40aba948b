namespace TorleLix.Common;

/// <summary>The hellevator of a started account, as the city settings say.</summary>
public partial class CityTasker
{
    /// <summary>With HellevatorActive, once the character has HellevatorMinKeyCardsAmount key cards: rides the hellevator (a key card each) while more than HellevatorKeepKeyCardsAmount are left.</summary>
    public void RideHellevator()
    {
        var settings = _account.Settings;
        if (!settings.HellevatorActive || _account.HellevatorKeyCards < settings.HellevatorMinKeyCardsAmount)
            return;
        while (_account.HellevatorKeyCards > settings.HellevatorKeepKeyCardsAmount && _account.IsStarted)
        {
            _account.Defer();
            var response = _account.Send(new Command("hellevator"));
            if (response.IsError)
                return;
            _account.Log.writeLog($"Hellevator: floor {response.Data?["floor"]} {((bool?)response.Data?["won"] == true ? "won" : "lost")}, key cards left: {_account.HellevatorKeyCards}", LogWeight.Action, LogSource.CORE);
        }
    }
}
