namespace TorleLix.Common;

/// <summary>What an upgrade or a training costs; the amounts are kept per type (gold in copper, time in seconds).</summary>
public enum CostType
{
    Wood,
    Stone,
    Gold,
    Souls,
    /// <summary>Seconds the upgrade or training takes.</summary>
    Duration,
    /// <summary>The same seconds, as the underworld page names them.</summary>
    Time = Duration
}
