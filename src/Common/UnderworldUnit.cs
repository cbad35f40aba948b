using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>Goblins, trolls or the keeper: their level and what the next one costs in souls.</summary>
public class UnderworldUnit
{
    public UnderworldUnit(Underworld underworld, UnderworldUnitType type)
    {
        Underworld = underworld;
        Type = type;
    }

    [JsonIgnore] public Underworld Underworld { get; }
    [JsonIgnore] public UnderworldUnitType Type { get; }

    public int Level { get; set; }
    /// <summary>Souls the next level costs.</summary>
    public long UpgradeCost { get; set; }

    public Response Upgrade() => Underworld.Account.Send(new Command("underworld_unit", new { unit = Type.ToString() }));
}
