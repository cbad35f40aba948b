namespace TorleLix.Common;

public partial class Server
{
    /// <summary>The witch of this server, as the last answer of one of its accounts told.</summary>
    public Witch Witch { get; set; } = new();
}
