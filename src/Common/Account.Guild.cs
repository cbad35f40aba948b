namespace TorleLix.Common;

public partial class Account
{
    /// <summary>The character's guild (by its state's GuildName), read from the server when first asked for.</summary>
    public override Guild? Guild
    {
        get
        {
            if (string.IsNullOrEmpty(GuildName))
                return null;
            var guild = Common.Guild.Get(Server, GuildName);
            if (!guild.IsLoaded && IsLoggedIn)
                guild.UpdateGuild(this);
            guild.Portal = GuildPortal;
            return guild;
        }
    }

}
