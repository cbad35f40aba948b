/*
 * Maps a class to one of three shared configurations by its main class type. Any main type other
 * than Mage or Scout, including none, gets the Warrior configuration.
 */
namespace TorleLix.Common;

public static class ClassConfigurationProvider
{
    private static readonly ClassConfiguration Warrior = new(Skilltype.Strength, 1, 0.5, 1, 5);
    private static readonly ClassConfiguration Mage = new(Skilltype.Intelligence, 1, 0.1, 1, 2);
    private static readonly ClassConfiguration Scout = new(Skilltype.Dexterity, 1, 0.25, 1, 4);

    public static ClassConfiguration Config(ClassType type) => type.MainClassType() switch
    {
        ClassType.Mage => Mage,
        ClassType.Scout => Scout,
        _ => Warrior
    };
}
