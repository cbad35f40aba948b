namespace TorleLix.Common;

/// <summary>The game's running events that change rules (e.g. the witch's price during the satyr dance).</summary>
[Flags]
public enum EventEffect
{
    None = 0,
    SatyrDance = 1
}
