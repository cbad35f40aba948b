using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

/// <summary>The character's fortress as the server last sent it (the state's "Fortress" object).</summary>
public class Fortress : Trackable
{
    public Fortress(Account account)
    {
        Account = account;
        // Mono's bindings follow a property's XChanged event, not PropertyChanged.
        PropertyChanged += (_, e) => (e.PropertyName switch
        {
            nameof(Level) => LevelChanged,
            nameof(Honor) => HonorChanged,
            nameof(Rank) => RankChanged,
            _ => null
        })?.Invoke(this, EventArgs.Empty);
        foreach (var type in Enum.GetValues<FortressBuildingType>())
            if (type is not (FortressBuildingType.Dismantle or FortressBuildingType.Last or FortressBuildingType.File))
                Buildings[type] = new FortressBuilding(this, type);
        foreach (var type in new[] { FortressResourceType.Wood, FortressResourceType.Stone, FortressResourceType.Experience })
            Resources[type] = new FortressResource(this, type);
        foreach (var type in Enum.GetValues<FortressUnitType>())
            Units[type] = new FortressUnit(this, type);
    }

    public event EventHandler? LevelChanged;
    public event EventHandler? HonorChanged;
    public event EventHandler? RankChanged;

    [JsonIgnore] public Account Account { get; }
    [JsonIgnore] public Dictionary<FortressBuildingType, FortressBuilding> Buildings { get; } = new();
    [JsonIgnore] public Dictionary<FortressResourceType, FortressResource> Resources { get; } = new();
    [JsonIgnore] public Dictionary<FortressUnitType, FortressUnit> Units { get; } = new();

    /// <summary>The level of the fortress building.</summary>
    public int Level { get => Get(0); private set => Set(value); }
    public int Honor { get => Get(0); set => Set(value); }
    public int Rank { get => Get(0); set => Set(value); }
    public DateTime FortressNextFreeEnemyDate { get => Get(default(DateTime)); set => Set(value); }
    /// <summary>The building being upgraded; Dismantle when none is.</summary>
    public FortressBuildingType CurrentBuildingUpgrade { get => Get(FortressBuildingType.Dismantle); set => Set(value); }
    public DateTime UpgradeBegan { get => Get(default(DateTime)); set => Set(value); }
    public DateTime UpgradeFinish { get => Get(default(DateTime)); set => Set(value); }
    /// <summary>When the gem search ends; the default date when none runs.</summary>
    public DateTime GemSearchFinish { get => Get(default(DateTime)); set => Set(value); }

    /// <summary>An upgrade runs and its time has come.</summary>
    public bool IsUpgradeFinishable() => CurrentBuildingUpgrade != FortressBuildingType.Dismantle && UpgradeFinish <= DateTime.Now;

    public FortressBuilding GetGemMine() => Buildings[FortressBuildingType.GemMine];

    /// <summary>A gem search runs and its time has come.</summary>
    public bool IsGemSearchFinishable() => GemSearchFinish != default && GemSearchFinish <= DateTime.Now;

    internal void Update(JObject state)
    {
        StatePart.Populate(state, this);
        StatePart.Fill(Buildings, state["Buildings"]);
        StatePart.Fill(Resources, state["Resources"]);
        StatePart.Fill(Units, state["Units"]);
        Level = Buildings[FortressBuildingType.Fortress].Level;
    }
}
