/*
 * Names the three classes a companion can have.
 */
namespace TorleLix.Common;

public enum CompanionClass
{
    /// <summary>
    /// Numbered 0 to 2, unlike ClassType's 1 to 3.
    /// </summary>
    Warrior,
    Mage,
    Scout
}
