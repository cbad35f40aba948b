namespace TorleLix.Common;

/// <summary>A message of a guild's chat; a whisper has a recipient (To).</summary>
public class GuildMessage
{
    public DateTime Sent { get; set; }
    public string Author { get; set; } = "";
    public string Message { get; set; } = "";
    public string To { get; set; } = "";

    public string Date => Sent.ToString("dd.MM.yyyy");
    public string Time => Sent.ToString("HH:mm:ss");

    public override string ToString() => $"{Time} {Author}: {Message}";
}
