namespace TorleLix.Common;

/// <summary>The rewards an account may collect: the advent calendar, the web shop's free mushroom, the game's tasks.</summary>
public partial class Account
{
    public AdventCalendar? AdventCalendar { get => Get<AdventCalendar?>(null); set => Set(value); }
    /// <summary>When the web shop's free mushroom was last collected.</summary>
    public DateTime? FreeMushroomDay { get => Get<DateTime?>(null); set => Set(value); }
    public GameTask[] Tasks { get => Get(Array.Empty<GameTask>()); set => Set(value); }
}

/// <summary>The advent calendar: a door a day, each with its reward; Opened doors are behind.</summary>
public class AdventCalendar
{
    public CalendarDoor[] Doors { get; set; } = Array.Empty<CalendarDoor>();
    public int Opened { get; set; }
    public DateTime? LastOpened { get; set; }
}

/// <summary>A calendar door's reward: its kind (Gold, Mushrooms, Gem, Effect, Item) and amounts.</summary>
public class CalendarDoor
{
    public string Kind { get; set; } = "";
    public long Gold { get; set; }
    public long Mushrooms { get; set; }
    public Item? Item { get; set; }

    public override string ToString() => Item?.ToString() ?? (Gold > 0 ? $"{Gold} gold" : $"{Mushrooms} mushrooms");
}

/// <summary>One of the game's tasks: its reward can be collected once it is done.</summary>
public class GameTask
{
    public string Name { get; set; } = "";
    public bool Done { get; set; }
    public bool Collected { get; set; }
}
