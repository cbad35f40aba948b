using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>The character's attributes, equipment, bag, potions and portrait, as the server sends them.</summary>
public partial class Player : IEquippable, IFightable
{
    public string Description { get => Get(""); set => Set(value); }
    public Portrait? Portrait { get => Get<Portrait?>(null); set => Set(value); }
    /// <summary>The points bought of each attribute.</summary>
    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public SkillValues BaseAttributes { get => Get(new SkillValues()); set => Set(value); }
    /// <summary>The gold the next point of each attribute costs.</summary>
    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public SkillValues AttributePrices { get => Get(new SkillValues()); set => Set(value); }
    public Equipment Equipment { get => Get(new Equipment()); set => Set(value); }

    /// <summary>The bag: an account's bag sends its commands through the account.</summary>
    public Bag Bag
    {
        get => Get<Bag?>(null) ?? new Bag();
        set
        {
            if (value != null && this is Account account)
                value.Account = account;
            Set(value);
        }
    }

    [JsonIgnore] public double ExperiencePercentage => ExperienceInPercent;

    // The worn items by the account lists' column names.
    [JsonIgnore] public Item? Amulet => Equipment[ItemEquipPos.Necklace];
    [JsonIgnore] public Item? Belt => Equipment[ItemEquipPos.Amulet];
    [JsonIgnore] public Item? Hand => Equipment[ItemEquipPos.Gloves];
    [JsonIgnore] public Item? Helmet => Equipment[ItemEquipPos.Helmet];
    [JsonIgnore] public Item? Ring => Equipment[ItemEquipPos.Ring];
    [JsonIgnore] public Item? Shoes => Equipment[ItemEquipPos.Boots];
    [JsonIgnore] public Item? Torso => Equipment[ItemEquipPos.Armor];
    [JsonIgnore] public Item? Shield => Equipment[ItemEquipPos.Shield];
    [JsonIgnore] public Item? Weapon => Equipment[ItemEquipPos.Weapon];

    /// <summary>The attributes with the worn items' (and their gems') bonus.</summary>
    [JsonIgnore] public SkillValues BonusAttributes => WithEquipment(BaseAttributes, Equipment, Class);

    [JsonIgnore] public RawWeapon? FirstWeapon => (Equipment[ItemEquipPos.Weapon] as Weapon)?.Raw;
    [JsonIgnore] public RawWeapon? SecondWeapon => null;
    [JsonIgnore] public int Reaction => 0;
    [JsonIgnore] public double CritMultiplier => 2;
    [JsonIgnore] public int LightningResistance => 0;
    [JsonIgnore] public int FireResistance => 0;
    [JsonIgnore] public int ColdResistance => 0;
    [JsonIgnore] public double GuildPortal => 0;
    [JsonIgnore] public bool IsCompanion => false;
    [JsonIgnore] public int Gladiator => 0;

    /// <summary>Bought points plus the worn items' attributes and gems (a Choice gem adds to all), times the class's item bonus.</summary>
    public static SkillValues WithEquipment(SkillValues baseValues, Equipment equipment, ClassType type)
    {
        var result = new SkillValues();
        double multiplier = ClassConfigurationProvider.Config(type).ItemBonusMultiplier;
        foreach (var skill in new[] { Skilltype.Strength, Skilltype.Dexterity, Skilltype.Intelligence, Skilltype.Constitution, Skilltype.Luck })
        {
            long items = 0;
            foreach (var item in equipment.Items)
            {
                items += skill switch
                {
                    Skilltype.Strength => item.Strength,
                    Skilltype.Dexterity => item.Dexterity,
                    Skilltype.Intelligence => item.Intelligence,
                    Skilltype.Constitution => item.Constitution,
                    _ => item.Luck
                };
                if (item.Gem is { GemType: not GemType.None } gem && (gem.GemType == GemType.Choice || gem.GemType.ToSkillType() == skill))
                    items += gem.Value;
            }
            result[skill] = baseValues[skill] + (long)Math.Round(items * multiplier, MidpointRounding.AwayFromZero);
        }
        return result;
    }
}
