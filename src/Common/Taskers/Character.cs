namespace TorleLix.Common;

/// <summary>The character's work of a started account: attributes, better items put on and bought, enchantments, as the character settings say.</summary>
public class CharacterTasker
{
    private static readonly Skilltype[] Attributes = { Skilltype.Strength, Skilltype.Dexterity, Skilltype.Intelligence, Skilltype.Constitution, Skilltype.Luck };

    private readonly Account _account;

    public CharacterTasker(Account account) { _account = account; }

    /// <summary>The items' tasks that are on: better bag items put on, better shop items bought and put on, gems socketed, worn items enchanted.</summary>
    public void Work()
    {
        var settings = _account.Settings;
        if (settings.EquipBetterItems)
            EquipBetterItems();
        if (settings.BuyBetterItems && _account.IsStarted)
            BuyBetterItems();
        if (settings.EquipGems && _account.IsStarted)
            EquipGems();
        if (settings.EnchantItems && _account.IsStarted)
            Enchant();
    }

    /// <summary>
    /// Puts the bag's gems (with EquipGemsManualSelection only those of the kinds EquipGemType names)
    /// into the free sockets of the worn items; with EquipGemsReplace also in place of a socketed gem
    /// that is at least EquipGemsReplaceMinDifference weaker.
    /// </summary>
    public void EquipGems()
    {
        var settings = _account.Settings;
        for (int round = 0; round <= _account.Bag.SlotCount() && _account.IsStarted; round++)
        {
            var socket = Enumerable.Range(0, _account.Bag.SlotCount()).Select(i => new BagPosition(i))
                .Select(p => (Position: p, Gem: _account.Bag[p] as Gem))
                .Where(b => b.Gem != null && (!settings.EquipGemsManualSelection || (settings.EquipGemType & b.Gem.GemType) != 0))
                .Select(b => (b.Position, b.Gem, Target: _account.Equipment.Items.FirstOrDefault(i => i.HasSocket
                    && (i.Gem == null || (settings.EquipGemsReplace && b.Gem!.Value - i.Gem.Value >= settings.EquipGemsReplaceMinDifference)))))
                .FirstOrDefault(b => b.Target != null);
            if (socket.Target == null)
                return;
            _account.Defer();
            if (_account.Send(new EquipCommand(socket.Position, socket.Gem!, socket.Target.Position)).IsError)
                return;
            _account.Log.writeLog($"Gem {socket.Gem} put into {socket.Target}", LogWeight.Action, LogSource.CORE);
        }
    }

    /// <summary>
    /// With Skills on, spends the gold beyond KeepGold on attributes: with SkillType RATIO,
    /// UNIVERSAL_DUNGEON or SIMULATION one point at a time on the attribute whose bought points lag
    /// most behind its ratio (RATIO: the settings' ratios; the others: RuleRatios); otherwise through the SkillTrainer
    /// (the cheapest attribute first).
    /// </summary>
    public void RaiseAttributes()
    {
        var settings = _account.Settings;
        if (!settings.Skills)
            return;
        if (settings.SkillType is not ("RATIO" or "UNIVERSAL_DUNGEON" or "SIMULATION"))
        {
            if (new SkillTrainer(_account).Skill(_account.EffectiveGold, int.MaxValue, false).Raised is int raised and > 0)
                _account.Log.writeLog($"Attributes: {raised} points bought", LogWeight.Action, LogSource.CORE);
            return;
        }
        var ratios = settings.SkillType != "RATIO" ? RuleRatios(settings.SkillType) : new Dictionary<Skilltype, double>
        {
            [Skilltype.Strength] = settings.SkillRatioStrength, [Skilltype.Dexterity] = settings.SkillRatioDexterity,
            [Skilltype.Intelligence] = settings.SkillRatioIntelligence, [Skilltype.Constitution] = settings.SkillRatioEndurance,
            [Skilltype.Luck] = settings.SkillRatioLuck
        };
        while (_account.IsStarted)
        {
            var skill = Attributes.Where(s => ratios[s] > 0 && _account.AttributePrices[s] > 0)
                .OrderBy(s => _account.BaseAttributes[s] / ratios[s]).FirstOrDefault();
            if (skill == Skilltype.None || _account.AttributePrices[skill] > _account.EffectiveGold)
                return;
            _account.Defer();
            if (_account.skillUp(skill, 1).IsError)
                return;
            _account.Log.writeLog("Attributes: a point of " + skill.ToLocalizedString(), LogWeight.Action, LogSource.CORE);
        }
    }

    /// <summary>
    /// The ratios of the rules that the global attribute modifiers shape. UNIVERSAL_DUNGEON ("evenly,
    /// then 60/40 for dungeons"): each attribute 20, turned by SkillModDungeon (0 to 1) towards the
    /// dungeons' main attribute 60 : constitution 40. SIMULATION: the dungeons' 60 : 40 times
    /// SkillModDungeon plus the arena's main attribute, constitution and luck evenly times SkillModArena.
    /// </summary>
    private Dictionary<Skilltype, double> RuleRatios(string rule)
    {
        var global = GlobalSettings.Settings;
        var main = ClassConfigurationProvider.Config(_account.Class).MainAttribute;
        var ratios = Attributes.ToDictionary(s => s, _ => rule == "UNIVERSAL_DUNGEON" ? 20 * (1 - global.SkillModDungeon) : 0);
        ratios[main] += 60 * global.SkillModDungeon;
        ratios[Skilltype.Constitution] += 40 * global.SkillModDungeon;
        if (rule == "SIMULATION")
            foreach (var skill in new[] { main, Skilltype.Constitution, Skilltype.Luck })
                ratios[skill] += 100.0 / 3 * global.SkillModArena;
        return ratios;
    }

    /// <summary>The player and, when asked for, the account's companions, each with the equipment restriction the settings give it.</summary>
    private IEnumerable<(IEquippable Wearer, EquipmentRestriction Restriction)> Wearers(bool companions)
    {
        yield return (_account, _account.Settings.EquipRestrictionPlayer.Value);
        if (!companions || _account.Companions == null)
            yield break;
        foreach (var (_, companion) in _account.Companions)
            if (companion != null)
                yield return (companion, _account.Settings.EquipRestrictionCompanion.Value);
    }

    /// <summary>The item's score, its socketed gem counted by GemValueForBetterItemEnabled: not at all (Disabled), by its value (Automatic) or by GemValueForBetterItemsCheck (Enabled).</summary>
    private double Score(Item item) => ItemEvaluator.Score(item) - (item.Gem?.Value ?? 0) + (item.Gem == null ? 0 : _account.Settings.GemValueForBetterItemEnabled switch
    {
        GemValueForBetterItemState.Automatic => item.Gem.Value,
        GemValueForBetterItemState.Enabled => _account.Settings.GemValueForBetterItemsCheck,
        _ => 0
    });

    /// <summary>How much better the item is than what the wearer has in its slot, in percent (any item that scores beats an empty slot by 100 %).</summary>
    private double Boost(IEquippable wearer, Item item)
    {
        var worn = wearer.Equipment[item.Position];
        double now = worn == null ? 0 : Score(worn);
        return now <= 0 ? (Score(item) > 0 ? 100 : 0) : (Score(item) - now) * 100 / now;
    }

    /// <summary>The first wearer that may wear the item and that it beats its worn one for by at least the boost, as its equipment restriction allows.</summary>
    private IEquippable? BetterFor(Item item, double minBoost, bool companions) =>
        Wearers(companions).FirstOrDefault(w =>
            !(w.Restriction == EquipmentRestriction.OnlyEpics && !item.isEpic) && !(w.Restriction == EquipmentRestriction.NoEpics && item.isEpic)
            && item.CanEqip && ItemEvaluator.CanEquipItem(w.Wearer, item) && Boost(w.Wearer, item) is var boost && boost > 0 && boost >= minBoost).Wearer;

    /// <summary>Puts the bag item on the wearer: the player, or a companion.</summary>
    private bool PutOn(IEquippable wearer, BagPosition position, Item item)
    {
        _account.Defer();
        var response = wearer is Companion companion ? _account.Send(new EquipCompanionCommand(position, companion.Class, item)) : _account.Bag.Equip(position);
        if (!response.IsError)
            _account.Log.writeLog((wearer is Companion c ? $"Item put on ({c.Name}): " : "Item put on: ") + item, LogWeight.Action, LogSource.CORE);
        return !response.IsError;
    }

    /// <summary>Puts on the bag's items that beat the worn ones by MinItemBoostInPercent, the companions' too with EquipCompanion; each answer brings the bag anew, so it is looked through again.</summary>
    public void EquipBetterItems()
    {
        var settings = _account.Settings;
        for (int round = 0; round <= _account.Bag.SlotCount() * 4 && _account.IsStarted; round++)
        {
            var better = Enumerable.Range(0, _account.Bag.SlotCount()).Select(i => new BagPosition(i))
                .Select(p => (Position: p, Item: _account.Bag[p]))
                .Select(b => (b.Position, b.Item, Wearer: b.Item == null ? null : BetterFor(b.Item, settings.MinItemBoostInPercent, settings.EquipCompanion)))
                .FirstOrDefault(b => b.Wearer != null);
            if (better.Wearer == null || !PutOn(better.Wearer, better.Position, better.Item!))
                return;
        }
    }

    /// <summary>
    /// Buys the shops' offers that beat the worn ones by MinItemBoughtBoostInPercent (the
    /// companions' too with BuyBetterItemsCompanion), with the gold beyond KeepGold (and with
    /// BuyBetterItemsMushrooms up to MaxItemMushroomPrice mushrooms), into a free bag slot, and puts them on.
    /// </summary>
    public void BuyBetterItems()
    {
        var settings = _account.Settings;
        foreach (var shop in new Shop?[] { _account.WeaponStore, _account.CharmStore })
        {
            for (int index = 0; shop != null && index < shop.Offers.Count && _account.IsStarted; index++)
            {
                var offer = new ShopPosition(index);
                if (shop[offer] is not { } item || item.SellPrice > _account.EffectiveGold
                    || (item.MushroomPrice > 0 && !(settings.BuyBetterItemsMushrooms && item.MushroomPrice <= settings.MaxItemMushroomPrice))
                    || BetterFor(item, settings.MinItemBoughtBoostInPercent, settings.BuyBetterItemsCompanion) is not { } wearer
                    || _account.Bag.FreeSlot is not { } slot)
                    continue;
                _account.Defer();
                if (shop.Buy(offer, slot, true) != null)
                    PutOn(wearer, slot, item);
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
