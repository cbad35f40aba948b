using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>What the shop window shows of a potion: its attribute and the percent it adds.</summary>
public partial class Potion
{
    [JsonIgnore]
    public PotionType PotionType => Type;

    /// <summary>The percent the potion adds to its attribute: 10, 20 or 30 by its size.</summary>
    [JsonIgnore]
    public double PotionSize => ((int)Size + 1) * 10;
}
