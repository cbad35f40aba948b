namespace TorleLix.Common;

/// <summary>
/// The fighting values: the totals where the server sends them in the state, else worked out from the
/// bought points and the worn items (BonusAttributes).
/// </summary>
public partial class Player
{
    public long Strength { get => Get<long?>(null) ?? BonusAttributes[Skilltype.Strength]; set => Set<long?>(value); }
    public long Dexterity { get => Get<long?>(null) ?? BonusAttributes[Skilltype.Dexterity]; set => Set<long?>(value); }
    public long Intelligence { get => Get<long?>(null) ?? BonusAttributes[Skilltype.Intelligence]; set => Set<long?>(value); }
    public long Constitution { get => Get<long?>(null) ?? BonusAttributes[Skilltype.Constitution]; set => Set<long?>(value); }
    public long Luck { get => Get<long?>(null) ?? BonusAttributes[Skilltype.Luck]; set => Set<long?>(value); }
    public long Health
    {
        get => Get<long?>(null) ?? Constitution * (Level + 1) * ClassConfigurationProvider.Config(Class).HealthMultiplier;
        set => Set<long?>(value);
    }
    public int Armor { get => Get<int?>(null) ?? Equipment.Items.Sum(i => i.Armor); set => Set<int?>(value); }
}
