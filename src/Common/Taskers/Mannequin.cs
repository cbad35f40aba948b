namespace TorleLix.Common;

/// <summary>The mannequin's work of a started account, through the mannequin swap the character page uses: dressed, and its runes worn for quests.</summary>
public class MannequinTasker
{
    private static readonly RuneType[] QuestRunes = { RuneType.QuestLength, RuneType.ChanceForEpics, RuneType.ItemQuality, RuneType.QuestXp };

    private readonly Account _account;

    public MannequinTasker(Account account) { _account = account; }

    private bool Swap()
    {
        _account.Defer();
        return !_account.Send(new SwapMannequinCommand()).IsError;
    }

    /// <summary>The first bag item that the character may wear and that beats the item of its slot in the equipment.</summary>
    private BagPosition? Better(Equipment equipment) => Enumerable.Range(0, _account.Bag.SlotCount()).Select(i => new BagPosition(i))
        .Where(p => _account.Bag[p] is { } item && item.CanEqip && ItemEvaluator.CanEquipItem(_account, item)
            && ItemEvaluator.Score(item) > (equipment[item.Position] is { } worn ? ItemEvaluator.Score(worn) : 0))
        .Cast<BagPosition?>().FirstOrDefault();

    /// <summary>
    /// With EquipMannequin, puts the bag items that beat the mannequin's on it: the equipment is
    /// swapped with the mannequin's, the better items are put on, and it is swapped back.
    /// </summary>
    public void Dress()
    {
        if (!_account.Settings.EquipMannequin || _account.Manequin is not { } mannequin || Better(mannequin) == null || !Swap())
            return;
        for (int round = 0; round <= _account.Bag.SlotCount() && _account.IsStarted && Better(_account.Equipment) is { } position; round++)
        {
            var item = _account.Bag[position]!;
            _account.Defer();
            if (_account.Bag.Equip(position).IsError)
                break;
            _account.Log.writeLog("Mannequin dressed: " + item, LogWeight.Action, LogSource.CORE);
        }
        Swap();
    }

    private static int QuestRuneValue(Equipment equipment) =>
        equipment.Items.Sum(i => i.Rune is { } rune && QuestRunes.Contains(rune.RuneType) ? rune.Value : 0);

    /// <summary>
    /// With UseManequin, before a quest the character swaps with the mannequin when the mannequin's items carry more of the quest runes
    /// (quest length, epics, item quality, quest XP); when no quest is left it swaps back when the worn items carry more of them.
    /// </summary>
    public void SwapRunes()
    {
        if (!_account.Settings.UseManequin || _account.Manequin is not { } mannequin)
            return;
        int worn = QuestRuneValue(_account.Equipment), kept = QuestRuneValue(mannequin);
        if ((_account.QuestsLeft ? kept > worn : worn > kept) && Swap())
            _account.Log.writeLog(_account.QuestsLeft ? "Swapped with the mannequin for its quest runes" : "Swapped back with the mannequin: no quest left",
                LogWeight.Action, LogSource.CORE);
    }
}
