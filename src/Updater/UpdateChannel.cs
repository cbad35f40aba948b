namespace TorleLix.Updater;

/// <summary>Which releases the update check offers.</summary>
public enum UpdateChannel
{
    Stable,
    Beta
}
