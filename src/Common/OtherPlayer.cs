using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

/// <summary>Another player, as the server describes it (CharacterCommand); its keys are Player property names.</summary>
public class OtherPlayer : Player
{
    private static readonly JsonSerializer Reader = JsonSerializer.Create(new JsonSerializerSettings
    {
        DateTimeZoneHandling = DateTimeZoneHandling.Local,
        Error = (_, e) => e.ErrorContext.Handled = true
    });

    public OtherPlayer(Server server) : base(server) { }

    public OtherPlayer(Server server, JObject data) : base(server)
    {
        using var reader = data.CreateReader();
        Reader.Populate(reader, this);
    }
}

public partial class Response
{
    /// <summary>The server that gave the answer.</summary>
    public Server? Server { get; set; }

    /// <summary>The player a CharacterCommand asked for; null when the answer holds none.</summary>
    public OtherPlayer? OtherPlayer => !IsError && Data is JObject data && Server != null ? new OtherPlayer(Server, data) : null;
}
