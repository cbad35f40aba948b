namespace TorleLix.GUI.Controls;

/// <summary>The parts the guild window shows.</summary>
[Flags]
public enum GuildWindowParts
{
    None = 0,
    GuildList = 1,
    MemberList = 2,
    Chat = 4,
    Details = 8
}
