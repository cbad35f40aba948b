namespace TorleLix.Common;

/// <summary>When the attribute points are spent.</summary>
[Flags]
public enum SkillTimeMode
{
    None = 0,
    AfterQuest = 1,
    BeforeWork = 2
}
