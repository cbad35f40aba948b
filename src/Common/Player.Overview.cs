using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>What the overview pages show of a character, this program's account or another player.</summary>
public partial class Player
{
    public int ArenaXP { get => Get(0); set => Set(value); }
    public Mount? Mount { get => Get<Mount?>(null); set => Set(value); }
    public Race Race { get => Get(Race.Human); set => Set(value); }

    /// <summary>The scrapbook (empty until the server sends it); replaced as a whole when the server sends it, so a change is told.</summary>
    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public Album Album { get => Get(Album.Empty); set => Set(value); }

    public string AlbumString => $"{Album.Count} ({Album.Progress:0.##} %)";

    /// <summary>The three potion slots; a slot without potion is null.</summary>
    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public Potion? Potion1 { get => Get<Potion?>(null); set => Set(value); }
    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public Potion? Potion2 { get => Get<Potion?>(null); set => Set(value); }
    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public Potion? Potion3 { get => Get<Potion?>(null); set => Set(value); }

    /// <summary>The potion slots that hold a potion.</summary>
    public IEnumerable<Potion> ActivePotions => new[] { Potion1, Potion2, Potion3 }.Where(p => p != null)!;
}

/// <summary>A scrapbook: its entries and how far it is filled, in percent.</summary>
public record Album(int Count, double Progress)
{
    public static readonly Album Empty = new(0, 0);
}

public enum Race
{
    Human = 1,
    Elf,
    Dwarf,
    Gnome,
    Orc,
    DarkElf,
    Goblin,
    Demon
}
