namespace TorleLix.Common;

public partial class Server : Trackable
{
    /// <summary>The witch of this server, as the last answer of one of its accounts told; a new answer tells "Witch".</summary>
    public Witch Witch { get => Get(new Witch()); set => Set(value); }
}
