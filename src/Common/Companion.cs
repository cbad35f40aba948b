/*
 * A companion of the account, deserialized from the state, that reports its fighting values
 * through IFightable. The attributes combine the base values with the worn equipment through
 * Player.WithEquipment. Health multiplies Constitution by level plus one and the class multiplier;
 * the rest are fixed values. Account is set by Companions, not by the JSON, and gives the
 * companion the account's bag.
 */
using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>One of the account's three companions: it wears its own equipment and takes items from the account's bag.</summary>
public class Companion : Trackable, IEquippable, IFightable
{
    /// <summary>The picture of each companion class, by name in the companion sprites.</summary>
    public static readonly IReadOnlyDictionary<ClassType, string> Sprites = new Dictionary<ClassType, string>
    {
        [ClassType.Warrior] = "companion_warrior",
        [ClassType.Mage] = "companion_mage",
        [ClassType.Scout] = "companion_scout"
    };

    /// <summary>
    /// Only the main class type is looked up, so a subclass finds its main class's sprite; a type
    /// without an entry gives null.
    /// </summary>
    public static string? Sprite(ClassType type) => Sprites.TryGetValue(type.MainClassType(), out var name) ? name : null;

    [JsonIgnore]
    public Account? Account { get; internal set; }

    public string Name { get => Get(""); set => Set(value); }
    public ClassType Class { get => Get(ClassType.None); set => Set(value); }
    public int Level { get => Get(0); set => Set(value); }
    /// <summary>
    /// Replace makes each state build a new object instead of filling the one the getter returns.
    /// </summary>
    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public SkillValues BaseAttributes { get => Get(new SkillValues()); set => Set(value); }
    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public Equipment Equipment { get => Get(new Equipment()); set => Set(value); }

    [JsonIgnore]
    public Bag Bag => Account?.Bag ?? new Bag();

    /// <summary>The attributes with the worn items' (and their gems') bonus.</summary>
    [JsonIgnore]
    public SkillValues BonusAttributes => Player.WithEquipment(BaseAttributes, Equipment, Class);

    [JsonIgnore] public int Armor => Equipment.Items.Sum(i => i.Armor);
    [JsonIgnore] public long Strength => BonusAttributes[Skilltype.Strength];
    [JsonIgnore] public long Dexterity => BonusAttributes[Skilltype.Dexterity];
    [JsonIgnore] public long Intelligence => BonusAttributes[Skilltype.Intelligence];
    [JsonIgnore] public long Constitution => BonusAttributes[Skilltype.Constitution];
    [JsonIgnore] public long Luck => BonusAttributes[Skilltype.Luck];
    /// <summary>
    /// Example: Constitution 100 at level 9 with a multiplier of 5 gives 100 × 10 × 5 = 5000.
    /// </summary>
    [JsonIgnore] public long Health => Constitution * (Level + 1) * ClassConfigurationProvider.Config(Class).HealthMultiplier;
    [JsonIgnore] public RawWeapon? FirstWeapon => (Equipment[ItemEquipPos.Weapon] as Weapon)?.Raw;
    /// <summary>
    /// A companion never has a second weapon; the values below are fixed for every companion.
    /// </summary>
    [JsonIgnore] public RawWeapon? SecondWeapon => null;
    [JsonIgnore] public int Reaction => 0;
    [JsonIgnore] public double CritMultiplier => 2;
    [JsonIgnore] public int LightningResistance => 0;
    [JsonIgnore] public int FireResistance => 0;
    [JsonIgnore] public int ColdResistance => 0;
    [JsonIgnore] public double GuildPortal => 0;
    [JsonIgnore] public bool IsCompanion => true;
    [JsonIgnore] public int Gladiator => 0;

    public override string ToString() => Name;
}
