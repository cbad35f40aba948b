namespace TorleLix.Common;

public partial class Account
{
    /// <summary>Fights of the guild's hydra left today (GuildNextFreePetBattle: when the next one is free).</summary>
    public int GuildHydraFightsLeft { get => Get(0); set => Set(value); }

    [ThreadStatic]
    private static bool _loadingGuild;

    /// <summary>The character's guild (by its state's GuildName), read from the server when first asked for.</summary>
    public override Guild? Guild
    {
        get
        {
            if (string.IsNullOrEmpty(GuildName))
                return null;
            var guild = Common.Guild.Get(Server, GuildName);
            // Reading the guild sends a command whose answer raises PropertyChanged, whose handlers
            // may ask for the guild again: that inner read does not load it a second time.
            if (!guild.IsLoaded && IsLoggedIn && !_loadingGuild)
            {
                _loadingGuild = true;
                try { guild.UpdateGuild(this); }
                finally { _loadingGuild = false; }
            }
            if (guild.Portal.Monsters == 0)
                guild.Portal = GuildPortal;
            else
                guild.Portal.CurrentMonster ??= GuildPortal.CurrentMonster;
            return guild;
        }
    }

}
