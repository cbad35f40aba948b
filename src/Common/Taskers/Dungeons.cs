namespace TorleLix.Common;

/// <summary>The dungeon fights of a started account: its own portal once a day, a free dungeon, as the dungeon settings say.</summary>
public partial class DungeonTasker
{
    private readonly Account _account;

    public DungeonTasker(Account account) { _account = account; }

    /// <summary>
    /// The dungeon to fight: open, with a monster, not the portal, not ignored, the monster's level
    /// within the enabled level differences to the character's; of these the lowest monster.
    /// </summary>
    public Dungeon? NextDungeon()
    {
        var settings = _account.Settings;
        var ignored = settings.DungeonIgnoreList.Select(d => d.Value).ToHashSet();
        return _account.DungeonCollection.Dungeons.Values
            .Where(d => d.IsOpen && d.CurrentMonster != null && d.Type != DungeonType.Portal && !ignored.Contains(d.Type))
            .Where(d => !settings.DungeonMinLevelDiffEnabled || d.CurrentMonster!.Level - _account.Level >= settings.DungeonMinLevelDiff)
            .Where(d => !settings.DungeonMaxLevelDiffEnabled || d.CurrentMonster!.Level - _account.Level <= settings.DungeonMaxLevelDiff)
            .OrderBy(d => d.CurrentMonster!.Level)
            .FirstOrDefault();
    }

    /// <summary>One fight when one is free: the portal (with PortalAfterQuests only once no quest is left), else a dungeon.</summary>
    public bool Fight()
    {
        var settings = _account.Settings;
        var now = DateTime.Now;
        if (settings.Portal && !(settings.PortalAfterQuests && _account.QuestsLeft) && now >= _account.NextClassPortalAttempt()
            && _account.DungeonCollection.Dungeons.TryGetValue(DungeonType.Portal, out var portal) && portal.IsOpen && portal.CurrentMonster != null)
        {
            _account.Defer();
            return Fought(portal);
        }
        if (!settings.Dungeon || now < _account.NextFreeDungeon || NextDungeon() is not { } dungeon)
            return false;
        _account.Defer();
        return Fought(dungeon);
    }

    /// <summary>Fights the dungeon; true when the server took the fight (the dungeon, its cooldown or the portal's day changed).</summary>
    private bool Fought(Dungeon dungeon)
    {
        var before = (dungeon.Level, _account.NextFreeDungeon, _account.LastClassPortalAttackDay);
        dungeon.enterManual();
        var after = _account.DungeonCollection.Dungeons.TryGetValue(dungeon.Type, out var now) ? now.Level : dungeon.Level;
        return before != (after, _account.NextFreeDungeon, _account.LastClassPortalAttackDay);
    }
}
