/*
 * Exercises what the global settings pages of FrmSettings change outside their own values. These
 * are the autostart value in the current user's Run registry key, the update check against a web
 * API process, the remote access service that serves each remote user its accounts, and the proxy
 * and user agent used for game requests. Pages come from SettingsTests.Page and are driven by
 * setting control values and clicking buttons. The remote and proxy tests put their settings back
 * in finally blocks.
 */
using System.Net;
using System.Net.Sockets;
using Microsoft.Win32;
using TorleLix.Common;
using TorleLix.GUI;
using TorleLix.GUI.Forms;
using TorleLix.GUI.SettingsFormParts;
using TorleLix.GUI.SettingsFormParts.globalSettings;
using TorleLix.Remote;

namespace TorleLix.Tests;

/// <summary>What the global pages do beyond keeping values: autostart, update check, remote access, the HTTP client's settings.</summary>
public class GlobalSettingsActionsTests
{
    /// <summary>
    /// Reading Shared starts the server and sets its URLs before any test here needs them.
    /// </summary>
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

    private static void Click(Control parent, string button) => Find<Button>(parent, button).PerformClick();

    /// <summary>Clicks the button and returns the text of the message box it shows, closing the box.</summary>
    private static string ClickForMessage(Control parent, string button) => ProgramSettingsTests.Told(() => Click(parent, button));

    [Fact]
    public void TheStartStopPageWritesAndRemovesTheAutostartEntry()
    {
        // Deleting the entry first makes the check box start unchecked, whatever an earlier run
        // left behind.
        Program.DeleteAutoStart();
        using var window = new FrmSettings();
        var box = Find<CheckBox>(SettingsTests.Page<SettingStartStop>(window), "ckbStartWithWindows");
        Assert.False(box.Checked);
        var run = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run")!;
        // Setting CheckState runs the page's handler as a click would. The handler writes the
        // quoted executable path under Program.NAME, and unchecking removes that value again.
        box.CheckState = CheckState.Checked;
        Assert.Equal("\"" + Application.ExecutablePath + "\"", run.GetValue(Program.NAME));
        Assert.True(Program.IsAutoStart());
        box.CheckState = CheckState.Unchecked;
        Assert.Null(run.GetValue(Program.NAME));
    }

    [Fact]
    public void TheUpdateCheckShowsTheWebApisAnswerOrTheError()
    {
        // The API process's output is read after the check to see which update channel was
        // requested.
        using var api = TestHome.StartWebApi(out string url);
        GlobalSettings.Settings.ApiUrl = url;
        GlobalSettings.Settings.UpdateChannel = Updater.UpdateChannel.Beta;
        using var window = new FrmSettings();
        var general = SettingsTests.Page<SettingGeneral>(window);
        Assert.Equal("You are using the newest version. No update is available.", ClickForMessage(general, "_btnCheckForUpdates"));
        Assert.Contains("updates Beta", api.StandardOutputText());
        // Once the API process has exited, the same click must report Error rather than throw.
        api.Kill();
        api.WaitForExit();
        Assert.Equal("Error", ClickForMessage(general, "_btnCheckForUpdates"));
    }

    [Fact]
    public void TheRemoteAccessTestStartsTheServiceThatAnswersEachUserWithItsAccounts()
    {
        // The account is reused when the bot already holds it, found by its identifier made from
        // server and name.
        var remo = Bot.CurrentBot.findAccount(Common.Account.getIdentifier(_server.Server, "Remo")) ?? new Account(_server.Server, "Remo", "remo");
        Bot.CurrentBot.addAccount(remo);
        GlobalSettings.Settings.AdvancedSettings = true;
        GlobalSettings.Settings.EnableRemoteAccess = false;
        GlobalSettings.Settings.RemoteUser = [new RemoteUser { User = "guest", Password = "visit" }];
        // This listener keeps its port busy, so the second test run has a port it cannot listen
        // on.
        var busy = new TcpListener(IPAddress.Loopback, 0);
        busy.Start();
        int busyPort = ((IPEndPoint)busy.LocalEndpoint).Port;
        // FreePort gives another port, which is free when probed, for the first run.
        int port = FreePort();
        using var window = new FrmSettings();
        var page = SettingsTests.Page<SettingRemoteAccess>(window);
        try
        {
            Find<CheckBox>(page, "_ckbEnableRemoting").CheckState = CheckState.Checked;
            Find<ComboBox>(page, "_cbIp").SelectedItem = "127.0.0.1";
            Find<NumericUpDown>(page, "_numRemotePort").Value = port;
            Find<TextBox>(page, "_txtRemoteUser").Text = "boss";
            Find<TextBox>(page, "_txtRemotePassword").Text = "secret";
            // Selecting the first remote user and the account's block, then moving it right, gives
            // that user this single account.
            Find<ListBox>(page, "_lbxRemoteUser").SelectedIndex = 0;
            Find<ListBox>(page, "_lbxAvailableAccounts").SelectedItem = remo.Settings.Block;
            Click(page, "_btnAddAccountRight");
            // The test button starts the service on the chosen address and port, and the state
            // label reports Running.
            Click(page, "_btnTestRemote");
            Assert.Equal("Running", Find<Label>(page, "_lblState").Text);

            var (status, answer) = Request(port, "guest", "visit");
            Assert.Equal(HttpStatusCode.OK, status);
            // The guest sees only its one account, logged in. The user typed into the fields sees
            // one entry per account of the bot, and a wrong password is answered with 401.
            Assert.Equal([remo.Settings.Block], Newtonsoft.Json.Linq.JArray.Parse(answer).Select(a => (string)a["Account"]!));
            Assert.Contains("\"IsLoggedIn\":true", answer);
            Assert.Equal(Bot.CurrentBot.ThreadSafeAccounts.Length, Newtonsoft.Json.Linq.JArray.Parse(Request(port, "boss", "secret").Item2).Count);
            Assert.Equal(HttpStatusCode.Unauthorized, Request(port, "guest", "secret").Item1);

            // Where it cannot listen, the test fails and says so.
            Find<NumericUpDown>(page, "_numRemotePort").Value = busyPort;
            Click(page, "_btnTestRemote");
            Assert.Equal("Error", Find<Label>(page, "_lblState").Text);
            Assert.False(ServiceImplementation.Running);
        }
        finally
        {
            // The service is stopped even after a failed assertion, so no listener is left running
            // for later tests.
            ServiceImplementation.Stop();
            busy.Stop();
            GlobalSettings.Settings.EnableRemoteAccess = false;
        }
    }

    [Fact]
    public void RequestsToTheGameGoThroughTheSetProxyWithTheSetUserAgent()
    {
        var proxy = new TcpListener(IPAddress.Loopback, 0);
        proxy.Start();
        GlobalSettings.Settings.Proxy = "http://127.0.0.1:" + ((IPEndPoint)proxy.LocalEndpoint).Port;
        GlobalSettings.Settings.UserAgent = "Agent 8";
        try
        {
            // Acting as the proxy, the task reads header lines up to the blank line that ends
            // them, answers 502, and returns the lines it read.
            var received = Task.Run(() =>
            {
                using var client = proxy.AcceptTcpClient();
                var stream = client.GetStream();
                var reader = new StreamReader(stream);
                var lines = new List<string>();
                for (string? line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
                    lines.Add(line);
                byte[] reply = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 502 Bad Gateway\r\nContent-Length: 0\r\nConnection: close\r\n\r\n");
                stream.Write(reply, 0, reply.Length);
                return lines;
            });
            // A loopback address would bypass any proxy: the proxy alone knows this server.
            var (ok, _) = new Account("game.example", "Proxia", "proxia").login(false);
            // The 502 answer makes the login report failure.
            Assert.False(ok);
            Assert.True(received.Wait(5000));
            // A request sent through an HTTP proxy carries the absolute URL in its request line,
            // so this line shows that the proxy was used.
            Assert.StartsWith("POST http://game.example/api/login ", received.Result[0]);
            Assert.Contains("User-Agent: Agent 8", received.Result);
        }
        finally
        {
            // Resets the proxy and user agent values that the rest of the tests expect.
            GlobalSettings.Settings.Proxy = "";
            GlobalSettings.Settings.UserAgent = "TorleLix";
            proxy.Stop();
        }
    }

    /// <summary>
    /// Opens a listener on port 0, reads the port the system gave it, and frees that port again.
    /// </summary>
    private static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    /// <summary>
    /// Sends a GET with Basic credentials, which are the base64 of user, a colon and password in
    /// UTF-8. An error status arrives as a WebException, and its response supplies the code,
    /// returned with an empty body.
    /// </summary>
    private static (HttpStatusCode, string) Request(int port, string user, string password)
    {
        var request = (HttpWebRequest)WebRequest.Create($"http://127.0.0.1:{port}/");
        request.Headers["Authorization"] = "Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(user + ":" + password));
        try
        {
            using var response = (HttpWebResponse)request.GetResponse();
            using var reader = new StreamReader(response.GetResponseStream()!);
            return (response.StatusCode, reader.ReadToEnd());
        }
        catch (WebException ex) when (ex.Response is HttpWebResponse refused)
        {
            return (refused.StatusCode, "");
        }
    }
}
