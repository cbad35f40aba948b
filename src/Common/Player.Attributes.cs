namespace TorleLix.Common;

/// <summary>The fighting values the server sends in the state (without the items' share worked out here).</summary>
public partial class Player
{
    public int Strength { get => Get(0); set => Set(value); }
    public int Dexterity { get => Get(0); set => Set(value); }
    public int Intelligence { get => Get(0); set => Set(value); }
    public int Constitution { get => Get(0); set => Set(value); }
    public int Luck { get => Get(0); set => Set(value); }
    public long Health { get => Get(0L); set => Set(value); }
}
