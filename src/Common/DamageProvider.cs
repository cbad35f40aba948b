namespace TorleLix.Common;

/// <summary>The damage range of a hit: the weapon's range (level-sized fists without one) raised by a tenth per point of the main attribute, lowered by the defender's armor reduction.</summary>
public class DamageProvider
{
    public (double Min, double Max) CalculateDamage(RawWeapon? weapon, IFightable attacker, IFightable defender, bool critical)
    {
        var config = ClassConfigurationProvider.Config(attacker.Class);
        long main = config.MainAttribute switch
        {
            Skilltype.Strength => attacker.Strength,
            Skilltype.Dexterity => attacker.Dexterity,
            _ => attacker.Intelligence
        };
        double factor = 1 + main / 10.0;
        double reduction = defender.Level <= 0 ? 0 : Math.Min(ClassConfigurationProvider.Config(defender.Class).MaxArmorReduction,
            ClassConfigurationProvider.Config(defender.Class).ArmorMultiplier * defender.Armor / defender.Level / 100);
        double min = (weapon?.MinDmg ?? Math.Max(1, attacker.Level)) * factor * (1 - reduction);
        double max = (weapon?.MaxDmg ?? Math.Max(2, 2 * attacker.Level)) * factor * (1 - reduction);
        return critical ? (min * attacker.CritMultiplier, max * attacker.CritMultiplier) : (min, max);
    }
}
