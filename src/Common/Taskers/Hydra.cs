namespace TorleLix.Common;

/// <summary>The guild's hydra of a started account, as the guild settings say.</summary>
public partial class GuildTasker
{
    /// <summary>
    /// With GuildHydra on (with GuildHydraAfterQuests only once no quest is left): a fight against the
    /// guild's hydra once the pet battle's cooldown is over; with GuildHydraRushBeforeMidnight, while
    /// the cooldown runs past midnight and fights of the day are left, each of them for a mushroom.
    /// </summary>
    public void FightHydra()
    {
        var settings = _account.Settings;
        if (!settings.GuildHydra || string.IsNullOrEmpty(_account.GuildName) || (settings.GuildHydraAfterQuests && _account.QuestsLeft))
            return;
        bool free = DateTime.Now >= _account.GuildNextFreePetBattle;
        bool rush = !free && settings.GuildHydraRushBeforeMidnight && _account.GuildNextFreePetBattle >= DateTime.Today.AddDays(1)
            && _account.GuildHydraFightsLeft > 0 && _account.Mushrooms > 0;
        if (!free && !rush)
            return;
        _account.Defer();
        var response = _account.Send(new Command("guildhydra", new { mushroom = rush }));
        if (!response.IsError)
            _account.Log.writeLog($"Hydra fought{(rush ? " for a mushroom" : "")}: {response.Data?["damage"]} damage, {response.Data?["health"]} health left (level {response.Data?["level"]})", LogWeight.Action, LogSource.CORE);
    }
}
