namespace TorleLix.Common;

public partial class GlobalSettings
{
    /// <summary>Epic items are drawn on a blue backdrop.</summary>
    public bool UseBlueBGForEpics { get => Get(true); set => Set(value); }
}
