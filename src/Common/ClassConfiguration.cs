namespace TorleLix.Common;

/// <summary>The numbers a class fights by.</summary>
public record ClassConfiguration(Skilltype MainAttribute, double ArmorMultiplier, double MaxArmorReduction, double ItemBonusMultiplier, int HealthMultiplier);
