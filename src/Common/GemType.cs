namespace TorleLix.Common;

/// <summary>A gem's kind: the attribute it adds to; Choice (a star gem) adds to every attribute. One bit each, so
/// that several kinds can be chosen together (EquipGemType); no [Flags]: Mono would name a gem by every zero alias too.</summary>
public enum GemType
{
    None = 0,
    Undefined = None,
    Empty = None,
    Strength = 1,
    Dexterity = 2,
    Intelligence = 4,
    Constitution = 8,
    Endurance = Constitution,
    Luck = 16,
    SpecialGem = 32,
    Black = SpecialGem,
    Choice = 64,
    StarSkill = Choice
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
