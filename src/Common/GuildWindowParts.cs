namespace TorleLix.Common;

/// <summary>The parts of the guild window (GlobalSettings.GuildWindowLayout holds the shown ones as flags).</summary>
[Flags]
public enum GuildWindowParts
{
    None = 0,
    GuildList = 1,
    PlayerSelect = GuildList,
    MemberList = 2,
    Chat = 4,
    Details = 8,
    All = GuildList | MemberList | Chat | Details
}
