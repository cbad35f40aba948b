namespace TorleLix.Common;

/// <summary>How many of the game's achievements an account owns.</summary>
public class Achievements : Trackable
{
    public int OwnedCount { get => Get(0); set => Set(value); }
    public int TotalCount { get => Get(0); set => Set(value); }
}
