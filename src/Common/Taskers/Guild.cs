namespace TorleLix.Common;

/// <summary>The guild's work of a started account: registering for the guild's fights, the guild portal.</summary>
public partial class GuildTasker
{
    /// <summary>How often a started account reads its guild again for new fights.</summary>
    public static readonly TimeSpan GuildReadInterval = TimeSpan.FromMinutes(5);

    private DateTime _guildRead;

    /// <summary>Registers the character for its guild's next fight: the attack (or raid), else the defence.</summary>
    public Response RegisterForGuildFights(bool attack)
    {
        var response = _account.Send(new Command("guildregister", new { attack }));
        if (!response.IsError)
            _account.Log.writeLog("Registered for the guild fight", LogWeight.Action, LogSource.CORE);
        return response;
    }

    /// <summary>With GuildFights on: registers for the guild's coming attack (GuildFightsAttack), raid (GuildFightsRaid) or defence (GuildFightsDef) while not registered.</summary>
    public void Work()
    {
        var settings = _account.Settings;
        if (!settings.GuildFights || _account.AttackStatus != AttackState.None || _account.Guild is not { } guild)
            return;
        var now = DateTime.Now;
        if (now - _guildRead > GuildReadInterval)
        {
            _guildRead = now;
            guild.UpdateGuild(_account);
        }
        bool attack = guild.NextFight > now && (guild.IsRaid ? settings.GuildFightsRaid : settings.GuildFightsAttack);
        if (attack || (settings.GuildFightsDef && guild.NextDefense > now))
        {
            _account.Defer();
            RegisterForGuildFights(attack);
        }
    }

    /// <summary>With GuildPortal on: the guild portal's fight of the day (with GuildPortalAfterQuests only once no quest is left).</summary>
    public bool FightPortal()
    {
        var settings = _account.Settings;
        if (!settings.GuildPortal || (settings.GuildPortalAfterQuests && _account.QuestsLeft) || _account.HasGuildPortalFought
            || string.IsNullOrEmpty(_account.GuildName) || _account.GuildPortal.CurrentMonster == null)
            return false;
        _account.Defer();
        return !GuildPortal.enter(_account).IsError;
    }
}
