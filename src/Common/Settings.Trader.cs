/*
 * Holds the account's trader options through Get and Set: buy and use flags for each potion kind,
 * then buying items with gold.
 */
namespace TorleLix.Common;

/// <summary>The account's trader settings: potions bought and used, items bought with gold.</summary>
public partial class Settings
{
    /// <summary>
    /// BuyBottles is followed by Small, Medium and XXL flags, all off by default.
    /// </summary>
    public bool BuyBottles { get => Get(false); set => Set(value); }
    public bool BuyBottlesSmall { get => Get(false); set => Set(value); }
    public bool BuyBottlesMedium { get => Get(false); set => Set(value); }
    public bool BuyBottlesXXL { get => Get(false); set => Set(value); }
    /// <summary>
    /// Every Use flag below has a matching Buy flag here; only BuyLifePotionsWithMush has no Use
    /// counterpart.
    /// </summary>
    public bool BuyLifePotions { get => Get(false); set => Set(value); }
    public bool BuyLuckPotions { get => Get(false); set => Set(value); }
    public bool BuyMainPotions { get => Get(false); set => Set(value); }
    public bool BuyConstPotions { get => Get(false); set => Set(value); }
    public bool BuyLifePotionsWithMush { get => Get(false); set => Set(value); }
    public bool UseBottles { get => Get(false); set => Set(value); }
    public bool UseLuckPotions { get => Get(false); set => Set(value); }
    public bool UseMainPotions { get => Get(false); set => Set(value); }
    public bool UseConstPotions { get => Get(false); set => Set(value); }
    public bool UseLifePotions { get => Get(false); set => Set(value); }
    public bool BuyAllItemsWithoutMushrooms { get => Get(false); set => Set(value); }
    /// <summary>
    /// The gold cap is an int that defaults to 0, as does UseMushForBrowseForBottles below.
    /// </summary>
    public int BuyAllItemsWithoutMushroomsMaxGoldUsage { get => Get(0); set => Set(value); }
    public int UseMushForBrowseForBottles { get => Get(0); set => Set(value); }
}
