using System.Globalization;

namespace TorleLix.Common;

/// <summary>The languages the program offers.</summary>
public static class SupportedLanguage
{
    public static readonly string[] Codes = { "cs", "de", "en", "es", "fr", "hu", "it", "pl", "pt", "ru", "tr" };

    public static List<CultureInfo> SortedByNativeName() => All().OrderBy(c => c.NativeName, StringComparer.CurrentCultureIgnoreCase).ToList();

    public static List<CultureInfo> SortedByDisplayName() => All().OrderBy(c => c.DisplayName, StringComparer.CurrentCultureIgnoreCase).ToList();

    private static IEnumerable<CultureInfo> All() => Codes.Select(c => new CultureInfo(c));
}
