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

    private int _browsed;
    private DateTime _browsedDay;

    /// <summary>
    /// With BuyBottles: buys the shop's potions of the kinds and sizes the settings name whose type
    /// is neither in a slot nor bought, while slots are free for them and the gold beyond KeepGold
    /// pays them (an offer that costs mushrooms only a life potion with BuyLifePotionsWithMush); while
    /// a wanted kind is missing, browses the shop for new potions, with at most UseMushForBrowseForBottles
    /// mushrooms a day. With UseBottles: uses the bought ones of the kinds to use whose type is in no slot.
    /// With BuyAllItemsWithoutMushrooms: buys the shops' offers that cost no mushrooms and at most
    /// BuyAllItemsWithoutMushroomsMaxGoldUsage gold each.
    /// </summary>
    public void DoPotions()
    {
        var settings = _account.Settings;
        if (settings.BuyBottles)
        {
            var sizes = new[] { (PotionSize.Small, settings.BuyBottlesSmall), (PotionSize.Medium, settings.BuyBottlesMedium), (PotionSize.Large, settings.BuyBottlesXXL) }
                .Where(s => s.Item2).Select(s => s.Item1).ToList();
            BuyPotions(sizes);
            if (_browsedDay != DateTime.Today)
                (_browsed, _browsedDay) = (0, DateTime.Today);
            while (_browsed < settings.UseMushForBrowseForBottles && _account.Mushrooms > 0 && _account.IsStarted && PotionMissing())
            {
                _account.Defer();
                if (_account.Send(new BrowseShopCommand("potion")).IsError)
                    break;
                _browsed++;
                _account.Log.writeLog("Potion shop browsed for a mushroom", LogWeight.Action, LogSource.CORE);
                BuyPotions(sizes);
            }
        }
        if (settings.BuyAllItemsWithoutMushrooms && _account.IsStarted)
            BuyItems(settings.BuyAllItemsWithoutMushroomsMaxGoldUsage);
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

    /// <summary>A slot is free and a kind to buy is neither in a slot nor bought.</summary>
    private bool PotionMissing()
    {
        var settings = _account.Settings;
        var owned = _account.ActivePotions.Concat(_account.Potions).ToList();
        return owned.Count < 3 && Enum.GetValues<PotionType>().Any(t => owned.All(p => p.Type != t)
            && Wanted(t, settings.BuyMainPotions, settings.BuyConstPotions, settings.BuyLuckPotions, settings.BuyLifePotions));
    }

    private void BuyPotions(List<PotionSize> sizes)
    {
        var settings = _account.Settings;
        foreach (var offer in _account.PotionShop.ToList())
        {
            var owned = _account.ActivePotions.Concat(_account.Potions).ToList();
            if (!_account.IsStarted || owned.Count >= 3)
                break;
            if (owned.Any(p => p.Type == offer.Type) || !sizes.Contains(offer.Size) || offer.Price > _account.EffectiveGold
                || (offer.MushroomPrice > 0 && !(settings.BuyLifePotionsWithMush && offer.Type == PotionType.Life && offer.MushroomPrice <= _account.Mushrooms))
                || !Wanted(offer.Type, settings.BuyMainPotions, settings.BuyConstPotions, settings.BuyLuckPotions, settings.BuyLifePotions))
                continue;
            _account.Defer();
            if (!_account.Send(new BuyPotionCommand(_account.PotionShop.IndexOf(offer))).IsError)
                _account.Log.writeLog("Potion bought: " + offer + (offer.MushroomPrice > 0 ? $" for {offer.MushroomPrice} mushrooms" : ""), LogWeight.Action, LogSource.CORE);
        }
    }

    /// <summary>Buys each shop offer that costs no mushrooms and at most maxGold (and the gold beyond KeepGold) into a free bag slot.</summary>
    private void BuyItems(long maxGold)
    {
        foreach (var shop in new Shop?[] { _account.WeaponStore, _account.CharmStore })
        {
            for (int index = 0; shop != null && index < shop.Offers.Count && _account.IsStarted; index++)
            {
                var offer = new ShopPosition(index);
                if (shop[offer] is not { } item || item.MushroomPrice > 0 || item.SellPrice > maxGold || item.SellPrice > _account.EffectiveGold
                    || _account.Bag.FreeSlot is not { } slot)
                    continue;
                _account.Defer();
                if (shop.Buy(offer, slot, false) != null)
                    _account.Log.writeLog($"Item bought without mushrooms: {item.Name} for {item.SellPrice} gold", LogWeight.Action, LogSource.CORE);
            }
        }
    }
}
