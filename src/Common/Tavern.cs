namespace TorleLix.Common;

/// <summary>The tavern of an account: the length of the quest running, the expeditions.</summary>
public class Tavern : Trackable
{
    public int QuestLengthSeconds { get => Get(0); set => Set(value); }
    public Expeditions Expeditions { get; } = new();

    public override string ToString() => QuestLengthSeconds > 0 ? TimeSpan.FromSeconds(QuestLengthSeconds).ToString() : "";
}

public class Expeditions
{
    /// <summary>The expedition running; null when none.</summary>
    public Expedition? Active { get; set; }
}

public class Expedition
{
    public DateTime? BusyStart { get; set; }
    public DateTime? BusyUntil { get; set; }
}
