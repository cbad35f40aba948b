namespace TorleLix.Common;

// Minimal declarations for the account window (issue 5); the character page's issue brings the items.

/// <summary>An item of the game.</summary>
public class Item
{
}

/// <summary>A character that wears items.</summary>
public interface IEquippable
{
}

