namespace TorleLix.Common;

// Minimal declarations for the account window (issue 5); the character page's issue brings the events.

/// <summary>The effects of the game's running events.</summary>
[Flags]
public enum EventEffect
{
    None = 0,
    SatyrDance = 1
}

public partial class Account
{
    public EventEffect EventEffects { get => Get(EventEffect.None); set => Set(value); }
}
