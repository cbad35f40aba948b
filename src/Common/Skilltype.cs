namespace TorleLix.Common;

/// <summary>The five attributes of a character (Stamina is Constitution).</summary>
public enum Skilltype
{
    None = 0,
    Strength = 1,
    Dexterity = 2,
    Intelligence = 3,
    Constitution = 4,
    Stamina = Constitution,
    Luck = 5,
    /// <summary>A main attribute that is intelligence or luck.</summary>
    IntelligenceOrLuck = 6
}
