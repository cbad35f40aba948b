namespace TorleLix.Common;

/// <summary>A gem's kind: the attribute it adds to; Choice (a star gem) adds to every attribute.</summary>
public enum GemType
{
    None = 0,
    Undefined = None,
    Empty = None,
    Strength = 1,
    Dexterity = 2,
    Intelligence = 3,
    Constitution = 4,
    Luck = 5,
    Choice = 6,
    StarSkill = Choice,
    SpecialGem = 7
}

public static class GemTypeExtensions
{
    /// <summary>The attribute a gem adds to; gems that add to none or to all give Skilltype.None.</summary>
    public static Skilltype ToSkillType(this GemType type) => type switch
    {
        GemType.Strength => Skilltype.Strength,
        GemType.Dexterity => Skilltype.Dexterity,
        GemType.Intelligence => Skilltype.Intelligence,
        GemType.Constitution => Skilltype.Constitution,
        GemType.Luck => Skilltype.Luck,
        _ => Skilltype.None
    };
}
