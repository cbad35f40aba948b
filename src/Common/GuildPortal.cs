using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>The guild's portal: its monsters, fought by each member once a day (Account.PortalFought).</summary>
public class GuildPortal : IOpponentCollectionBase
{
    /// <summary>Monsters beaten so far.</summary>
    public int Level { get; set; }
    public bool isCompleted { get; set; }
    public Monster? CurrentMonster { get; set; }
    /// <summary>Count of its monsters, where the guild's answer tells it (else 0).</summary>
    public int Monsters { get; set; }

    public override string ToString() => TorleLix.Properties.Resources.GuildPortalName;

    /// <summary>Each state brings a new object of the account's one portal: the same while it has not advanced.</summary>
    public override bool Equals(object? obj) => obj is GuildPortal other && other.Level == Level && other.isCompleted == isCompleted;

    public override int GetHashCode() => Level;

    /// <summary>Fights the portal's current monster; the server's answer says won or lost and brings the next state.</summary>
    public static Response enter(Account account)
    {
        var response = account.Send(new Command("guildportal"));
        if (!response.IsError)
        {
            account.Log.writeLog($"{TorleLix.Properties.Resources.GuildPortalName}: {((bool?)response.Data?["won"] == true ? "won" : "lost")}", LogWeight.Action, LogSource.CORE);
            account.Guild?.UpdateGuild(account);
        }
        return response;
    }
}

public partial class Account
{
    /// <summary>The portal of the account's guild, from the state.</summary>
    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public GuildPortal GuildPortal { get => Get(new GuildPortal()); set => Set(value); }
}
