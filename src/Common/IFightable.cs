/*
 * Lists the values a fight reads from a fighter. Companion implements it with fixed values for
 * reaction, resistances, portal and gladiator, and with no second weapon.
 */
namespace TorleLix.Common;

/// <summary>What a fight reads of a fighter.</summary>
public interface IFightable
{
    ClassType Class { get; }
    int Level { get; }
    long Strength { get; }
    long Dexterity { get; }
    long Intelligence { get; }
    long Constitution { get; }
    long Luck { get; }
    long Health { get; }
    int Armor { get; }
    RawWeapon? FirstWeapon { get; }
    RawWeapon? SecondWeapon { get; }
    int Reaction { get; }
    double CritMultiplier { get; }
    int LightningResistance { get; }
    int FireResistance { get; }
    int ColdResistance { get; }
    double GuildPortal { get; }
    bool IsCompanion { get; }
    int Gladiator { get; }
}
