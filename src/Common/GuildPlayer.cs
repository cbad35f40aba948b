namespace TorleLix.Common;

/// <summary>A character as a member of a guild: its rank and what the guild's member list tells of it.</summary>
public class GuildPlayer : Player
{
    public GuildPlayer(Server server) : base(server) { }

    public GuildRank GuildRank { get => Get(GuildRank.None); set => Set(value); }
    public DateTime LastOnline { get => Get(DateTime.MinValue); set => Set(value); }
    public int OwnTreasureSkill { get => Get(0); set => Set(value); }
    public AttackState AttackStatus { get => Get(AttackState.None); set => Set(value); }
    /// <summary>The guild lists the member, but the character no longer exists.</summary>
    public bool NotExisting { get => Get(false); set => Set(value); }
}
