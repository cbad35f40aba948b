namespace TorleLix.Common;

// Minimal declarations for the account window (issue 5); the guild issue brings the whole Guild.

/// <summary>A guild of the game: its name, rank and honor.</summary>
public class Guild : Trackable
{
    public string Name { get => Get(""); set => Set(value); }
    public int Rank { get => Get(0); set => Set(value); }
    public int Honor { get => Get(0); set => Set(value); }

    public override string ToString() => Name;
}

public partial class Player
{
    /// <summary>The character's guild; null when it is in none.</summary>
    public Guild? Guild { get => Get<Guild?>(null); set => Set(value); }
}
