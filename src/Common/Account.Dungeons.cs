using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>The account's dungeons and portals, from the server's state.</summary>
public partial class Account
{
    /// <summary>Replaced by each state the server sends, so that a change is told as "DungeonCollection".</summary>
    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public DungeonCollection DungeonCollection
    {
        get => Get(new DungeonCollection());
        set
        {
            foreach (var dungeon in value.Dungeons.Values)
                dungeon.Account = this;
            Set(value);
        }
    }

    /// <summary>End of the cooldown after a lost dungeon fight.</summary>
    public DateTime NextFreeDungeon { get => Get(DateTime.MinValue); set => Set(value); }

    /// <summary>The day of the last fight in the own portal; null while the server has not told it. HasDoneDemonPortal follows it.</summary>
    public DateTime? LastClassPortalAttackDay { get => Get<DateTime?>(null); set { Set(value); HasDoneDemonPortal = value?.Date == DateTime.Today; } }

    /// <summary>The portal can be fought once a day: from the day after the last fight.</summary>
    public DateTime NextClassPortalAttempt() => LastClassPortalAttackDay?.Date.AddDays(1) ?? DateTime.MinValue;

    public bool HasGuildPortalFought => PortalFought;
}
