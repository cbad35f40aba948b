namespace TorleLix.Common;

/// <summary>The fortress's own units (the page's buttons carry these values as Tag).</summary>
public enum FortressUnitType
{
    Soldier = 1,
    Magician = 2,
    Archer = 3
}
