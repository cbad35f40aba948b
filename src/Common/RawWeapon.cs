namespace TorleLix.Common;

/// <summary>A weapon's damage range as a fight reads it.</summary>
public record RawWeapon(int MinDmg, int MaxDmg);
