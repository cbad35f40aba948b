/*
 * Starts the Windows Forms program or, when given an argument, only sends its first argument over
 * a named pipe to a running instance and exits. Without arguments, Main loads the settings
 * singletons, sets up visual styles and hands Run to the base Start. If Start throws
 * AlreadyRunningException, only a message is shown. Run shows a splash screen, starts the pipe
 * server thread, settles language, culture and the autostart entry, then runs the main form's
 * message loop. Each pipe connection carries one command line that is acknowledged and then
 * dispatched by processIPCCommand. UI work goes through Invoker onto the main form's thread; long
 * bot actions get their own threads.
 */
using TorleLix.Common;
using TorleLix.GUI.Forms;
using TorleLix.GUI.Properties;
using System.Globalization;
using System.IO.Pipes;
using System.Runtime.Versioning;
namespace TorleLix.GUI
{
    public class Program : BaseProgram
    {
        public const string NAME = "torlelix";
        public const string PIPENAME = "MFBJumplistPipe";
        /// <summary>
        /// Opened writable under the current user; it is null if the key can't be opened, which is
        /// why every autostart helper uses ?. and then does nothing.
        /// </summary>
        public static readonly Microsoft.Win32.RegistryKey? AUTOSTART_REGISTRY = Microsoft.Win32.Registry.CurrentUser?.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
        /// <summary>
        /// Assigned in Run just before its message loop; until then Invoke finds it null and runs
        /// actions inline on the calling thread.
        /// </summary>
        private static FrmMain? frmMain;
        private static StartUpScreen? _startUpScreen;
        public static Program? ProgramInstance { get; private set; }
        /// <summary>
        /// Only the presence of a value named NAME counts; the path it holds is not checked.
        /// </summary>
        public static bool IsAutoStart() { return AUTOSTART_REGISTRY?.GetValue(NAME) != null; }
        /// <summary>
        /// The path is wrapped in quotes so that a path containing spaces is read as a single
        /// command.
        /// </summary>
        public static void CreateAutoStart() { AUTOSTART_REGISTRY?.SetValue(NAME, "\"" + Application.ExecutablePath?.ToString() + "\""); }
        public static void DeleteAutoStart() { AUTOSTART_REGISTRY?.DeleteValue(NAME, false); }
        public static void ShowSplashScreen()
        {
            // A splash is reused while it is open; a new one is made when none exists or the
            // previous one was closed and disposed.
            if (_startUpScreen == null || _startUpScreen.IsDisposed)
            {
                _startUpScreen = new StartUpScreen();
                _startUpScreen.Show();
            }
        }
        public static void HideSplashScreen()
        {
            // Requires ShowSplashScreen to have run first, or the null field throws here.
            _startUpScreen!.Close();
        }
        private static void ApplicationRunProc(object? state)
        {
            // Blocks this thread in a message loop until the form closes.
            Application.Run(state as Form);
        }
        public void RunInNewThread(Form form, bool isBackground)
        {
            if (!OperatingSystem.IsWindows())
            {
                LoggerExtensionsWithOptionalParameters.writeLog(Log.GeneralLog, "Tried unsupported action on non-windows OS (BaseProgram.RunInNewThread)", LogWeight.omg, LogSource.Program);
                return;
            }
            if (form == null)
                throw new ArgumentNullException("form");

            // A form whose handle exists is already bound to a thread's message loop, so it can't
            // be run on a new one.
            if (form.IsHandleCreated)
                throw new InvalidOperationException("Form is already running.");

            Thread t = new Thread(ApplicationRunProc);
            // Windows Forms windows and dialogs need a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the process alive once the other foreground
            // threads end.
            t.IsBackground = isBackground;
            t.Start(form);
        }
        [STAThread]
        private static void Main(string[] args)
        {
            // With arguments this process is only a client. It exits with 0 even when sending
            // failed, because checkForIPCommands returns true in that case too.
            if (checkForIPCommands(args))
                Environment.Exit(0);
            // Reads both singletons so they are created before any window exists; the tuple itself
            // is discarded.
            _ = (IniFile.Instance, GlobalSettings.Settings.GetHashCode());
            Application.EnableVisualStyles();
            Application.SetHighDpiMode(HighDpiMode.SystemAware);
            Application.SetCompatibleTextRenderingDefault(false);

            // Unhandled exceptions on UI threads are written to the general log.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            try
            {
                ProgramInstance = new Program();
                // ProgramInstance is set before Start, so the ForceClose below still has an
                // instance after AlreadyRunningException is caught.
                ProgramInstance.Start(new Action(ProgramInstance.Run));
            }
            catch (AlreadyRunningException)
            {
                MessageBox.Show(Resources.laeuftBereits);
            }
            // Reached after Start returns or after the caught exception; the ini file is closed
            // before the forced exit with code 0.
            IniFile.Instance.Close();
            ProgramInstance!.ForceClose(0);
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Log.GeneralLog.writeLog(e.Exception);
        }

        private Program() : base(AppType.jumblist)
        {
        }


        protected void Run()
        {
            // Chosen before the splash or any other window is created.
            Application.SetColorMode(GlobalSettings.Settings.GLOBALDSKIN ? SystemColorMode.Dark : SystemColorMode.Classic);
            ShowSplashScreen();
            // The progress values passed in the steps below rise 48, 49, 51.
            UpdateStatus(Resources.StartupProgram, Resources.StartupIPC, 48d, false);
            // The server thread starts before the main window, so a second instance can deliver
            // commands while startup is still running.
            ThreadManager.NewThread(StartIPCServer, "Jumplist-IPC-Pipe", false, true).Start();

            UpdateStatus(Resources.StartupProgram, Resources.StartupLanguage, 49d, false);
            // An empty ini file means no settings yet: a modal language picker runs and its choice
            // is stored and saved. The platform check only happens when settings already exist.
            if (IniFile.Instance.Empty)
            {
                FrmLanguage frmLanguage = new FrmLanguage();
                frmLanguage.BringToFront();
                frmLanguage.ShowDialog();
                frmLanguage.Activate();
                GlobalSettings.Settings.Language = frmLanguage.Language;
                IniFile.Instance.RequestSave();
            }
            else if (!TorleLix.Utilities.Platform.RecentPlatform) {
                 LoggerExtensionsWithOptionalParameters.writeLog(Log.GeneralLog, Resources.UnsupportedOS_Old, LogWeight.Disaster, LogSource.Program);
            }


            // Must follow the language choice above. The defaults apply to threads that have no
            // culture of their own set.
            CultureInfo culture = new CultureInfo(GlobalSettings.Settings.Language);
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;

            try
            {
                // The entry is rewritten only when one exists and its text differs from the
                // current executable path; a missing entry is not created here. Any exception is
                // logged at Sad weight and startup continues.
                if (AUTOSTART_REGISTRY!.GetValue(NAME) != null &&
                    AUTOSTART_REGISTRY.GetValue(NAME)!.ToString() != Application.ExecutablePath.ToString())
                {
                    DeleteAutoStart();
                    CreateAutoStart();
                }
            }
            catch (Exception)
            {
                LoggerExtensionsWithOptionalParameters.writeLog(Log.GeneralLog, "      Autostart generated error! Maybe unix system structure?", LogWeight.Sad, LogSource.Program);
            }
            // The remote-access service runs from the start when it is enabled (its page shows an error otherwise).
            if (GlobalSettings.Settings.EnableRemoteAccess)
                TorleLix.Remote.ServiceImplementation.Start();
            // Runs for as long as the main form's loop; it is stopped once Application.Run
            // returns.
            Notifier.Start();
            UpdateStatus(Resources.StartupProgram, Resources.StartupMainWindow, 51d, false);
            frmMain = new FrmMain();
            // From here on, Invoker marshals onto frmMain's thread.
            Invoker = Invoke;
            Application.Run(frmMain);
            Notifier.Stop();
        }
        private void Invoke(Action act)
        {
            // frmMain.Invoke is synchronous, so the caller waits until the action has finished on
            // the UI thread.
            if (frmMain != null && frmMain.InvokeRequired)
            {
                frmMain.Invoke(act);
                return;
            }
            act();
        }
        public void Restart()
        {
            // The flag is set before CloseAll so it is already in place while the forms close.
            RestartAfterClose = true;
            BaseForm.CloseAll();
        }
        public override void ShowMessage(string message, string title, bool error)
        {
            var MBoxIcon = error ? MessageBoxIcon.Hand : MessageBoxIcon.Information;
            MessageBox.Show(message, title, MessageBoxButtons.OK, MBoxIcon);
        }

        private static bool checkForIPCommands(string[] args)
        {
            try
            {
                if (args.Length > 0)
                {
                    // "." is the local machine. If no server answers within 1000 ms, Connect
                    // throws and the catch below shows a message.
                    var pipe = new NamedPipeClientStream(".", PIPENAME, PipeDirection.InOut, PipeOptions.None);
                    if (!pipe.IsConnected)
                        pipe.Connect(1000);
                    StreamReader sr = new StreamReader(pipe);
                    StreamWriter sw = new StreamWriter(pipe);
                    // Only args[0] is sent; further arguments are ignored. One line goes out and
                    // one line comes back.
                    sw.WriteLine(args[0]);
                    sw.Flush();
                    // ReadLine gives null if the server closes without replying; that throws here
                    // and ends up in the catch below.
                    if (sr.ReadLine()!.Equals("scs"))
                    {
                        try { pipe.Close(); }
                        catch (Exception) { throw; }
                    }
                    else MessageBox.Show("IPC-Message didn't arrive!");
                    // True even without an acknowledgement, so Main still exits.
                    return true;
                }
                else return false;
            }
            catch (Exception)
            {
                MessageBox.Show("Ough, something didn't work! Please wait a few seconds and try again.");
                return true;
            }
        }
        private void StartIPCServer(CancellationToken cancellationToken)
        {
            // -1 lifts the limit on server instances, but this method makes just one, so clients
            // are served one after another.
            var pipe = new NamedPipeServerStream(PIPENAME, PipeDirection.InOut, -1);
            // Reader and writer are made once and reused for every connection on the same pipe.
            StreamReader sr = new StreamReader(pipe);
            StreamWriter sw = new StreamWriter(pipe);
            do
            {
                string cmd = "";
                try
                {
                    // Cancelling the token ends the wait with OperationCanceledException, which
                    // leaves the loop.
                    pipe.WaitForConnectionAsync(cancellationToken).Wait(cancellationToken);

                    cmd = sr.ReadLine()!;
                    // The reply goes out before the command runs, so the client's acknowledgement
                    // means received, not done.
                    sw.WriteLine("scs");
                    if (pipe.IsConnected) { sw.Flush(); if (!TorleLix.Utilities.Platform.RunningOnMono) pipe.WaitForPipeDrain(); }
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (IOException)
                {
                    // Disconnecting lets the next WaitForConnectionAsync accept a new client;
                    // finally still runs, with cmd empty.
                    pipe.Disconnect();
                    continue;
                }
                finally
                {
                    if (pipe.IsConnected)
                    {
                        // Mono has no WaitForPipeDrain (PlatformNotSupportedException); its pipe keeps the flushed reply.
                        if (!TorleLix.Utilities.Platform.RunningOnMono) pipe.WaitForPipeDrain();
                        pipe.Disconnect();
                    }
                    // Runs on this server thread after the client has gone. Once Invoker is
                    // Invoke, a command such as "globalsettings" blocks here until its dialog
                    // closes, and no new client is accepted meanwhile.
                    processIPCCommand(cmd);
                }
            } while (!cancellationToken.IsCancellationRequested);
        }
        private void processIPCCommand(string cmd)
        {
            // Covers cancellation, IOException and a client that closed without sending a line
            // (ReadLine null).
            if (string.IsNullOrEmpty(cmd)) return;

            // Matching is exact and case-sensitive; unknown commands are ignored.
            switch (cmd)
            {
                case "test":
                    Console.WriteLine("Got a test ping!");
                    break;
                case "exit":
                    // The popup's icon is let go on the UI thread: its finalizer fails once the process ends.
                    Invoker(Notifier.Stop);
                    IniFile.Instance.Close();
                    // ForceClose runs here on the server thread, after the ini file is closed.
                    ForceClose(0);
                    break;
                case "help": Invoker(() => { frmMain!.ShowHelp(); }); break;
                // ?. skips the start if NewThread returns null.
                case "cancelallactions": ThreadManager.NewThread(() => { Bot.CurrentBot.CancelAllActions(); }, "cancelallactions", true)?.Start(); break;
                case "startallaccounts": ThreadManager.NewThread(Bot.CurrentBot.startAllAccounts, "startAllAccounts", true)?.Start(); break;
                // The dialog is only opened when at least one account exists.
                case "setallaccounts": if (Bot.CurrentBot.ThreadSafeAccounts.Length > 0) Invoker(() => { new FrmSettings(Bot.CurrentBot.ThreadSafeAccounts).ShowDialog(); }); break;
                case "globalsettings": Invoker(() => { new FrmSettings().ShowDialog(); }); break;
                // The pause calls run directly on the server thread, not through Invoker.
                case "pause10": Bot.CurrentBot.Pause(10); break;
                case "pause30": Bot.CurrentBot.Pause(30); break;
                case "pause60": Bot.CurrentBot.Pause(60); break;
                case "chngl": Invoker(() => { new FrmChangelog().Show(); }); break;
                case "stopallaccounts": ThreadManager.NewThread(() => { Bot.CurrentBot.stopAllAccounts(null, false); }, "stopAllAccounts", true)?.Start(); break;
                case "cityguard10": ThreadManager.NewThread(() => { Bot.CurrentBot.StartCityGuardNow(10); }, "StartCityGuardNow", false)?.Start(); break;
                case "deletesfmail": Invoker(() => { frmMain!.DeleteMails(Bot.CurrentBot.ThreadSafeAccounts, DeleteType.DR); }); break;
                case "log": Invoker(() => { new FrmLog().LoadLog(Log.GeneralLog).Show(); }); break;
            }
        }
        public override void ProcessMessageLoop()
        {
            // Processes the messages pending on the calling thread's queue and returns.
            Application.DoEvents();
        }

    }
}
