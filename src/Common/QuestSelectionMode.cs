namespace TorleLix.Common;

/// <summary>What a quest is chosen by.</summary>
public enum QuestSelectionMode
{
    XP,
    Gold,
    Time
}
