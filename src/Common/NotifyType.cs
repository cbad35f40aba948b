namespace TorleLix.Common;

/// <summary>How the program notifies the user of events.</summary>
public enum NotifyType
{
    NONE,
    MAIL,
    SOUND,
    POPUP
}
