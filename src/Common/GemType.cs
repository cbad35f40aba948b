namespace TorleLix.Common;

/// <summary>The kind of a gem; flags, so that several kinds can be chosen together (EquipGemType).</summary>
[Flags]
public enum GemType
{
    None = 0,
    Strength = 1,
    Dexterity = 2,
    Intelligence = 4,
    Endurance = 8,
    Luck = 16,
    Black = 32
}
