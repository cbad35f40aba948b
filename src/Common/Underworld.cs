using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

/// <summary>The character's underworld as the server last sent it (the state's "Underworld" object).</summary>
public class Underworld : Trackable
{
    public Underworld(Account account)
    {
        Account = account;
        // Mono's bindings follow a property's XChanged event, not PropertyChanged.
        PropertyChanged += (_, e) => (e.PropertyName switch
        {
            nameof(LuredToday) => LuredTodayChanged,
            nameof(LureLevel) => LureLevelChanged,
            _ => null
        })?.Invoke(this, EventArgs.Empty);
        foreach (var type in Enum.GetValues<UnderworldBuildingType>())
            if (type != UnderworldBuildingType.None)
                Buildings[type] = new UnderworldBuilding(this, type);
        foreach (var type in Enum.GetValues<UnderworldResourceType>())
            Resources[type] = new UnderworldResource(this, type);
        foreach (var type in Enum.GetValues<UnderworldUnitType>())
            Units[type] = new UnderworldUnit(this, type);
    }

    public event EventHandler? LuredTodayChanged;
    public event EventHandler? LureLevelChanged;

    [JsonIgnore] public Account Account { get; }
    [JsonIgnore] public Dictionary<UnderworldBuildingType, UnderworldBuilding> Buildings { get; } = new();
    [JsonIgnore] public Dictionary<UnderworldResourceType, UnderworldResource> Resources { get; } = new();
    [JsonIgnore] public Dictionary<UnderworldUnitType, UnderworldUnit> Units { get; } = new();

    /// <summary>Heroes lured into the underworld today, of MaxLures.</summary>
    public int LuredToday { get => Get(0); set => Set(value); }
    public int MaxLures { get => Get(0); set => Set(value); }
    /// <summary>The level from which heroes are lured.</summary>
    public int LureLevel { get => Get(0); set => Set(value); }
    /// <summary>The building being upgraded; None when none is.</summary>
    public UnderworldBuildingType BuildingUpgrade { get => Get(UnderworldBuildingType.None); set => Set(value); }
    public DateTime UpgradeBegan { get => Get(default(DateTime)); set => Set(value); }
    public DateTime UpgradeFinish { get => Get(default(DateTime)); set => Set(value); }

    /// <summary>An upgrade runs and its time has come.</summary>
    public bool IsUpgradeFinishable() => BuildingUpgrade != UnderworldBuildingType.None && UpgradeFinish <= DateTime.Now;

    internal void Update(JObject state)
    {
        StatePart.Populate(state, this);
        StatePart.Fill(Buildings, state["Buildings"]);
        StatePart.Fill(Resources, state["Resources"]);
        StatePart.Fill(Units, state["Units"]);
    }
}
