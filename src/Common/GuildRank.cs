namespace TorleLix.Common;

/// <summary>A member's rank in a guild, lowest first, so ranks compare by value (GuildLeader highest).</summary>
public enum GuildRank
{
    None,
    HonoraryKnight,
    Knight,
    Deputie,
    Member,
    GuildSecondLeader,
    GuildLeader
}
