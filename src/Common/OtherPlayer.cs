namespace TorleLix.Common;

/// <summary>A character of another player, looked at (not managed) by this program.</summary>
public class OtherPlayer : Player
{
    public OtherPlayer(Server server) : base(server) { }
}
