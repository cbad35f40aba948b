namespace TorleLix.Common;

/// <summary>The rewards a started account collects: the free mushroom, the advent calendar, reward mails, task rewards, as the city and web shop settings say.</summary>
public class RewardTasker
{
    private readonly Account _account;

    public RewardTasker(Account account) { _account = account; }

    public void Work()
    {
        var settings = _account.Settings;
        if (settings.CollectFreeMushroom && !(_account.FreeMushroomDay >= DateTime.Today) && Sent(new Command("freemushroom")))
            _account.Log.writeLog("Free mushroom collected", LogWeight.Action, LogSource.CORE);
        if (settings.CollectAdventCalendar && _account.IsStarted && _account.AdventCalendar is { } calendar
            && calendar.Opened < calendar.Doors.Length && !(calendar.LastOpened >= DateTime.Today))
        {
            int number = calendar.Opened + 1;
            var door = calendar.Doors[number - 1];
            bool take = Takes(settings.CalendarCollect, door.Kind);
            if (Sent(new Command("calendar", new { take })))
                _account.Log.writeLog($"Advent calendar, door {number}: {door} {(take ? "taken" : "left")}", LogWeight.Action, LogSource.CORE);
        }
        if (settings.OpenRewardMail && _account.IsStarted && _account.UnreadMessages > 0)
        {
            _account.Mailbox.update();
            foreach (var mail in _account.Mailbox.AllMails.Where(m => m.HasReward))
                if (_account.IsStarted && Sent(new Command("mailreward", new { id = mail.Id })))
                    _account.Log.writeLog("Reward mail opened: " + mail.Subject, LogWeight.Action, LogSource.CORE);
        }
        for (int index = 0; settings.OpenTaskRewards && index < _account.Tasks.Length && _account.IsStarted; index++)
            if (_account.Tasks[index] is { Done: true, Collected: false } task && Sent(new Command("taskreward", new { index })))
                _account.Log.writeLog("Task reward collected: " + task.Name, LogWeight.Action, LogSource.CORE);
    }

    private bool Sent(Command command)
    {
        _account.Defer();
        return !_account.Send(command).IsError;
    }

    /// <summary>
    /// Whether CalendarCollect takes a door of the kind: All every one, Remove_Effects all but
    /// effects, Remove_Gems all but gems, Minimum only gold and mushrooms, Remove_AlmostAll only mushrooms.
    /// </summary>
    public static bool Takes(CalendarCollection collect, string kind) => collect switch
    {
        CalendarCollection.Remove_Effects => kind != "Effect",
        CalendarCollection.Remove_Gems => kind != "Gem",
        CalendarCollection.Minimum => kind is "Gold" or "Mushrooms",
        CalendarCollection.Remove_AlmostAll => kind == "Mushrooms",
        _ => true
    };
}
