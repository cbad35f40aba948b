namespace TorleLix.Common;

/// <summary>A fighter's class; the server names it in Class ("Warrior", "Mage", "Scout").</summary>
public enum ClassType
{
    ClassUnknown,
    Warrior,
    Mage,
    Scout
}
