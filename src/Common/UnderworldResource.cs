using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>Souls, gold or experience: the stock (Saved of MaxSave, souls only) and what the producing building holds.</summary>
public class UnderworldResource : Trackable
{
    public UnderworldResource(Underworld underworld, UnderworldResourceType type)
    {
        Underworld = underworld;
        Type = type;
        // Mono's bindings follow a property's XChanged event, not PropertyChanged.
        PropertyChanged += (_, e) =>
        {
            if (e.PropertyName == nameof(Saved))
                SavedChanged?.Invoke(this, EventArgs.Empty);
        };
    }

    public event EventHandler? SavedChanged;

    [JsonIgnore] public Underworld Underworld { get; }
    [JsonIgnore] public UnderworldResourceType Type { get; }

    public long Saved { get => Get(0L); set => Set(value); }
    public long MaxSave { get => Get(0L); set => Set(value); }
    /// <summary>Produced per hour (gold in copper).</summary>
    public long PerHour { get => Get(0L); set => Set(value); }
    public long MaxInBuilding { get => Get(0L); set => Set(value); }
    /// <summary>Since when the building fills (its last gathering).</summary>
    public DateTime Since { get => Get(default(DateTime)); set => Set(value); }

    /// <summary>What the building has produced since it was last gathered, up to what it holds.</summary>
    public long CurrentInBuilding => Math.Min(MaxInBuilding, (long)(PerHour * Math.Max(0, (DateTime.Now - Since).TotalHours)));

    /// <summary>The time until the building is full.</summary>
    public TimeSpan BuildingFullDate =>
        PerHour <= 0 ? TimeSpan.Zero : TimeSpan.FromHours((double)(MaxInBuilding - CurrentInBuilding) / PerHour);

    /// <summary>Moves what the building holds to the stock (gold and experience to the character).</summary>
    public Response Gather() => Underworld.Account.Send(new Command("underworld_gather", new { resource = Type.ToString() }));
}
