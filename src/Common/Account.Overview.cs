using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>What the overview page shows of an account and acts on.</summary>
public partial class Account
{
    /// <summary>Thirst for adventure, in seconds, that fills the adventure bar.</summary>
    public const int FullThirst = 6000;

    private WheelOfFortune? _wheel;
    private Taskers? _taskers;

    public DateTime MountEnd { get => Get(DateTime.MinValue); set => Set(value); }
    public int WorkHours { get => Get(0); set => Set(value); }
    public int BeersToday { get => Get(0); set => Set(value); }
    public DateTime NextFreeArena { get => Get(DateTime.MinValue); set => Set(value); }
    public DateTime NextFreePetDungeon { get => Get(DateTime.MinValue); set => Set(value); }
    public DateTime GuildNextFreePetBattle { get => Get(DateTime.MinValue); set => Set(value); }

    /// <summary>Thirst for adventure in percent of a full one.</summary>
    public int ALU => Math.Clamp(Thirst * 100 / FullThirst, 0, 100);

    public WheelOfFortune WheelOfFortune => _wheel ??= new WheelOfFortune(this);
    public Tavern Tavern { get; } = new();
    public Achievements Achievements { get; } = new();

    /// <summary>Potions bought and not used yet.</summary>
    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public List<Potion> Potions { get => Get(new List<Potion>()); set => Set(value); }

    /// <summary>The potions the magic shop offers.</summary>
    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public List<Potion> PotionShop { get => Get(new List<Potion>()); set => Set(value); }

    public Taskers Taskers => _taskers ??= new Taskers(this);

    public void NotifyPropertyChanged(string name) => OnPropertyChanged(name);

    partial void OnStateApplied()
    {
        OnPropertyChanged(nameof(ALU));
        OnPropertyChanged(nameof(ALUString));
        OnPropertyChanged(nameof(AlbumString));
    }
}
