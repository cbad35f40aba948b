namespace TorleLix.Common;

/// <summary>The mounts that can be bought in the city.</summary>
public enum Mount
{
    Cow = 1,
    Horse = 2,
    Tiger = 3,
    Griffin = 4,
    Unicorn = 5
}
