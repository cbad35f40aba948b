namespace TorleLix.Common;

// Minimal declarations for the account window (issue 5); the character page's issue brings the bag.

/// <summary>The bag of an account.</summary>
public class Bag
{
    public override string ToString() => "-";
}

public partial class Account
{
    public Bag Bag { get; } = new();
}
