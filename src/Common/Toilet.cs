namespace TorleLix.Common;

/// <summary>The account's toilet: one item a day may be thrown in; its aura and mana.</summary>
public class Toilet : Trackable
{
    public bool Used { get => Get(false); set => Set(value); }
    public bool HasSacrificesLeft => !Used;
    public int AuraLevel { get => Get(0); set => Set(value); }
    public int ManaNow { get => Get(0); set => Set(value); }
    public int ManaMaximum { get => Get(0); set => Set(value); }
    public override string ToString() => $"{AuraLevel} ({ManaNow}/{ManaMaximum})";
}
