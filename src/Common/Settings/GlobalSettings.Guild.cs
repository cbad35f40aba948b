namespace TorleLix.Common;

public partial class GlobalSettings
{
    /// <summary>The parts the guild window shows.</summary>
    public GuildWindowParts GuildWindowLayout { get => Get(GuildWindowParts.All); set => Set(value); }

    /// <summary>Guild messages keep their date (the chat shows the date column).</summary>
    public bool StoreGuildMessages { get => Get(false); set => Set(value); }
}
