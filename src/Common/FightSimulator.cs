namespace TorleLix.Common;

/// <summary>
/// Simulates fights by the rule the game's server stand-in fights by: the character hits first, then
/// both take turns; a hit takes the main attribute of the class (Strength, Intelligence, Dexterity)
/// times a chance factor from 0.5 to 1.5 from the other's health, until one has none left.
/// </summary>
public partial class FightSimulator
{
    public const int DefaultIterations = 1000;

    private readonly Random _random = new();

    /// <param name="withCompanions">The companions fight beside the character: their health and hits add to its.</param>
    /// <param name="iterations">Fights to simulate; null for DefaultIterations.</param>
    public SimulationResult SimulateDungeon(Account player, Monster monster, bool withCompanions, int? iterations)
    {
        int count = iterations ?? DefaultIterations;
        long playerDamage = MainAttribute(player.Class, player.Strength, player.Dexterity, player.Intelligence), playerHealth = player.Health;
        if (withCompanions && player.Companions is { } companions)
            foreach (var (_, companion) in companions)
                if (companion != null)
                    (playerHealth, playerDamage) = (playerHealth + companion.Health, playerDamage + MainAttribute(companion.Class, companion.Strength, companion.Dexterity, companion.Intelligence));
        long monsterDamage = MainAttribute(monster.Class, monster.Strength, monster.Dexterity, monster.Intelligence);
        int won = 0;
        for (int i = 0; i < count; i++)
        {
            if (Fight(playerHealth, playerDamage, monster.Health, monsterDamage))
                won++;
        }
        return new SimulationResult(won, count);
    }

    private static long MainAttribute(ClassType type, long strength, long dexterity, long intelligence) => type switch
    {
        ClassType.Mage => intelligence,
        ClassType.Scout => dexterity,
        _ => strength
    };

    /// <summary>One fight; true when the first side wins.</summary>
    private bool Fight(long health, long damage, long otherHealth, long otherDamage)
    {
        for (int round = 0; round < 1000; round++)
        {
            otherHealth -= (long)(damage * (0.5 + _random.NextDouble()));
            if (otherHealth <= 0)
                return true;
            health -= (long)(otherDamage * (0.5 + _random.NextDouble()));
            if (health <= 0)
                return false;
        }
        return false;
    }
}
