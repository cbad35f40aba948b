namespace TorleLix.Common;

/// <summary>The character's work of a started account: attributes, better items put on and bought, enchantments, as the character settings say.</summary>
public class CharacterTasker
{
    private static readonly Skilltype[] Attributes = { Skilltype.Strength, Skilltype.Dexterity, Skilltype.Intelligence, Skilltype.Constitution, Skilltype.Luck };

    private readonly Account _account;

    public CharacterTasker(Account account) { _account = account; }

    /// <summary>The items' tasks that are on: better bag items put on, better shop items bought and put on, worn items enchanted.</summary>
    public void Work()
    {
        var settings = _account.Settings;
        if (settings.EquipBetterItems)
            EquipBetterItems();
        if (settings.BuyBetterItems && _account.IsStarted)
            BuyBetterItems();
        if (settings.EnchantItems && _account.IsStarted)
            Enchant();
    }

    /// <summary>
    /// With Skills on, spends the gold beyond KeepGold on attributes: with SkillType RATIO one point
    /// at a time on the attribute whose bought points lag most behind its ratio; otherwise through
    /// the SkillTrainer (the cheapest attribute first).
    /// </summary>
    public void RaiseAttributes()
    {
        var settings = _account.Settings;
        if (!settings.Skills)
            return;
        if (settings.SkillType != "RATIO")
        {
            if (new SkillTrainer(_account).Skill(_account.EffectiveGold, int.MaxValue, false).Raised is int raised and > 0)
                _account.Log.writeLog($"Attributes: {raised} points bought", LogWeight.Action, LogSource.CORE);
            return;
        }
        var ratios = new Dictionary<Skilltype, int>
        {
            [Skilltype.Strength] = settings.SkillRatioStrength, [Skilltype.Dexterity] = settings.SkillRatioDexterity,
            [Skilltype.Intelligence] = settings.SkillRatioIntelligence, [Skilltype.Constitution] = settings.SkillRatioEndurance,
            [Skilltype.Luck] = settings.SkillRatioLuck
        };
        while (_account.IsStarted)
        {
            var skill = Attributes.Where(s => ratios[s] > 0 && _account.AttributePrices[s] > 0)
                .OrderBy(s => (double)_account.BaseAttributes[s] / ratios[s]).FirstOrDefault();
            if (skill == Skilltype.None || _account.AttributePrices[skill] > _account.EffectiveGold)
                return;
            _account.Defer();
            if (_account.skillUp(skill, 1).IsError)
                return;
            _account.Log.writeLog("Attributes: a point of " + skill.ToLocalizedString(), LogWeight.Action, LogSource.CORE);
        }
    }

    /// <summary>How much better the item is than what is worn in its slot, in percent (any worn item beats an empty slot by 100 %).</summary>
    private double Boost(Item item)
    {
        var worn = _account.Equipment[item.Position];
        double now = worn == null ? 0 : ItemEvaluator.Score(worn);
        return now <= 0 ? 100 : (ItemEvaluator.Score(item) - now) * 100 / now;
    }

    /// <summary>The item beats what is worn by at least the boost and the player's equipment restriction allows it.</summary>
    private bool Better(Item item, double minBoost)
    {
        var restriction = _account.Settings.EquipRestrictionPlayer.Value;
        if ((restriction == EquipmentRestriction.OnlyEpics && !item.isEpic) || (restriction == EquipmentRestriction.NoEpics && item.isEpic))
            return false;
        return _account.Bag.IsBetterFor(_account, item) && Boost(item) >= minBoost;
    }

    /// <summary>Puts on the bag's items that beat the worn ones by MinItemBoostInPercent.</summary>
    public void EquipBetterItems()
    {
        for (int slot = 0; slot < _account.Bag.SlotCount() && _account.IsStarted; slot++)
        {
            var position = new BagPosition(slot);
            if (_account.Bag[position] is not { } item || !Better(item, _account.Settings.MinItemBoostInPercent))
                continue;
            _account.Defer();
            if (!_account.Bag.Equip(position).IsError)
                _account.Log.writeLog("Item put on: " + item, LogWeight.Action, LogSource.CORE);
        }
    }

    /// <summary>
    /// Buys the shops' offers that beat the worn ones by MinItemBoughtBoostInPercent, with the gold
    /// beyond KeepGold (and with BuyBetterItemsMushrooms up to MaxItemMushroomPrice mushrooms), into a free bag slot, and puts them on.
    /// </summary>
    public void BuyBetterItems()
    {
        var settings = _account.Settings;
        foreach (var shop in new Shop?[] { _account.WeaponStore, _account.CharmStore })
        {
            for (int index = 0; shop != null && index < shop.Offers.Count && _account.IsStarted; index++)
            {
                var offer = new ShopPosition(index);
                if (shop[offer] is not { } item || !Better(item, settings.MinItemBoughtBoostInPercent) || item.SellPrice > _account.EffectiveGold
                    || (item.MushroomPrice > 0 && !(settings.BuyBetterItemsMushrooms && item.MushroomPrice <= settings.MaxItemMushroomPrice))
                    || _account.Bag.FreeSlot is not { } slot)
                    continue;
                _account.Defer();
                if (shop.Buy(offer, slot, true) == null)
                    continue;
                _account.Defer();
                if (!_account.Bag.Equip(slot).IsError)
                    _account.Log.writeLog("Item put on: " + item, LogWeight.Action, LogSource.CORE);
            }
        }
    }

    /// <summary>Has the witch enchant the worn items without an enchantment whose kind ExcludeItemsFromEnchantment does not name (from her level on).</summary>
    public void Enchant()
    {
        if (!Witch.IsWitchAvailable(_account.Level))
            return;
        var excluded = _account.Settings.ExcludeItemsFromEnchantment;
        foreach (var item in _account.Equipment.Items.ToList())
        {
            if (item.Enchantment != Enchantment.None || excluded.Contains(item.Position) || !_account.IsStarted)
                continue;
            _account.Defer();
            if (!_account.Witch.Enchant(_account, item.Position).IsError)
                _account.Log.writeLog("Item enchanted: " + item, LogWeight.Action, LogSource.CORE);
        }
    }
}
