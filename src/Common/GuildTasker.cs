namespace TorleLix.Common;

public partial class GuildTasker
{
    /// <summary>
    /// Registers the account for its guild's next fight (the server takes the attack, else the
    /// defence); with onlyBySettings only when the account's settings ask for guild fights.
    /// </summary>
    public bool RegisterForGuildFights(bool onlyBySettings)
    {
        if (onlyBySettings && !_account.Settings.GuildFights)
            return false;
        var response = _account.Send(new Command("guildregister"));
        if (response.IsError)
            return false;
        _account.Log.writeLog("Registered for the guild fight", LogWeight.Action, LogSource.CORE);
        _account.Guild?.UpdateGuild(_account);
        return true;
    }
}
