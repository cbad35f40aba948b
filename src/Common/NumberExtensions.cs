namespace TorleLix.Common;

// Minimal declarations for the account window (issue 5); the character page's issue brings the number extensions.

public static class NumberExtensions
{
    /// <summary>The number grouped by thousands in the current culture, e.g. 1,234,567.</summary>
    public static string Pretty(this long value) => value.ToString("#,##0");
}
