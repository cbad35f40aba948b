namespace TorleLix.Common;

/// <summary>The kinds of fight a guild takes part in.</summary>
public enum GuildRaidType
{
    Attack,
    Defense,
    Raid
}
