namespace TorleLix.Common;

/// <summary>The blacksmith's work of a started account: worn items upgraded with metal and arcane, as the character settings say.</summary>
public class BlacksmithTasker
{
    private readonly Account _account;

    public BlacksmithTasker(Account account) { _account = account; }

    /// <summary>
    /// Upgrades the worn items (the character's with BlackSmithUpgradePlayer, the companions' with
    /// BlackSmithUpgradeCompanion), each up to BlackSmithMaxUpgrades upgrades, while BlackSmithKeepMetal
    /// and BlackSmithKeepArcane are left, first by BlackSmithUpgradePriority: the cheapest, the
    /// strongest, the most gain per cost, or the least upgraded (evenly).
    /// </summary>
    public void Work()
    {
        var settings = _account.Settings;
        while (_account.IsStarted)
        {
            var next = Worn().Where(w => w.Item.UpgradeCount < settings.BlackSmithMaxUpgrades
                    && _account.Metal - Blacksmith.UpgradeCost(w.Item).Metal >= settings.BlackSmithKeepMetal
                    && _account.Arcane - Blacksmith.UpgradeCost(w.Item).Arcane >= settings.BlackSmithKeepArcane)
                .OrderBy(w => settings.BlackSmithUpgradePriority switch
                {
                    UpgradePriority.Strongest => -ItemEvaluator.Score(w.Item),
                    UpgradePriority.CostEffective => -Blacksmith.UpgradeGain(w.Item) / (double)Cost(w.Item),
                    UpgradePriority.Even => w.Item.UpgradeCount,
                    _ => Cost(w.Item)
                }).ThenBy(w => Cost(w.Item)).FirstOrDefault();
            if (next.Item == null)
                return;
            _account.Defer();
            if (new Blacksmith(_account).Upgrade(next.Item, next.Companion).IsError)
                return;
            _account.Log.writeLog($"Item upgraded{(next.Companion != null ? $" ({next.Companion.Name})" : "")}: {next.Item} +{next.Item.UpgradeCount + 1}", LogWeight.Action, LogSource.CORE);
        }
    }

    private static long Cost(Item item) => Blacksmith.UpgradeCost(item).Metal + Blacksmith.UpgradeCost(item).Arcane;

    /// <summary>The worn items the settings let upgrade, with the companion that wears each (null for the character's).</summary>
    private IEnumerable<(Item Item, Companion? Companion)> Worn()
    {
        var settings = _account.Settings;
        if (settings.BlackSmithUpgradePlayer)
            foreach (var item in _account.Equipment.Items)
                yield return (item, null);
        if (!settings.BlackSmithUpgradeCompanion || _account.Companions == null)
            yield break;
        foreach (var (_, companion) in _account.Companions)
            if (companion != null)
                foreach (var item in companion.Equipment.Items)
                    yield return (item, companion);
    }
}
