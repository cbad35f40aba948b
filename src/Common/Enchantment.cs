/*
 * Enchantment kinds by number; Keine is a second name for None, and both are 0.
 */
namespace TorleLix.Common;

public enum Enchantment
{
    None = 0,
    Keine = None,
    SwordOfVengeance = 1,
    MariosBeard = 2,
    Boots36960Feet = 3,
    ShadowOfTheCowboy = 4,
    ThirstyWanderer = 5,
    UnholyAcquisitiveness = 6,
    GraveRobbersPrayer = 7,
    RobberBaronRitual = 8,
    AdventurersArchaeologicalAura = 9
}
