namespace TorleLix.Common;

/// <summary>The fortress resources that are gathered.</summary>
[Flags]
public enum FortressResourceType
{
    None = 0,
    Wood = 1,
    Stone = 2,
    Experience = 4
}
