/*
 * Names the kinds of rune an item can carry; Undefined is another name for None, and both are
 * zero.
 */
namespace TorleLix.Common;

public enum RuneType
{
    None = 0,
    Undefined = None,
    QuestLength = 1,
    ChanceForEpics = 2,
    ItemQuality = 3,
    QuestXp = 4,
    ExtraHp = 5,
    FireResistance = 6,
    ColdResistance = 7,
    ElectricResistance = 8,
    TotalResistance = 9,
    FireDamage = 10,
    ColdDamage = 11,
    ElectricDamage = 12
}
