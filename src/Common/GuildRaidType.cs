namespace TorleLix.Common;

/// <summary>The kinds of fight a guild takes part in.</summary>
public enum GuildRaidType
{
    Attack,
    Defense,
    Raid
}

public static class GuildRaidTypeExtensions
{
    /// <summary>The kind of fight's text from the core's resources (key GuildRaidType_VALUE), else its name.</summary>
    public static string ToLocalizedString(this GuildRaidType type) => ((Enum)type).ToLocalizedString();
}
