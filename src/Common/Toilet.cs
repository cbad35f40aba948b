namespace TorleLix.Common;

/// <summary>The account's toilet: one item a day may be thrown in.</summary>
public record Toilet
{
    public bool Used { get; set; }
    public bool HasSacrificesLeft => !Used;
}
