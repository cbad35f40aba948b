namespace TorleLix.Common;

/// <summary>A slot of the bag by its zero-based index.</summary>
public readonly record struct BagPosition(int RawIndex);
