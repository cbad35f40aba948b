namespace TorleLix.Common;

/// <summary>The fortress units' levels of a started account, as the fortress settings say.</summary>
public partial class FortressTasker
{
    /// <summary>Raises the level of the units of UpgradeFortressSoldier, UpgradeFortressArcher and UpgradeFortressMagician, one each turn, when the stock and the gold beyond KeepGold pay it.</summary>
    public void UpgradeUnits()
    {
        var settings = _account.Settings;
        if (Fortress.Level < 1)
            return;
        foreach (var (type, on) in new[] { (FortressUnitType.Soldier, settings.UpgradeFortressSoldier), (FortressUnitType.Archer, settings.UpgradeFortressArcher), (FortressUnitType.Magician, settings.UpgradeFortressMagician) })
        {
            var unit = Fortress.Units[type];
            var costs = unit.UpgradeCosts;
            if (!on || !costs.Values.Any(c => c > 0) || costs[CostType.Gold] > _account.EffectiveGold || !_account.IsStarted
                || costs[CostType.Wood] > Fortress.Resources[FortressResourceType.Wood].Saved || costs[CostType.Stone] > Fortress.Resources[FortressResourceType.Stone].Saved)
                continue;
            _account.Defer();
            if (!unit.Upgrade().IsError)
                _account.Log.writeLog($"Fortress: {type.ToLocalizedString()} upgraded to level {unit.Level}", LogWeight.Action, LogSource.CORE);
        }
    }
}
