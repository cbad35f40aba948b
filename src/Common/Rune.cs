namespace TorleLix.Common;

/// <summary>A rune on an item: it raises what its kind names by its value in percent.</summary>
public class Rune : Item
{
    public RuneType RuneType { get; set; }
    public int Value { get; set; }
}
