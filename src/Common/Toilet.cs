namespace TorleLix.Common;

// Minimal declarations for the account window (issue 5); the character page's issue brings the toilet.

/// <summary>The toilet of an account: its aura and mana, and whether a sacrifice is left today.</summary>
public class Toilet : Trackable
{
    public bool HasSacrificesLeft { get => Get(false); set => Set(value); }
    public int AuraLevel { get => Get(0); set => Set(value); }
    public int ManaNow { get => Get(0); set => Set(value); }
    public int ManaMaximum { get => Get(0); set => Set(value); }
}

public partial class Account
{
    public Toilet Toilet { get; } = new();
}
