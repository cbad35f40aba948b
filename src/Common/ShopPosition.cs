namespace TorleLix.Common;

/// <summary>An offer of a shop by its zero-based index.</summary>
public readonly record struct ShopPosition(int RawIndex);
