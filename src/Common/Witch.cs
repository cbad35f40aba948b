namespace TorleLix.Common;

// Minimal declarations for the account window (issue 5); the character page's issue brings the witch.

/// <summary>The witch of a server and what her cauldron needs.</summary>
public class Witch
{
    public State Requirement(int level, bool danceActive) => new State.Locked();

    public abstract record State
    {
        public sealed record Locked : State;
        public sealed record Bubbling : State;
        public sealed record AllItems : State;
        public sealed record NeedsItem(ItemType Item, double Progress) : State;
    }
}

public partial class Server
{
    public Witch Witch { get; } = new();
}
