namespace TorleLix.Common;

/// <summary>Marks the kinds of mail the program may delete.</summary>
[AttributeUsage(AttributeTargets.Field)]
public class DeletableAttribute : Attribute
{
}

/// <summary>The kind of a mail, as the game's server names it.</summary>
public enum MessageType
{
    UndefinedMessage,
    [Deletable] DirectMessage,
    [Deletable] GuildMessage,
    GuildInvitation,
    [Deletable] Information,
    [Deletable] Battled,
    [Deletable] Defended
}

public static class MessageTypeExtensions
{
    public static bool IsDeletable(this MessageType type) =>
        typeof(MessageType).GetField(type.ToString())?.IsDefined(typeof(DeletableAttribute), false) ?? false;
}
