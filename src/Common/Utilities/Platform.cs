namespace TorleLix.Utilities;

/// <summary>What the platform the program runs on can do.</summary>
public static class Platform
{
    public static bool RunningOnMono { get; } = Type.GetType("Mono.Runtime") != null;

    public static bool RunningOnWindows { get; } = Environment.OSVersion.Platform == PlatformID.Win32NT;

    /// <summary>False on Windows before 8 (6.2); other systems count as recent.</summary>
    public static bool RecentPlatform => !RunningOnWindows || Environment.OSVersion.Version >= new Version(6, 2);

    /// <summary>Owner-drawn skins need Windows' own controls.</summary>
    public static bool ApplicationSkinSupport => !RunningOnMono;

    public static bool HttpsSupport => true;

    public static bool GdiPlusSupport => true;
}
