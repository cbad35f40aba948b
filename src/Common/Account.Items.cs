using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>The account's companions, mannequin, shops, toilet and witch, and the commands on its character.</summary>
public partial class Account
{
    public Companions? Companions
    {
        get => Get<Companions?>(null);
        set
        {
            value?.Attach(this);
            Set(value);
        }
    }

    /// <summary>The equipment kept on the mannequin; null while the account has none.</summary>
    public Equipment? Manequin { get => Get<Equipment?>(null); set => Set(value); }

    public WeaponStore? WeaponStore
    {
        get => Get<WeaponStore?>(null);
        set
        {
            if (value != null)
                value.Account = this;
            Set(value);
        }
    }

    public CharmStore? CharmStore
    {
        get => Get<CharmStore?>(null);
        set
        {
            if (value != null)
                value.Account = this;
            Set(value);
        }
    }

    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public Toilet Toilet { get; private set; } = new();

    /// <summary>The server's witch, as this account's last answer told.</summary>
    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public Witch Witch { get => Server.Witch; set => Server.Witch = value; }

    public EventEffect EventEffects { get => Get(EventEffect.None); set => Set(value); }

    [JsonIgnore]
    public Blacksmith Blacksmith => new(this);

    /// <summary>Buys points of an attribute at its price.</summary>
    public Response skillUp(Skilltype skill, int count) => Send(new SkillUpCommand(skill, count));

    public Response setCharacterDescription(string description) => Send(new SetDescriptionCommand(description));
}
