namespace TorleLix.Common;

public partial class FightSimulator
{
    /// <summary>
    /// Simulates a guild fight: the members fight one on one, each guild's highest level first; the
    /// winner stays, the loser's next member steps in, until one guild has nobody left. A member's
    /// values are known when it has health (the program's accounts); the others stay out, or with
    /// estimate fight with health and damage per level as the known members of both guilds have on average.
    /// </summary>
    public SimulationResult SimulateGuildFight(Guild attacker, Guild defender, bool estimate, int? iterations = null)
    {
        var known = attacker.Member.Concat(defender.Member).Where(m => m.Health > 0 && m.Level > 0).ToList();
        double levels = known.Sum(m => m.Level);
        double healthPerLevel = levels == 0 ? 0 : known.Sum(m => m.Health) / levels;
        double damagePerLevel = levels == 0 ? 0 : known.Sum(m => MainAttribute(m.Class, m.Strength, m.Dexterity, m.Intelligence)) / levels;

        List<(long Health, long Damage)> Fighters(Guild guild) => guild.Member.OrderByDescending(m => m.Level)
            .Where(m => m.Health > 0 || (estimate && healthPerLevel > 0))
            .Select(m => m.Health > 0
                ? (m.Health, MainAttribute(m.Class, m.Strength, m.Dexterity, m.Intelligence))
                : ((long)(healthPerLevel * m.Level), (long)(damagePerLevel * m.Level)))
            .ToList();

        var attackers = Fighters(attacker);
        var defenders = Fighters(defender);
        int count = iterations ?? DefaultIterations;
        int won = 0;
        for (int n = 0; n < count; n++)
        {
            int i = 0, j = 0;
            while (i < attackers.Count && j < defenders.Count)
            {
                if (Fight(attackers[i].Health, attackers[i].Damage, defenders[j].Health, defenders[j].Damage))
                    j++;
                else
                    i++;
            }
            if (i < attackers.Count)
                won++;
        }
        return new SimulationResult(won, count);
    }
}
