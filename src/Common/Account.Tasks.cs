namespace TorleLix.Common;

/// <summary>The work a started account does at each turn: each task where its settings enable it.</summary>
public partial class Account
{
    private static readonly Random DeferRandom = new();
    private TavernTasker? _tavern;
    private DungeonTasker? _dungeons;
    private FortressTasker? _fortressTasker;
    private CityTasker? _city;
    private CharacterTasker? _character;

    public TavernTasker TavernTasker => _tavern ??= new TavernTasker(this);
    public DungeonTasker DungeonTasker => _dungeons ??= new DungeonTasker(this);
    public FortressTasker FortressTasker => _fortressTasker ??= new FortressTasker(this);
    public CityTasker CityTasker => _city ??= new CityTasker(this);
    public CharacterTasker CharacterTasker => _character ??= new CharacterTasker(this);

    /// <summary>Thirst is left for one of the offered quests (or a beer can be bought for one).</summary>
    public bool QuestsLeft => Quests.Any(q => q.Duration <= Thirst) || (Settings.BuyBeerSeparatly && Mushrooms > 0 && Quests.Count > 0);

    /// <summary>
    /// A turn's tasks: what does not need the character (fortress, guild fights, the wheel, potions,
    /// items) first, then, while it is free (a running quest skipped as the tavern settings allow), a
    /// fight (dungeon, portal, guild portal), else a quest, else the city guard. The attributes are
    /// raised by SkillTimeMode: at each turn (None), when the character is free (AfterQuest), before
    /// the city guard (BeforeWork). Nothing during the night pause of the global settings (with AutoShutdown the account is stopped for it).
    /// </summary>
    private void DoTasks()
    {
        if (IsNightPause(DateTime.Now.TimeOfDay))
        {
            if (GlobalSettings.Settings.AutoShutdown)
                StopForTheNight();
            return;
        }
        FortressTasker.Work();
        if (IsStarted)
            FortressTasker.UpgradeUnits();
        if (IsStarted)
            Taskers.Guild.Work();
        if (IsStarted)
            Taskers.Guild.FightHydra();
        if (IsStarted)
            CityTasker.RideHellevator();
        if (IsStarted)
            DungeonTasker.SellKeys();
        if (IsStarted)
            CityTasker.Work();
        if (IsStarted)
            new RewardTasker(this).Work();
        if (IsStarted)
            Taskers.Potion.DoPotions();
        if (IsStarted)
            CharacterTasker.Work();
        if (IsStarted)
            new BlacksmithTasker(this).Work();
        if (IsStarted)
            new MannequinTasker(this).Dress();
        if (IsStarted && Settings.SkillTimeMode == SkillTimeMode.None)
            CharacterTasker.RaiseAttributes();
        if (!IsStarted || (IsBusy && !TavernTasker.SkipQuest()))
            return;
        if (Settings.SkillTimeMode.HasFlag(SkillTimeMode.AfterQuest))
            CharacterTasker.RaiseAttributes();
        if (DungeonTasker.Fight() || !IsStarted)
            return;
        if (Taskers.Guild.FightPortal() || !IsStarted)
            return;
        new MannequinTasker(this).SwapRunes();
        if (TavernTasker.DoQuest() || !IsStarted)
            return;
        if (Settings.SkillTimeMode.HasFlag(SkillTimeMode.BeforeWork))
            CharacterTasker.RaiseAttributes();
        TavernTasker.GuardCity();
    }

    /// <summary>Within the global settings' night pause (from SleepNightStart until SleepNightEnd, over midnight too).</summary>
    public static bool IsNightPause(TimeSpan time)
    {
        var start = GlobalSettings.Settings.SleepNightStart;
        var end = GlobalSettings.Settings.SleepNightEnd;
        if (start == end)
            return false;
        return start < end ? time >= start && time < end : time >= start || time < end;
    }

    /// <summary>Waits between the loop's requests, as long as the global settings' MinWaitTime to MaxWaitTime seconds say (while started).</summary>
    internal void Defer()
    {
        int min = GlobalSettings.Settings.MinWaitTime;
        int max = Math.Max(min, GlobalSettings.Settings.MaxWaitTime);
        int milliseconds;
        lock (DeferRandom)
            milliseconds = DeferRandom.Next(min * 1000, max * 1000 + 1);
        for (var until = DateTime.Now.AddMilliseconds(milliseconds); DateTime.Now < until && IsStarted;)
            Thread.Sleep(100);
    }
}
