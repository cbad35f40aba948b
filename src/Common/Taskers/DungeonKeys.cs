namespace TorleLix.Common;

/// <summary>The dungeon keys of a started account, as the dungeon settings say.</summary>
public partial class DungeonTasker
{
    /// <summary>With DungeonSellKeyLevelEnabled, from the character's level DungeonSellKeyLevel on: sells the bag's dungeon keys.</summary>
    public void SellKeys()
    {
        var settings = _account.Settings;
        if (!settings.DungeonSellKeyLevelEnabled || _account.Level < settings.DungeonSellKeyLevel)
            return;
        for (int index = 0; index < _account.Bag.SlotCount() && _account.IsStarted; index++)
        {
            var position = new BagPosition(index);
            if (_account.Bag[position] is not { Position: ItemType.DungeonKey } key)
                continue;
            _account.Defer();
            if (!_account.Bag.SellForMoney(position).IsError)
                _account.Log.writeLog("Dungeon key sold: " + key, LogWeight.Action, LogSource.CORE);
        }
    }
}
