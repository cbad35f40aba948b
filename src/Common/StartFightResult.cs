namespace TorleLix.Common;

/// <summary>The server's answer to a guild attack or raid (its error type, or Success).</summary>
public enum StartFightResult
{
    Success,
    AlreadyUnderAttack,
    Expensive,
    NotFound,
    Min3000Points,
    Error
}
