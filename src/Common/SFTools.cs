namespace TorleLix.Common;

/// <summary>How the pages write numbers and times.</summary>
public static class SFTools
{
    /// <summary>A number with group separators, e.g. 1234567 → "1,234,567".</summary>
    public static string Pretty(this long value) => value.ToString("#,##0");

    public static string Pretty(this int value) => ((long)value).Pretty();

    /// <summary>Hours, minutes and seconds, e.g. "01:02:03"; a time past (negative) shows as "-".</summary>
    public static string FormatHMT(this TimeSpan time) =>
        time <= TimeSpan.Zero ? "-" : $"{(int)time.TotalHours:00}:{time.Minutes:00}:{time.Seconds:00}";

    /// <summary>Seconds as minutes, e.g. 90 → "1 min 30 s", or without the seconds "2 min" (rounded up).</summary>
    public static string sectomin(this double seconds, bool withSeconds)
    {
        var time = TimeSpan.FromSeconds(Math.Max(0, seconds));
        int minutes = (int)time.TotalMinutes;
        if (withSeconds)
            return time.Seconds == 0 ? $"{minutes} min" : $"{minutes} min {time.Seconds} s";
        return $"{(int)Math.Ceiling(time.TotalMinutes)} min";
    }
}
