namespace TorleLix.Common;

/// <summary>What a character is busy with: the state's CurrentAction.</summary>
public enum ActionType
{
    None,
    Quest,
    Work,
    Expedition
}
