namespace TorleLix.Common;

/// <summary>A guild's portal: its monsters are fought one after the other, each member once a day.</summary>
public class GuildPortal : Trackable
{
    public GuildPortal(Guild guild) { Guild = guild; }

    public Guild Guild { get; }
    /// <summary>The monster fought next (1-based).</summary>
    public int CurrentMonster { get => Get(1); set => Set(value); }
    public int MonsterCount { get => Get(50); set => Set(value); }
    public bool isCompleted => CurrentMonster > MonsterCount;

    /// <summary>The account fights the portal's current monster; its guild's portal follows.</summary>
    public static Response enter(Account account)
    {
        var response = account.Send(new Command("guildportal"));
        if (!response.IsError)
        {
            account.Log.writeLog("Guild portal fought", LogWeight.Action, LogSource.CORE);
            account.Guild?.UpdateGuild(account);
        }
        return response;
    }

    public override string ToString() => isCompleted ? "Guild portal (completed)" : $"Guild portal ({CurrentMonster}/{MonsterCount})";
}
