namespace TorleLix.Common;

/// <summary>The game's running events that change rules (e.g. the witch's price during the satyr dance).</summary>
[Flags]
public enum EventEffect
{
    None = 0,
    SatyrDance = 1,
    /// <summary>The gold event: the city guard pays double.</summary>
    Gold = 2,
    /// <summary>The fortress event: gathering brings double.</summary>
    Fortress = 4
}
