namespace TorleLix.Common;

public static class ClassTypeExtensions
{
    /// <summary>The base class of a class: warrior, mage or scout.</summary>
    public static ClassType MainClassType(this ClassType type) => type switch
    {
        ClassType.Mage or ClassType.DealsMagicDamage => ClassType.Mage,
        ClassType.Scout or ClassType.DealsPhyiscalDamage => ClassType.Scout,
        ClassType.Warrior => ClassType.Warrior,
        _ => ClassType.None
    };

    /// <summary>The kind of weapon a class carries: mages deal magic damage, scouts physical damage at range; others keep their class.</summary>
    public static ClassType WeaponClass(this ClassType type) => type.MainClassType() switch
    {
        ClassType.Mage => ClassType.DealsMagicDamage,
        ClassType.Scout => ClassType.DealsPhyiscalDamage,
        var main => main
    };

    extension(ClassType type)
    {
        public ClassConfiguration Config => ClassConfigurationProvider.Config(type);
    }
}
