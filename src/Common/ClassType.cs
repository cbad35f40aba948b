namespace TorleLix.Common;

/// <summary>A character's class; DealsMagicDamage and DealsPhyiscalDamage name the kind of weapon a class carries.</summary>
public enum ClassType
{
    None = 0,
    ClassUnknown = None,
    Warrior = 1,
    Mage = 2,
    Scout = 3,
    DealsMagicDamage = 100,
    DealsPhyiscalDamage = 101
}
