using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>Wood, stone or experience: the stock (Saved of MaxSave) and what the producing building holds.</summary>
public class FortressResource : Trackable
{
    public FortressResource(Fortress fortress, FortressResourceType type)
    {
        Fortress = fortress;
        Type = type;
    }

    [JsonIgnore] public Fortress Fortress { get; }
    [JsonIgnore] public FortressResourceType Type { get; }

    public long Saved { get => Get(0L); set => Set(value); }
    public long MaxSave { get => Get(0L); set => Set(value); }
    public long PerHour { get => Get(0L); set => Set(value); }
    public long MaxInBuilding { get => Get(0L); set => Set(value); }
    /// <summary>Since when the building fills (its last gathering).</summary>
    public DateTime Since { get => Get(default(DateTime)); set => Set(value); }

    /// <summary>What the building has produced since it was last gathered, up to what it holds.</summary>
    public long CurrentlyInBuilding() =>
        Math.Min(MaxInBuilding, (long)(PerHour * Math.Max(0, (DateTime.Now - Since).TotalHours)));

    public TimeSpan BuildingExpectedFullIn() =>
        PerHour <= 0 ? TimeSpan.Zero : TimeSpan.FromHours((double)(MaxInBuilding - CurrentlyInBuilding()) / PerHour);

    /// <summary>Moves what the building holds to the stock (experience to the character).</summary>
    public Response Gather() => Fortress.Account.Send(new Command("fortress_gather", new { resource = Type.ToString() }));
}
