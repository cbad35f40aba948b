namespace TorleLix.Common;

/// <summary>A kind of quest reward that the tavern prefers, in the order of the priority list.</summary>
public enum QuestPreferMode
{
    XP,
    Gold,
    Time,
    Items
}
