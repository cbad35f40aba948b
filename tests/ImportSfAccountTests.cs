/*
 * Tests the window that imports game characters from a single sign-on account. Opened waits until
 * the saved sign-ins are bound to their combo box. SignIn fills the fields, clicks login and waits
 * for one of the two final status texts. Import presses the import button and answers the modal
 * box it opens with a timer on the same message loop. The tests share Bot.CurrentBot, and the last
 * one starts the program again in a new folder to check that the imported accounts are kept.
 */
using TorleLix.Common;
using TorleLix.GUI.Forms;
using TorleLix.SSO;

namespace TorleLix.Tests;

public class ImportSfAccountTests
{
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    private static T Find<T>(Form window, string name) where T : Control => (T)window.Controls.Find(name, true)[0];

    private static FrmImportSfAccount Opened()
    {
        var window = new FrmImportSfAccount();
        window.Show();
        // A non-null DataSource means the saved sign-ins are bound, so picking one can fill the
        // fields.
        AccountsTests.Pump(() => Find<ComboBox>(window, "cbx_sfaccountlist").DataSource != null);
        return window;
    }

    private static string SignIn(Form window, string user, string password)
    {
        var status = Find<Label>(window, "lbl_status");
        // The status is cleared first; a status left over from the previous sign-in would
        // otherwise end the wait at once.
        status.Text = "";
        Find<TextBox>(window, "tb_user").Text = user;
        Find<TextBox>(window, "tb_password").Text = password;
        Find<Button>(window, "btn_login").PerformClick();
        // Only these two status texts end the wait.
        AccountsTests.Pump(() => status.Text is "Status: The user name or the password is wrong." or "Status: The characters were retrieved.");
        return status.Text;
    }

    /// <summary>
    /// Each row becomes "server name: state", built from the item's text and its first two
    /// subitems.
    /// </summary>
    private static string[] Rows(Form window) =>
        Find<ListView>(window, "lv_characters").Items.Cast<ListViewItem>().Select(i => $"{i.Text} {i.SubItems[1].Text}: {i.SubItems[2].Text}").ToArray();

    /// <summary>Presses Import and answers its message box; returns the box's caption.</summary>
    private static string Import(Form window)
    {
        string caption = "";
        using var answer = new System.Windows.Forms.Timer { Interval = 200 };
        // The tick runs while PerformClick is blocked in the modal box: it takes the first modal
        // form other than the window, records its caption and closes it, so the click returns.
        answer.Tick += (_, _) =>
        {
            if (Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f != window) is not { } box)
                return;
            caption = box.Text;
            box.Close();
        };
        answer.Start();
        Find<Button>(window, "btn_import").PerformClick();
        // The wait ends once a non-empty caption is recorded; the timer is disposed when the
        // method returns.
        AccountsTests.Pump(() => caption.Length > 0);
        return caption;
    }

    [Fact]
    public void SavedSignInsAreOfferedAndPickingOneFillsTheFields()
    {
        Bot.CurrentBot.SfAccounts.Add(new SfAccount(new SfAccountCredentials("first@example.org", "one")));
        Bot.CurrentBot.SfAccounts.Add(new SfAccount(new SfAccountCredentials("second@example.org", "two")));
        using var window = Opened();
        var saved = Find<ComboBox>(window, "cbx_sfaccountlist");
        // The index is looked up in SfAccounts because other tests may have saved sign-ins before
        // these two.
        saved.SelectedIndex = Bot.CurrentBot.SfAccounts.FindIndex(a => a.Credentials.Username == "second@example.org");
        Assert.Equal("second@example.org", Find<TextBox>(window, "tb_user").Text);
        Assert.Equal("two", Find<TextBox>(window, "tb_password").Text);
    }

    [Fact]
    public void AWrongPasswordShowsTheErrorAndAChangedPasswordIsSaved()
    {
        using var window = Opened();
        // A failed sign-in must not save the sign-in it tried.
        Assert.Equal("Status: The user name or the password is wrong.", SignIn(window, "changer@example.org", "wrong"));
        Assert.DoesNotContain(Bot.CurrentBot.SfAccounts, a => a.Credentials.Username == "changer@example.org");

        var changer = new SfAccount(new SfAccountCredentials("changer@example.org", "old"));
        // The saved account gets settings under the id "sso-changer". Signing in with its user
        // name and a new password must succeed and store the new password, which settings read
        // again under that id must contain in quotes.
        changer.Settings = new SfAccountSettings("sso-changer", changer.Credentials);
        Bot.CurrentBot.SfAccounts.Add(changer);
        Assert.Equal("Status: The characters were retrieved.", SignIn(window, "changer@example.org", "new"));
        Assert.Contains("\"new\"", new SfAccountSettings("sso-changer").Credentials);
    }

    [Fact]
    public void TheCharactersAreListedWithTheirStateAndAnAddedOneIsLinkedByTheImport()
    {
        // Gwen is added without single sign-on, so the list must show her as added but not linked,
        // while Fay is not added yet.
        var (ok, response) = Bot.CurrentBot.addAccount(new Account("s1.test.de", "Gwen", "gwen"));
        Assert.True(ok, response.Error);
        using var window = Opened();
        SignIn(window, "lister@example.org", "list");
        Assert.Equal(new[] { "s1.test.de Fay: Not added yet", "s1.test.de Gwen: Added (not linked)" }, Rows(window));

        var list = Find<ListView>(window, "lv_characters");
        // Fay's row is deselected so that only Gwen is imported; Fay must stay unadded, and Gwen
        // must become linked to the sign-in.
        list.Items[0].Selected = false;
        Import(window);
        var gwen = Bot.CurrentBot.findAccount("Gwen@s1.test.de")!;
        Assert.True(gwen.Settings.LoginSsoEnabled);
        Assert.Equal("sso-lister", gwen.Settings.LoginSsoAccountId);
        Assert.Null(Bot.CurrentBot.findAccount("Fay@s1.test.de"));
    }

    [Fact]
    public void ImportedCharactersAreAddedLoggedInThroughTheSignInAndKeptAfterARestart()
    {
        using var window = Opened();
        SignIn(window, "importer@example.org", "import");
        var selectAll = Find<Button>(window, "btn_selectAll");
        // The first click deselects every row, as the assert shows; the second selects all again
        // before the import.
        selectAll.PerformClick();
        Assert.Empty(Find<ListView>(window, "lv_characters").SelectedItems);
        selectAll.PerformClick();
        Assert.Equal("Import finished", Import(window));
        // Pump returns the account as soon as findAccount finds it.
        var ivy = TestHome.Pump(() => Bot.CurrentBot.findAccount("Ivy@s1.test.de"), 20);
        Assert.True(ivy.IsLoggedIn);
        Assert.Equal(7, ivy.Level);
        TestHome.Pump(() => Bot.CurrentBot.findAccount("Jon@s1.test.de"), 20);

        // Signing in again relists the characters, now shown as added and linked.
        SignIn(window, "importer@example.org", "import");
        Assert.Equal(new[] { "s1.test.de Ivy: Added (linked)", "s1.test.de Jon: Added (linked)" }, Rows(window));

        string home = TestHome.NewFolder();
        IniFile.Instance.Close(); // writes what is pending, as the program does at its exit
        // The restarted program lists only the imported accounts: the other tests' accounts, all logged in
        // at its start, would only make it slower.
        File.WriteAllText(Path.Combine(home, "torlelix.ini"), System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(IniFile.Instance.Path),
            @"(?m)^Accounts=\[.*\]\r?$", "Accounts=[\"Ivy@s1.test.de\",\"Jon@s1.test.de\"]"));
        // The program is started with the new folder as its home. The test passes once a log file
        // for Jon in its logs folder records a login, within WaitFor's limit of 60.
        using var program = TestHome.StartProgram(home);
        try
        {
            string logs = Path.Combine(home, "logs");
            TestHome.WaitFor(() => Directory.Exists(logs) && Directory.GetFiles(logs, "Jon@*").Any(f => File.ReadAllText(f).Contains("Logged in")), 60, program);
        }
        finally
        {
            // Kill runs in finally, so the started process ends even when the wait fails.
            program.Kill();
        }
    }
}
