namespace TorleLix.Common;

public static class DoubleExtensions
{
    /// <summary>The value rounded to the given decimals (e.g. 45.678.Round(2) is 45.68).</summary>
    public static double Round(this double value, int digits) => Math.Round(value, digits);
}
