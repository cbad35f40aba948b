using Newtonsoft.Json;
using TorleLix.SSO;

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

/// <summary>
/// The program's accounts and the actions that act on all of them. The accounts' ini sections are
/// listed in the section "Bot" (key "Accounts"), so they come back at the next start.
/// </summary>
public class Bot
{
    private static readonly Lazy<Bot> Current = new(() => new Bot());
    private readonly List<Account> _accounts = new();

    private Bot()
    {
        string saved = IniFile.Instance.GetKeyValue("Bot", "Accounts");
        foreach (string block in saved.Length == 0 ? new string[0] : JsonConvert.DeserializeObject<string[]>(saved)!)
        {
            var settings = new Settings(block);
            if (settings.User.Length == 0 || settings.Address.Length == 0)
                continue;
            _accounts.Add(new Account(settings.Address, settings.User, settings.Password, true));
        }
        foreach (string uuid in SavedSfAccounts())
        {
            var settings = new SfAccountSettings(uuid);
            if (settings.Credentials.Length > 0)
                SfAccounts.Add(new SfAccount(SfAccountCredentials.FromJson(settings.Credentials)) { Settings = settings });
        }
        foreach (var account in _accounts.Where(a => a.Settings.Autologin))
            ThreadManager.NewThread(() => account.login(), "Autologin " + account.Settings.Block).Start();
    }

    public static Bot CurrentBot => Current.Value;

    public event EventHandler<GenericEventArgs<KeyValuePair<Account, bool>>>? OnAddAccount;
    public event EventHandler<GenericEventArgs<Account>>? OnRemoveAccount;
    public event EventHandler<GenericEventArgs<Tuple<Account, TypeOfAccountChange>>>? OnAccountStatusChanged;

    public List<Account> Accounts => _accounts;

    /// <summary>The saved sign-in accounts (section "Bot", key "SfAccounts": their uuids).</summary>
    public List<SfAccount> SfAccounts { get; } = new();

    private static string[] SavedSfAccounts()
    {
        string saved = IniFile.Instance.GetKeyValue("Bot", "SfAccounts");
        return saved.Length == 0 ? new string[0] : JsonConvert.DeserializeObject<string[]>(saved)!;
    }

    internal static void SaveSfAccount(string uuid)
    {
        var uuids = SavedSfAccounts();
        if (!uuids.Contains(uuid))
            IniFile.Instance.SetKeyValue("Bot", "SfAccounts", JsonConvert.SerializeObject(uuids.Append(uuid)));
    }

    public Account[] ThreadSafeAccounts
    {
        get { lock (_accounts) return _accounts.ToArray(); }
    }

    /// <summary>Until this time started accounts do nothing.</summary>
    public DateTime PausedUntil { get; private set; }

    public Account? findAccount(string block)
    {
        return ThreadSafeAccounts.FirstOrDefault(a => string.Equals(a.Settings.Block, block, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Logs the account in and, when that works, adds it to the program's accounts. An account
    /// whose section is already listed is refused unless forced.
    /// </summary>
    /// <param name="forceLogin">Log in again even when the account is logged in already.</param>
    public (bool, Response) addAccount(Account account, bool force = false, bool forceLogin = false)
    {
        if (!force && findAccount(account.Settings.Block) != null)
            return (false, new Response(ErrorType.Duplicate, account.Settings.Block));
        if (forceLogin || !account.IsLoggedIn)
        {
            var (ok, response) = account.login(false);
            if (!ok)
            {
                // A refused new account leaves no section in the ini. Forced adds keep theirs: their
                // callers copied it there and may log in with it again.
                if (!force)
                    IniFile.Instance.RemoveSection(account.Settings.Block);
                return (false, response);
            }
        }
        lock (_accounts)
        {
            _accounts.RemoveAll(a => string.Equals(a.Settings.Block, account.Settings.Block, StringComparison.OrdinalIgnoreCase));
            _accounts.Add(account);
        }
        SaveAccountList();
        account.Log.writeLog("Account added", LogWeight.Action, LogSource.CORE);
        OnAddAccount?.Invoke(this, new GenericEventArgs<KeyValuePair<Account, bool>>(new KeyValuePair<Account, bool>(account, true)));
        RaiseStatusChanged(account, TypeOfAccountChange.Login);
        return (true, new Response(null));
    }

    public void deleteAccount(Account account)
    {
        account.logout();
        lock (_accounts)
            _accounts.Remove(account);
        IniFile.Instance.RemoveSection(account.Settings.Block);
        SaveAccountList();
        OnRemoveAccount?.Invoke(this, new GenericEventArgs<Account>(account));
        RaiseStatusChanged(account, TypeOfAccountChange.Removed);
    }

    private void SaveAccountList()
    {
        // Under the list's lock: accounts added at once (an import) must not write an older list
        // over a newer one.
        lock (_accounts)
            IniFile.Instance.SetKeyValue("Bot", "Accounts", JsonConvert.SerializeObject(ThreadSafeAccounts.Select(a => a.Settings.Block)));
    }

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
        // AutoShutdownPC: all is done once the accounts are in the city guard; the system's shutdown command ends the computer.
        if (GlobalSettings.Settings.AutoShutdownPC)
        {
            Log.GeneralLog.writeLog("Shutting down the computer", LogWeight.Action, LogSource.CORE);
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("shutdown", OperatingSystem.IsWindows() ? "/s /t 60" : "-h +1") { UseShellExecute = false });
        }
    }

    /// <summary>Removes the handlers an object (a closed window's list) holds on the bot's events.</summary>
    public void Unsubscribe(object target)
    {
        foreach (var handler in OnAddAccount?.GetInvocationList().Where(h => h.Target == target) ?? new Delegate[0])
            OnAddAccount -= (EventHandler<GenericEventArgs<KeyValuePair<Account, bool>>>)handler;
        foreach (var handler in OnRemoveAccount?.GetInvocationList().Where(h => h.Target == target) ?? new Delegate[0])
            OnRemoveAccount -= (EventHandler<GenericEventArgs<Account>>)handler;
        foreach (var handler in OnAccountStatusChanged?.GetInvocationList().Where(h => h.Target == target) ?? new Delegate[0])
            OnAccountStatusChanged -= (EventHandler<GenericEventArgs<Tuple<Account, TypeOfAccountChange>>>)handler;
    }

    internal void RaiseStatusChanged(Account account, TypeOfAccountChange change)
    {
        OnAccountStatusChanged?.Invoke(this, new GenericEventArgs<Tuple<Account, TypeOfAccountChange>>(Tuple.Create(account, change)));
    }
}
