namespace TorleLix.Common;

/// <summary>The fortress's work of a started account: gathering, the building upgrades, units, the gem search, as the fortress settings say.</summary>
public partial class FortressTasker
{
    private static readonly FortressBuildingType[] UnitBuildings = { FortressBuildingType.Barracks, FortressBuildingType.ArcheryGuild, FortressBuildingType.MagesTower };

    private readonly Account _account;

    public FortressTasker(Account account) { _account = account; }

    private Fortress Fortress => _account.Fortress;

    /// <summary>Does each fortress task that is on, while the account has a fortress and stays started.</summary>
    public void Work()
    {
        if (Fortress.Level < 1)
            return;
        Gather();
        if (_account.IsStarted && _account.Settings.UpgradeFortressBuilding)
            Upgrade();
        if (_account.IsStarted)
            TrainUnits();
        if (_account.IsStarted && _account.Settings.FortressSearchGems)
            SearchGems();
    }

    /// <summary>
    /// Gathers the resources of GatherFortressItems once a day from GatherFortressTime on (what was
    /// last gathered before that time), not from GatherStopFrom until GatherStopUntil; with
    /// FortressGatherEventAware at each turn during the fortress event, without waiting for that time.
    /// </summary>
    public void Gather()
    {
        var settings = _account.Settings;
        var now = DateTime.Now;
        var from = settings.GatherStopFrom;
        var until = settings.GatherStopUntil;
        if (from != until && (from < until ? now.TimeOfDay >= from && now.TimeOfDay < until : now.TimeOfDay >= from || now.TimeOfDay < until))
            return;
        var due = settings.FortressGatherEventAware && _account.EventEffects.HasFlag(EventEffect.Fortress) ? now : now.Date + settings.GatherFortressTime;
        if (now < due)
            return;
        foreach (var resource in Fortress.Resources.Values.ToList())
        {
            if (!settings.GatherFortressItems.HasFlag(resource.Type) || resource.Since >= due || resource.CurrentlyInBuilding() <= 0 || !_account.IsStarted)
                continue;
            _account.Defer();
            if (!resource.Gather().IsError)
                _account.Log.writeLog("Fortress: gathered " + resource.Type.ToLocalizedString(), LogWeight.Action, LogSource.CORE);
        }
    }

    /// <summary>
    /// The buildings in the order the settings give: Own takes FortressOrderPriority (then the
    /// fortress page's order with FortressCustomBuildingOrderFallback); otherwise the page's order,
    /// the hall of heroes first with PreferBuildingGroupBonus; the unit buildings left out with IgnoreUnitBuildings.
    /// </summary>
    public IEnumerable<FortressBuildingType> BuildingOrder()
    {
        var settings = _account.Settings;
        var pageOrder = Fortress.Buildings.Keys.OrderBy(t => settings.PreferBuildingGroupBonus && t == FortressBuildingType.HallOfHeros ? 0 : (int)t);
        IEnumerable<FortressBuildingType> order = settings.FortressBuildingOrder == Common.BuildingOrder.Own
            ? settings.FortressOrderPriority.Select(t => t.Value).Concat(settings.FortressCustomBuildingOrderFallback ? pageOrder : Enumerable.Empty<FortressBuildingType>())
            : pageOrder;
        return order.Where(t => Fortress.Buildings.ContainsKey(t) && !(settings.IgnoreUnitBuildings && UnitBuildings.Contains(t))).Distinct();
    }

    /// <summary>Takes a finished upgrade over, then starts the first building of the order whose upgrade misses nothing.</summary>
    public void Upgrade()
    {
        if (Fortress.IsUpgradeFinishable())
        {
            _account.Defer();
            if (!Fortress.Buildings[Fortress.CurrentBuildingUpgrade].FinishUpgrade(false).IsError)
                _account.Log.writeLog("Fortress: upgrade finished", LogWeight.Action, LogSource.CORE);
        }
        // A building whose next level the server named no costs for is not one the fortress has.
        var building = BuildingOrder().Select(t => Fortress.Buildings[t])
            .FirstOrDefault(b => b.UpgradeCosts.Values.Any(c => c > 0) && b.GetMissingUpgradeRequirement(true, true, true, true, true, true) == BuildingUpgradeRequirements.None);
        if (building == null || !_account.IsStarted)
            return;
        _account.Defer();
        if (building.StartUpgrade(true) is { IsError: false })
            _account.Log.writeLog("Fortress: upgrade of " + building.BuildingType.ToLocalizedString(), LogWeight.Action, LogSource.CORE);
    }

    /// <summary>Trains the units of BuildFortressSoldier, BuildFortressMagicians and BuildFortressArcher: as many as there is room for and the stock pays.</summary>
    public void TrainUnits()
    {
        var settings = _account.Settings;
        foreach (var (type, on) in new[] { (FortressUnitType.Soldier, settings.BuildFortressSoldier), (FortressUnitType.Magician, settings.BuildFortressMagicians), (FortressUnitType.Archer, settings.BuildFortressArcher) })
        {
            var unit = Fortress.Units[type];
            long count = unit.AvailableTrainingSlots();
            count = Math.Min(count, Affordable(_account.Gold, unit.TrainingCosts[CostType.Gold]));
            count = Math.Min(count, Affordable(Fortress.Resources[FortressResourceType.Wood].Saved, unit.TrainingCosts[CostType.Wood]));
            count = Math.Min(count, Affordable(Fortress.Resources[FortressResourceType.Stone].Saved, unit.TrainingCosts[CostType.Stone]));
            if (!on || count < 1 || !_account.IsStarted)
                continue;
            _account.Defer();
            if (!unit.Train((int)count).IsError)
                _account.Log.writeLog($"Fortress: {count} {type.ToLocalizedString()} trained", LogWeight.Action, LogSource.CORE);
        }
    }

    private static long Affordable(long stock, long cost) => cost <= 0 ? long.MaxValue : stock / cost;

    /// <summary>Ends a finished gem search (with FortressSearchGemsEnableSkip a running one for a mushroom from FortressSearchGemsSkipAtTime on) and starts the next one.</summary>
    public void SearchGems()
    {
        var settings = _account.Settings;
        var mine = Fortress.GetGemMine();
        bool skip = settings.FortressSearchGemsEnableSkip && Fortress.GemSearchFinish != default && DateTime.Now >= DateTime.Today + settings.FortressSearchGemsSkipAtTime && _account.Mushrooms > 0;
        if (Fortress.IsGemSearchFinishable() || skip)
        {
            _account.Defer();
            mine.FinishSearch(skip && !Fortress.IsGemSearchFinishable(), true);
        }
        if (!mine.IsSearchPossible(false) || !_account.IsStarted)
            return;
        _account.Defer();
        if (!mine.StartSearch().IsError)
            _account.Log.writeLog("Fortress: gem search started", LogWeight.Action, LogSource.CORE);
    }
}
