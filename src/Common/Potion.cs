namespace TorleLix.Common;

public enum PotionType
{
    Strength,
    Dexterity,
    Intelligence,
    Constitution,
    Luck,
    Life
}

public enum PotionSize
{
    Small,
    Medium,
    Large
}

/// <summary>A potion: in a potion slot until it Expires, or in the bag or the shop (with its Price).</summary>
public partial class Potion : Item
{
    public PotionType Type { get; set; }
    public PotionSize Size { get; set; }
    public DateTime Expires { get; set; }
    public long Price { get; set; }

    public override bool Equals(object? obj) => obj is Potion other && other.Type == Type && other.Size == Size && other.Expires == Expires && other.Price == Price;

    public override int GetHashCode() => ((int)Type * 8 + (int)Size) ^ Expires.GetHashCode();

    public override string ToString() => $"{Type.ToLocalizedString()} ({Size.ToLocalizedString()})";
}
