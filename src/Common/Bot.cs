namespace TorleLix.Common;

public enum TypeOfAccountChange
{
    Login,
    LoggedIn = Login,
    Logout,
    Started,
    Stopped,
    LevelUp,
    Removed
}

public enum DeleteType
{
    /// <summary>The game's own mails (deletable types).</summary>
    DR,
    /// <summary>Every mail already read.</summary>
    Read
}

/// <summary>The program's accounts and the actions that act on all of them.</summary>
public class Bot
{
    private readonly List<Account> _accounts = new();

    public static Bot CurrentBot { get; } = new Bot();

    public event EventHandler<GenericEventArgs<Account>>? OnAddAccount;
    public event EventHandler<GenericEventArgs<Account>>? OnRemoveAccount;
    public event EventHandler<GenericEventArgs<Tuple<Account, TypeOfAccountChange>>>? OnAccountStatusChanged;

    public List<Account> Accounts => _accounts;

    public Account[] ThreadSafeAccounts
    {
        get { lock (_accounts) return _accounts.ToArray(); }
    }

    /// <summary>Until this time started accounts do nothing.</summary>
    public DateTime PausedUntil { get; private set; }

    public void startAllAccounts()
    {
        foreach (var account in ThreadSafeAccounts)
            account.start();
    }

    public void stopAllAccounts(Account[]? accounts, bool logout)
    {
        foreach (var account in accounts ?? ThreadSafeAccounts)
        {
            account.stop();
            if (logout)
                account.logout();
        }
    }

    public void CancelAllActions()
    {
        foreach (var account in ThreadSafeAccounts.Where(a => a.IsLoggedIn))
            account.CancelAction();
    }

    public void Pause(int minutes)
    {
        PausedUntil = DateTime.Now.AddMinutes(minutes);
        Log.GeneralLog.writeLog($"Paused for {minutes} minutes", LogWeight.Action, LogSource.CORE);
    }

    public void StartCityGuardNow(int hours)
    {
        foreach (var account in ThreadSafeAccounts.Where(a => a.IsLoggedIn))
            account.StartCityGuard(hours);
    }

    internal void RaiseStatusChanged(Account account, TypeOfAccountChange change)
    {
        OnAccountStatusChanged?.Invoke(this, new GenericEventArgs<Tuple<Account, TypeOfAccountChange>>(Tuple.Create(account, change)));
    }
}
