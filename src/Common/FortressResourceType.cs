namespace TorleLix.Common;

/// <summary>What the fortress's buildings produce; as flags, a set of them (what the settings gather).</summary>
[Flags]
public enum FortressResourceType
{
    None = 0,
    Wood = 1,
    Stone = 2,
    Experience = 4
}
