namespace TorleLix.Common;

/// <summary>A gem in the bag or socketed into an item: it adds its value to the attribute of its kind.</summary>
public class Gem : Item
{
    public GemType GemType { get; set; }
    public int Value { get; set; }
    /// <summary>The number in the gem picture's name (itm15_N_1).</summary>
    public int GemIdentifier => (int)GemType;

    public override string ToString() => $"{GemType} +{Value}";
}
