namespace TorleLix.Common;

/// <summary>The potions of a started account, as the trader's potion settings say.</summary>
public partial class PotionTasker
{
    /// <summary>The potion of the class's main attribute.</summary>
    public static PotionType MainPotion(ClassType characterClass) => characterClass switch
    {
        ClassType.Mage => PotionType.Intelligence,
        ClassType.Scout => PotionType.Dexterity,
        _ => PotionType.Strength
    };

    private bool Wanted(PotionType type, bool main, bool constitution, bool luck, bool life) =>
        (main && type == MainPotion(_account.Class)) || (constitution && type == PotionType.Constitution) || (luck && type == PotionType.Luck) || (life && type == PotionType.Life);

    /// <summary>
    /// With BuyBottles: buys the shop's potions of the kinds and sizes the settings name whose type
    /// is neither in a slot nor bought, while slots are free for them and the gold beyond KeepGold
    /// pays them. With UseBottles: uses the bought ones of the kinds to use whose type is in no slot.
    /// </summary>
    public void DoPotions()
    {
        var settings = _account.Settings;
        if (settings.BuyBottles)
        {
            var sizes = new[] { (PotionSize.Small, settings.BuyBottlesSmall), (PotionSize.Medium, settings.BuyBottlesMedium), (PotionSize.Large, settings.BuyBottlesXXL) }
                .Where(s => s.Item2).Select(s => s.Item1).ToList();
            foreach (var offer in _account.PotionShop.ToList())
            {
                var owned = _account.ActivePotions.Concat(_account.Potions).ToList();
                if (!_account.IsStarted || owned.Count >= 3)
                    break;
                if (owned.Any(p => p.Type == offer.Type) || !sizes.Contains(offer.Size) || offer.Price > _account.EffectiveGold
                    || !Wanted(offer.Type, settings.BuyMainPotions, settings.BuyConstPotions, settings.BuyLuckPotions, settings.BuyLifePotions))
                    continue;
                _account.Defer();
                if (!_account.Send(new BuyPotionCommand(_account.PotionShop.IndexOf(offer))).IsError)
                    _account.Log.writeLog("Potion bought: " + offer, LogWeight.Action, LogSource.CORE);
            }
        }
        if (!settings.UseBottles)
            return;
        foreach (var potion in _account.Potions.ToList())
        {
            if (!_account.IsStarted || _account.ActivePotions.Any(p => p.Type == potion.Type)
                || !Wanted(potion.Type, settings.UseMainPotions, settings.UseConstPotions, settings.UseLuckPotions, settings.UseLifePotions))
                continue;
            _account.Defer();
            if (!_account.Send(new UsePotionCommand(_account.Potions.IndexOf(potion))).IsError)
                _account.Log.writeLog("Potion used: " + potion, LogWeight.Action, LogSource.CORE);
        }
    }
}
