/*
 * Holds one character's settings, log, session and server state, and drives all traffic with the
 * server. login posts the name with either the password or a token from a sign-in account, and
 * takes over the answer. Send runs every command under one lock: it logs in first if needed,
 * retries once after an expired session, and passes each successful answer to Apply. Apply
 * populates the properties from the answer's "state" by name. start launches a thread running
 * Loop, which polls and calls DoWork about every five seconds until stop clears IsStarted. Both
 * measured averages are moving averages that give each new sample a weight of one tenth.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace TorleLix.Common;

/// <summary>
/// A character of the game that this program manages: its settings (an ini section), its log, its
/// session with the game's server and the state the server last sent. A started account runs a
/// loop that keeps the state current until it is stopped.
/// </summary>
public partial class Account : GuildPlayer
{
    /// <summary>
    /// Times are read as local. The error handler marks every error as handled, so a bad value
    /// skips only that member and the rest of the state still loads.
    /// </summary>
    private static readonly JsonSerializer StateReader = JsonSerializer.Create(new JsonSerializerSettings
    {
        DateTimeZoneHandling = DateTimeZoneHandling.Local,
        Error = (_, e) => e.ErrorContext.Handled = true
    });

    /// <summary>
    /// A single lock serializes every command, whether from the loop or from the user, and also
    /// guards start against launching a second thread.
    /// </summary>
    private readonly object _sendLock = new();
    private Thread? _loop;
    private MailBox? _mailBox;

    /// <summary>
    /// A new account starts from an empty ini section, because keepSettings is false here.
    /// </summary>
    public Account(string server, string name, string password) : this(server, name, password, false)
    {
    }

    /// <param name="keepSettings">When set, the settings already in the ini section are kept; only user, password and address are written.</param>
    public Account(string server, string name, string password, bool keepSettings) : base(Common.Server.Get(server))
    {
        Name = name;
        // The section for this name@server is removed first, so no earlier settings leak into the
        // new account.
        if (!keepSettings)
            IniFile.Instance.RemoveSection(getIdentifier(server, name));
        // Settings is bound only after the removal, so it reads from the fresh section, and the
        // user, password and address are written into it.
        Settings = new Settings(getIdentifier(server, name));
        Settings.User = name;
        Settings.Password = password;
        Settings.Address = server;
        // The log uses the same block name as the settings section.
        Log = new Log(Settings.Block);
    }

    public Settings Settings { get; }
    public Log Log { get; }
    public MailBox Mailbox => _mailBox ??= new MailBox(this);
    public string ShortName => Name;

    /// <summary>
    /// Stays false until login succeeds; Send and Loop test it to decide whether to log in first.
    /// </summary>
    public bool IsLoggedIn { get => Get(false); private set => Set(value); }
    /// <summary>Logged in and the character's state received.</summary>
    public bool IsLoaded { get => Get(false); private set => Set(value); }
    public bool IsStarted { get => Get(false); private set => Set(value); }

    // ---- state sent by the game's server ----
    public string SessionID { get => Get(""); set => Set(value); }
    public ActionType CurrentAction { get => Get(ActionType.None); set => Set(value); }
    public DateTime BusyUntil { get => Get(DateTime.MinValue); set => Set(value); }
    public long Gold { get => Get(0L); set => Set(value); }
    public int Mushrooms { get => Get(0); set => Set(value); }
    public int Thirst { get => Get(0); set => Set(value); }
    public int UnreadMessages { get => Get(0); set => Set(value); }
    /// <summary>The unread mails that players sent (not the game's own).</summary>
    public int UnreadPlayerMessages { get => Get(0); set => Set(value); }
    public int LuckyCoins { get => Get(0); set => Set(value); }
    public int QuickSandGlassAmount { get => Get(0); set => Set(value); }
    public string EventString { get => Get(""); set => Set(value); }
    public string DailyQuest { get => Get(""); set => Set(value); }
    public bool HasDoneDemonPortal { get => Get(false); set => Set(value); }
    public bool PortalFought { get => Get(false); set => Set(value); }
    public int WheelOfFortuneSpins { get => Get(0); set => Set(value); }
    public int ArenaFavorizedPlayers { get => Get(0); set => Set(value); }
    public int PetNoTotal { get => Get(0); set => Set(value); }
    public int Arcane { get => Get(0); set => Set(value); }
    public int Metal { get => Get(0); set => Set(value); }
    public int DismantleLeft { get => Get(0); set => Set(value); }
    public int PotionCount { get => Get(0); set => Set(value); }
    public int PotionDaysLeft { get => Get(0); set => Set(value); }
    public int Soldiers { get => Get(0); set => Set(value); }
    public int Mages { get => Get(0); set => Set(value); }
    public int Archers { get => Get(0); set => Set(value); }
    public int FortressRank { get => Get(0); set => Set(value); }
    public long FortressRessourcesWood { get => Get(0L); set => Set(value); }
    public long FortressRessourcesStone { get => Get(0L); set => Set(value); }
    public DateTime? FortressUpgradeUntil { get => Get<DateTime?>(null); set => Set(value); }
    public DateTime? FortressGemSearchEnd { get => Get<DateTime?>(null); set => Set(value); }
    public int FortressFortressLevel { get => Get(0); set => Set(value); }
    public int FortressAcademyLevel { get => Get(0); set => Set(value); }
    public int FortressWallLevel { get => Get(0); set => Set(value); }
    public int FortressWooderLevel { get => Get(0); set => Set(value); }
    public int FortressStonerLevel { get => Get(0); set => Set(value); }
    public int FortressGroupBonusLevel { get => Get(0); set => Set(value); }
    public int FortressForgeLevel { get => Get(0); set => Set(value); }
    public int FortressBarraksLevel { get => Get(0); set => Set(value); }
    public int FortressGuildLevel { get => Get(0); set => Set(value); }
    public int FortressMagicTowerLevel { get => Get(0); set => Set(value); }
    public int FortressTreasuryLevel { get => Get(0); set => Set(value); }
    public int FortressWorkerLevel { get => Get(0); set => Set(value); }
    public int FortressGemMineLevel { get => Get(0); set => Set(value); }
    public long UnderworldSouls { get => Get(0L); set => Set(value); }
    public int UnderworldAlu { get => Get(0); set => Set(value); }
    public DateTime? UnderworldUpgradeUntil { get => Get<DateTime?>(null); set => Set(value); }
    public int UnderworldFightsToday { get => Get(0); set => Set(value); }
    public int UnderworldHeartOfDarknessLevel { get => Get(0); set => Set(value); }
    public int UnderworldGateLevel { get => Get(0); set => Set(value); }
    public int UnderworldGoldPitLevel { get => Get(0); set => Set(value); }
    public int UnderworldSoulExtractorLevel { get => Get(0); set => Set(value); }
    public int UnderworldGoblinPitLevel { get => Get(0); set => Set(value); }
    public int UnderworldTortureChamberLevel { get => Get(0); set => Set(value); }
    public int UnderworldGladiatorTrainerLevel { get => Get(0); set => Set(value); }
    public int UnderworldTrollBlockLevel { get => Get(0); set => Set(value); }
    public int UnderworldTimeMachineLevel { get => Get(0); set => Set(value); }
    public int UnderworldKeeperLevel { get => Get(0); set => Set(value); }
    public int UnderworldGoblinUpgrades { get => Get(0); set => Set(value); }
    public int UnderworldGoblinUnitLevel { get => Get(0); set => Set(value); }
    public int UnderworldTrollUpgrades { get => Get(0); set => Set(value); }
    public int UnderworldTrollUnitLevel { get => Get(0); set => Set(value); }
    public int UnderworldKeeperUpgrades { get => Get(0); set => Set(value); }
    public int UnderworldKeeperUnitLevel { get => Get(0); set => Set(value); }
    public long IdleGameRunes { get => Get(0L); set => Set(value); }
    public long IdleGameAvailableRunes { get => Get(0L); set => Set(value); }
    public string IdleGameSacrificeTarget { get => Get(""); set => Set(value); }
    public double IdleGameSacrificePercent { get => Get(0d); set => Set(value); }
    public double IdleGameMoney { get => Get(0d); set => Set(value); }
    public double IdleGameIncome { get => Get(0d); set => Set(value); }

    // ---- what the program measures ----
    public double AverageCyclicTime { get => Get(0d); private set => Set(value); }
    /// <summary>
    /// Milliseconds spent on one Send, including any login it triggered.
    /// </summary>
    public double AverageSendDelay { get => Get(0d); private set => Set(value); }

    // ---- shown forms of the state ----
    /// <summary>Shown forms read from several properties or from objects filled in place: announced after each state, as the list view refreshes a cell only by its property's name.</summary>
    private static readonly string[] ShownForms =
    [
        nameof(CurrentActionString), nameof(EffectiveGold), nameof(ExperienceStr), nameof(ExperienceInPercent), nameof(GuildRankComputed),
        nameof(Tavern), nameof(Toilet), nameof(Mailbox), nameof(Amulet), nameof(Belt), nameof(Hand), nameof(Helmet), nameof(Ring),
        nameof(Shoes), nameof(Torso), nameof(Shield), nameof(Weapon),
    ];
    public string GuildNameComputed => GuildName;
    /// <summary>
    /// Without a guild name the rank shows empty, whatever GuildRank holds.
    /// </summary>
    public string GuildRankComputed => string.IsNullOrEmpty(GuildName) ? "" : GuildRank.ToLocalizedString();
    /// <summary>
    /// Shows empty while logged out, which is why login and logout announce this property by hand.
    /// </summary>
    public string CurrentActionString => IsLoggedIn ? CurrentAction.ToLocalizedString() : "";
    /// <summary>
    /// Times already past show empty, so a stale busy time disappears without a new state.
    /// </summary>
    public string BusyUntilString => BusyUntil > DateTime.Now ? BusyUntil.ToString("g") : "";
    /// <summary>Gold left over after what the settings keep aside.</summary>
    public long EffectiveGold => Math.Max(0, Gold - Settings.KeepGold);
    /// <summary>
    /// Shows both figures unreduced, e.g. "1000 - 1500", while EffectiveGold for the same values is
    /// 0.
    /// </summary>
    public string Savings => $"{Gold} - {Settings.KeepGold}";
    /// <summary>
    /// Thirst is taken as seconds and shown as hours and minutes: 5400 shows "01:30".
    /// </summary>
    public string ALUString => TimeSpan.FromSeconds(Thirst).ToString(@"hh\:mm");
    public string WheelOfFortuneString => WheelOfFortuneSpins.ToString();
    public string ArenaFavorizedPlayersCount => ArenaFavorizedPlayers.ToString();
    public string SoldierCountString => Soldiers.ToString();
    public string MageCountString => Mages.ToString();
    public string ArcherCountString => Archers.ToString();
    public string FortressBusyUntil => FortressUpgradeUntil?.ToString("g") ?? "";
    public string FortressGemSearchUntil => FortressGemSearchEnd?.ToString("g") ?? "";
    public string UnderworldBusyUntil => UnderworldUpgradeUntil?.ToString("g") ?? "";

    /// <summary>The settings' ini section of a character: name@server.</summary>
    public static string getIdentifier(string server, string name) => name + "@" + server;

    /// <summary>A new account for another character that starts with this account's settings.</summary>
    public Account copy(string server, string name, string password)
    {
        // The section is copied before the constructor runs with keepSettings set, so the copied
        // settings survive; only user, password and address are then overwritten with the new
        // character's.
        IniFile.Instance.CopySection(Settings.Block, getIdentifier(server, name));
        return new Account(server, name, password, true);
    }

    /// <summary>Logs in with the settings' user and password and loads the character's state.</summary>
    public (bool, Response) login(bool notify = true)
    {
        Response response;
        try
        {
            // Password login is the default; the sign-in branch below replaces this object.
            var credentials = new JObject { ["name"] = Settings.User, ["password"] = Settings.Password };
            if (Settings.LoginSsoEnabled)
            {
                // Through the sign-in link: the sign-in account's session stands for the password.
                var sfAccount = Bot.CurrentBot.SfAccounts.FirstOrDefault(a => a.Settings?.Uuid == Settings.LoginSsoAccountId);
                // A missing sign-in account, or one whose own login fails, is reported as
                // WrongPassword with its id. The sign-in account's Login is waited on
                // synchronously.
                if (sfAccount == null || (!sfAccount.IsLoggedIn && !sfAccount.Login().Result))
                    return (false, new Response(ErrorType.WrongPassword, "sign-in account " + Settings.LoginSsoAccountId));
                // With a sign-in account, its token is sent in place of the password.
                credentials = new JObject { ["name"] = Settings.User, ["sso"] = sfAccount.LoggedInInfo!.Token };
            }
            // BaseUri takes the HTTPS setting, so the scheme follows the account's settings.
            var answer = GameClient.Post(Server.BaseUri(Settings.HTTPS) + "api/login", credentials);
            response = Response.FromAnswer(answer);
            // State is taken over only from a successful answer; a refused login leaves the old
            // state as it was.
            if (!response.IsError)
                Apply(answer);
        }
        catch (GameClientException ex)
        {
            // Network and parse failures during login count as ServerNotFound, whereas SendOnce
            // reports the same failures as Unknown.
            response = new Response(ErrorType.ServerNotFound, ex.Message);
        }
        if (response.IsError)
        {
            Log.writeLog("Login failed: " + response.Error, LogWeight.Warning, LogSource.CORE);
            return (false, response);
        }
        // IsLoaded is set together with IsLoggedIn because Apply has already run on the login
        // answer.
        IsLoggedIn = true;
        IsLoaded = true;
        OnPropertyChanged(nameof(CurrentActionString));
        Log.writeLog("Logged in", LogWeight.Action, LogSource.CORE);
        // Passing false lets a caller log in without raising a Login status change.
        if (notify)
            Bot.CurrentBot.RaiseStatusChanged(this, TypeOfAccountChange.Login);
        return (true, response);
    }

    public void logout()
    {
        // The loop is stopped first; otherwise its next turn would find the account logged out and
        // log it in again.
        stop();
        if (!IsLoggedIn)
            return;
        IsLoggedIn = false;
        IsLoaded = false;
        // With the session cleared and IsLoggedIn false, the next Send logs in before sending.
        SessionID = "";
        OnPropertyChanged(nameof(CurrentActionString));
        Log.writeLog("Logged out", LogWeight.Action, LogSource.CORE);
        Bot.CurrentBot.RaiseStatusChanged(this, TypeOfAccountChange.Logout);
    }

    /// <summary>Sends a command; an expired session is logged in again once. The state in the answer is taken over.</summary>
    public Response Send(ICommand command)
    {
        // The lock is held across any login and the retry, so a relogin never runs alongside
        // another command.
        lock (_sendLock)
        {
            // A failed login returns SessionExpired without sending the command.
            if (!IsLoggedIn && !login().Item1)
                return new Response(ErrorType.SessionExpired, "not logged in");
            var started = DateTime.Now;
            var response = SendOnce(command);
            // Retries only once, and only when DeferRelogin returns true and the new login
            // succeeds; any other error is returned as it came.
            if (response.ErrorType == ErrorType.SessionExpired && DeferRelogin() && login().Item1)
                response = SendOnce(command);
            // Example: an average of 100 and a send of 200 ms give (100 × 9 + 200) / 10 = 110.0.
            AverageSendDelay = Math.Round((AverageSendDelay * 9 + (DateTime.Now - started).TotalMilliseconds) / 10, 1);
            // Poll errors are not logged, so a failing poll does not add a warning every turn.
            if (response.IsError && command is not PollCommand)
                Log.writeLog($"{command.Name} refused: {response.Error}", LogWeight.Warning, LogSource.CORE);
            return response;
        }
    }

    private Response SendOnce(ICommand command)
    {
        try
        {
            // The arguments are cloned so that adding the session leaves the command's own
            // Arguments unchanged; the log line below therefore shows them without the session.
            var body = (JObject)command.Arguments.DeepClone();
            body["session"] = SessionID;
            if (GlobalSettings.Settings.LogSentCommands)
                Log.writeLog("Sent: " + command.Name + " " + command.Arguments.ToString(Newtonsoft.Json.Formatting.None), LogWeight.INFORMATIONAL, LogSource.CORE);
            var answer = GameClient.Post(Server.BaseUri(Settings.HTTPS) + "api/" + command.Name, body);
            var response = Response.FromAnswer(answer);
            // The response carries the account's server.
            response.Server = Server;
            if (!response.IsError)
                Apply(answer);
            return response;
        }
        catch (GameClientException ex)
        {
            // Transport failures become Unknown, not SessionExpired, so Send does not relogin for
            // them.
            return new Response(ErrorType.Unknown, ex.Message);
        }
    }

    /// <summary>Takes over the state the server sent (keys are this class's property names).</summary>
    protected virtual void Apply(JObject answer)
    {
        // The session is replaced only when the answer carries one; a JSON null clears it to "".
        if (answer["session"] is JValue session)
            SessionID = (string?)session ?? "";
        if (answer["state"] is JObject state)
        {
            using var reader = state.CreateReader();
            // Keys of "state" fill the properties of the same name, including the Fortress and
            // Underworld keys that go to the state setters in the partial class.
            StateReader.Populate(reader, this);
            // Shown forms are raised after every state, because their sources can change without
            // their own names changing.
            foreach (var name in ShownForms)
                OnPropertyChanged(name);
            // A partial method; if it has no body, this call does nothing.
            OnStateApplied();
        }
    }

    /// <summary>Starts the account's loop in its own thread; it logs in if needed and runs until stop().</summary>
    public void start()
    {
        // Taking the send lock keeps two concurrent starts from creating two loops.
        lock (_sendLock)
        {
            // A second start while the loop runs only returns.
            if (IsStarted)
                return;
            IsStarted = true;
            // The thread is named after the ini block.
            _loop = ThreadManager.NewThread(Loop, "Account " + Settings.Block, true);
            _loop.Start();
        }
        Log.writeLog("Started", LogWeight.Action, LogSource.CORE);
        Bot.CurrentBot.RaiseStatusChanged(this, TypeOfAccountChange.Started);
    }

    public void stop()
    {
        // stop does not wait for the thread: the loop ends at its next IsStarted check, within
        // about 100 ms while it waits, or after its current turn.
        if (!IsStarted)
            return;
        IsStarted = false;
        Log.writeLog("Stopped", LogWeight.Action, LogSource.CORE);
        Bot.CurrentBot.RaiseStatusChanged(this, TypeOfAccountChange.Stopped);
    }

    private void Loop()
    {
        while (IsStarted)
        {
            var turn = DateTime.Now;
            // While the bot is paused, a turn does nothing. While logged out, each turn tries one
            // login, and on failure waits for the next turn.
            if (DateTime.Now >= Bot.CurrentBot.PausedUntil && (IsLoggedIn || login().Item1))
            {
                // The poll's answer refreshes the state through Apply before DoWork reads it; its
                // response is not checked.
                Send(new PollCommand());
                DoWork();
            }
            AverageCyclicTime = Math.Round((AverageCyclicTime * 9 + (DateTime.Now - turn).TotalMilliseconds) / 10, 1);
            // Waits 50 × 100 ms = 5 s between turns, checking IsStarted every 100 ms so a stop
            // takes effect quickly.
            for (int i = 0; i < 50 && IsStarted; i++)
                Thread.Sleep(100);
        }
    }

    /// <summary>Raises the changes of the shown forms that the state's new values alter.</summary>
    partial void OnStateApplied();

    /// <summary>What a started account does at each turn when it is free.</summary>
    protected virtual void DoWork()
    {
        // DoWork is virtual, so a derived account can replace or extend the turn's work.
        DoTasks();
    }

    public bool IsBusy => BusyUntil > DateTime.Now;

    public void CancelAction()
    {
        Send(new CancelCommand());
    }

    public void StartCityGuard(int hours)
    {
        // Only a successful command is logged here; Send has already logged a refusal.
        if (Send(new WorkCommand(hours)) is { IsError: false })
            Log.writeLog($"City guard for {hours} h", LogWeight.Action, LogSource.CORE);
    }
}

/// <summary>An account's settings: the ini section named by Block (name@server).</summary>
public partial class Settings : SettingBase
{
    /// <summary>
    /// Block names the ini section, name@server as getIdentifier builds it.
    /// </summary>
    public Settings(string block) : base(block) { }

    public string User { get => Get(""); set => Set(value); }
    public string Password { get => Get(""); set => Set(value); }
    public string Address { get => Get(""); set => Set(value); }
    /// <summary>Log the account in when the program starts.</summary>
    public bool Autologin { get => Get(true); set => Set(value); }
    /// <summary>
    /// Chooses the scheme that Server.BaseUri builds for login and commands.
    /// </summary>
    public bool HTTPS { get => Get(false); set => Set(value); }
    public bool Notify { get => Get(false); set => Set(value); }
    /// <summary>Log in through the sign-in account LoginSsoAccountId instead of the password.</summary>
    public bool LoginSsoEnabled { get => Get(false); set => Set(value); }
    /// <summary>
    /// Matched against each sign-in account's Settings.Uuid during login.
    /// </summary>
    public string LoginSsoAccountId { get => Get(""); set => Set(value); }
    /// <summary>Gold that the account's actions do not spend.</summary>
    public long KeepGold { get => Get(0L); set => Set(value); }
}
