namespace TorleLix.Common;

// Minimal declarations for the account window (issue 5); the character page's issue brings the shops.

/// <summary>The magic shop of an account.</summary>
public class CharmStore
{
    public void Browse()
    {
    }
}

public partial class Account
{
    public CharmStore? CharmStore { get; set; }
}
