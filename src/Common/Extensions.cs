namespace TorleLix.Common;

public static class Extensions
{
    public static bool IsEmpty<T>(this IEnumerable<T> items) => !items.Any();

    /// <summary>The number as shown to the user: grouped, at most two decimals (e.g. 12,345.68).</summary>
    public static string Pretty(this double value) => value.ToString("#,##0.##");

    /// <summary>True for a non-empty text of digits only.</summary>
    public static bool IsDigit(this string text) => text.Length > 0 && text.All(char.IsDigit);

    /// <summary>The exception's type, message and stack, with those of its inner exceptions.</summary>
    public static string getExceptionDetails(this Exception exception)
    {
        var details = new System.Text.StringBuilder();
        for (Exception? e = exception; e != null; e = e.InnerException)
            details.AppendLine(e.GetType().Name + ": " + e.Message).AppendLine(e.StackTrace);
        return details.ToString();
    }
}
