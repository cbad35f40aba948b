namespace TorleLix.Common;

/// <summary>The character's hellevator as the server sends it.</summary>
public partial class Account
{
    /// <summary>Key cards for the hellevator: each ride costs one.</summary>
    public int HellevatorKeyCards { get => Get(0); set => Set(value); }
}
