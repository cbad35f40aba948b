namespace TorleLix.Common;

/// <summary>The chance of a critical hit: five times the luck against twice the defender's level, in percent, at most 50 %.</summary>
public class CritChanceProvider
{
    public double CalculateCritChance(IFightable attacker, IFightable defender) =>
        defender.Level <= 0 ? 0 : Math.Min(0.5, attacker.Luck * 5.0 / (defender.Level * 2) / 100);
}
