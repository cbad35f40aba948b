using System.Globalization;

namespace TorleLix.Common;

/// <summary>Numbers as the program shows them: grouped thousands, no decimals.</summary>
public static class NumberExtensions
{
    public static string Pretty(this long value) => value.ToString("N0", CultureInfo.CurrentCulture);
    public static string Pretty(this int value) => value.ToString("N0", CultureInfo.CurrentCulture);
    public static string Pretty(this double value) => Math.Round(value).ToString("N0", CultureInfo.CurrentCulture);
}
