namespace TorleLix.Common;

/// <summary>The tavern's work of a started account: a quest chosen by the tavern settings, beer, else the city guard.</summary>
public class TavernTasker
{
    private readonly Account _account;

    public TavernTasker(Account account) { _account = account; }

    /// <summary>
    /// Chooses a quest: item quests are left out with SkipItemQuest (while others are offered);
    /// the first kind of PreferPriority that an offer has decides: XP, gold or time (the shortest):
    /// the offers that reach at least the global SmartMod times the best offer's value of that kind
    /// (of time: at most the shortest time divided by it) are left, and among them that kind's
    /// secondary choice decides; Items takes a quest with an item, by SmartPrimary, then SmartSecondary.
    /// An offer's gold counts its item's worth in gold with CalcGoldWithItems and its item's gem value
    /// with CalcGemWithItems.
    /// </summary>
    public static Quest? Choose(IEnumerable<Quest> offers, Settings settings)
    {
        var quests = offers.ToList();
        if (settings.SkipItemQuest && quests.Any(q => !q.Item))
            quests = quests.Where(q => !q.Item).ToList();
        double mod = GlobalSettings.Settings.SmartMod;
        foreach (var prefer in settings.PreferPriority)
        {
            var (primary, secondary) = prefer switch
            {
                QuestPreferMode.XP => (QuestSelectionMode.XP, settings.QuestXPSecondary),
                QuestPreferMode.Gold => (QuestSelectionMode.Gold, settings.QuestGoldSecondary),
                QuestPreferMode.Time => (QuestSelectionMode.Time, settings.QuestTimeSecondary),
                _ => (settings.SmartPrimary, settings.SmartSecondary)
            };
            var candidates = prefer == QuestPreferMode.Items ? quests.Where(q => q.Item).ToList() : quests;
            if (candidates.Count == 0)
                continue;
            double best = candidates.Max(q => Value(q, primary));
            return candidates.Where(q => primary == QuestSelectionMode.Time ? q.Duration * mod <= -best : Value(q, primary) >= best * mod)
                .OrderByDescending(q => Value(q, secondary)).ThenByDescending(q => Value(q, primary)).First();
        }
        return null;

        double Value(Quest quest, QuestSelectionMode mode) => quest.Value(mode)
            + (mode == QuestSelectionMode.Gold ? (settings.CalcGoldWithItems ? quest.ItemGold : 0) + (settings.CalcGemWithItems ? quest.ItemGem : 0) : 0);
    }

    /// <summary>
    /// Starts the chosen quest among those the thirst suffices for; a beer first when none fits and
    /// BuyBeerSeparatly allows it. While the bag is full and a quest is left TavernInventoryFull decides: Wait does
    /// nothing, Ignore quests as usual, the city of Sandrock (or its mirror) takes the city guard
    /// instead. True when the tavern took the turn.
    /// </summary>
    public bool DoQuest()
    {
        var quests = _account.Quests;
        if (quests.Count == 0)
            return false;
        var full = _account.Settings.TavernInventoryFull;
        if (full != InventoryFullHandling.Ignore && _account.QuestsLeft && _account.Bag.SlotCount() > 0 && _account.Bag.FreeSlot == null)
        {
            if (full == InventoryFullHandling.Wait)
                return true;
            _account.Defer();
            _account.StartCityGuard(_account.Settings.TownWatchHours);
            return true;
        }
        if (_account.Settings.BuyBeerSeparatly && !quests.Any(q => q.Duration <= _account.Thirst) && _account.Mushrooms > 0)
        {
            _account.Defer();
            _account.Taskers.Adventure.BuyBeer();
        }
        var quest = Choose(quests.Where(q => q.Duration <= _account.Thirst), _account.Settings);
        if (quest == null || !_account.IsStarted)
            return false;
        _account.Defer();
        if (_account.Send(new QuestCommand(quests.IndexOf(quest))).IsError)
            return false;
        _account.Log.writeLog("Quest started: " + quest, LogWeight.Action, LogSource.CORE);
        return true;
    }

    /// <summary>
    /// With SkipQuests on, ends the running quest at once: with an hourglass (SkipQuestsWithGlass)
    /// when it is longer than SkipQuestsWithGlassMinutes, else with a mushroom (SkipQuestsWithMush).
    /// </summary>
    public bool SkipQuest()
    {
        var settings = _account.Settings;
        if (!settings.SkipQuests || _account.CurrentAction != ActionType.Quest)
            return false;
        string? with = settings.SkipQuestsWithGlass && _account.QuickSandGlassAmount > 0 && _account.Tavern.QuestLengthSeconds > settings.SkipQuestsWithGlassMinutes * 60 ? "hourglass"
            : settings.SkipQuestsWithMush && _account.Mushrooms > 0 ? "mushroom" : null;
        if (with == null)
            return false;
        _account.Defer();
        if (_account.Send(new Command("skipquest", new { with })).IsError)
            return false;
        _account.Log.writeLog("Quest skipped with " + (with == "hourglass" ? "an hourglass" : "a mushroom"), LogWeight.Action, LogSource.CORE);
        return true;
    }

    /// <summary>
    /// The city guard for TownWatchHours, when TownWatch is on and the time of day is within TownWatchFrom
    /// to TownWatchUntil (at any time during the gold event with TownWatchEventAware); with
    /// FortressSearchGemsLongGuard for the hours until a running gem search ends (1 to 10).
    /// </summary>
    public bool GuardCity()
    {
        var settings = _account.Settings;
        var now = DateTime.Now;
        bool goldEvent = settings.TownWatchEventAware && _account.EventEffects.HasFlag(EventEffect.Gold);
        if (!settings.TownWatch || (!goldEvent && (now.TimeOfDay < settings.TownWatchFrom || now.TimeOfDay > settings.TownWatchUntil)))
            return false;
        var search = _account.Fortress.GemSearchFinish;
        int hours = settings.FortressSearchGemsLongGuard && search > now ? Math.Clamp((int)Math.Ceiling((search - now).TotalHours), 1, 10) : settings.TownWatchHours;
        _account.Defer();
        _account.StartCityGuard(hours);
        return _account.CurrentAction == ActionType.Work;
    }
}
