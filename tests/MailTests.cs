/*
 * Tests the mail window and the mail commands. Account finds or adds an account on the shared
 * server by name, with its name in lower case as the password. Open shows the window for that
 * account's mailbox and waits until the first tab's grid has rows. OnServer calls update before it
 * looks a subject up, so it reflects the server after the window's actions. Dialogs opened by a
 * click are modal, and Answer's timer reruns its check on each tick until the check reports it is
 * done.
 */
using System.Reflection;
using TorleLix.Common;
using TorleLix.GUI;
using TorleLix.GUI.Forms;

namespace TorleLix.Tests;

public class MailTests
{
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    public MailTests()
    {
        // The window's progress box needs the program's instance.
        if (Program.ProgramInstance == null)
            typeof(Program).GetProperty(nameof(Program.ProgramInstance))!.SetValue(null, Activator.CreateInstance(typeof(Program), true));
    }

    private Account Account(string name)
    {
        // Existing accounts are reused, since Bot.CurrentBot keeps them across tests.
        var account = Bot.CurrentBot.findAccount(TorleLix.Common.Account.getIdentifier(_server.Server, name));
        if (account != null)
            return account;
        account = new Account(_server.Server, name, name.ToLowerInvariant());
        Assert.True(Bot.CurrentBot.addAccount(account).Item1);
        return account;
    }

    private static FrmMessages Open(Account account)
    {
        FrmMessages.ShowWindow(account.Mailbox);
        // Last is taken as the window just shown.
        var window = Application.OpenForms.OfType<FrmMessages>().Last();
        TestHome.Pump(() => Grid(window, 0).Rows.Count > 0, 20);
        return window;
    }

    private static T Find<T>(Control window, string name) where T : Control => (T)window.Controls.Find(name, true)[0];

    private static DataGridView Grid(FrmMessages window, int tab) =>
        ((MessageTab)Find<TabControl>(window, "_mailtabs").TabPages[tab].Tag).DataGridView;

    private static string[] Subjects(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>().Select(r => ((Mail)r.DataBoundItem).Subject).ToArray();

    private static void Click(DataGridView grid, string subject)
    {
        // IndexOf gives -1 for a subject not listed, and Rows[-1] then throws.
        int row = Subjects(grid).ToList().IndexOf(subject);
        grid.ClearSelection();
        grid.Rows[row].Selected = true;
        // The row is selected before OnCellClick is invoked for column 0, so the handler sees it
        // as the user's click.
        typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
    }

    private static Mail? OnServer(Account account, string subject)
    {
        account.Mailbox.update();
        return account.Mailbox.AllMails.FirstOrDefault(m => m.Subject == subject);
    }

    /// <summary>Runs the answer on the message loop until it is done (it answers the dialogs a click opens).</summary>
    private static System.Windows.Forms.Timer Answer(Func<bool> answer)
    {
        // The caller disposes the returned timer with using, which also ends it if the check never
        // reported done.
        var timer = new System.Windows.Forms.Timer { Interval = 200 };
        timer.Tick += (_, _) =>
        {
            if (answer())
                timer.Stop();
        };
        timer.Start();
        return timer;
    }

    [Fact]
    public void TheWindowListsTheMailsInTheirTabs()
    {
        using var window = Open(Account("Mara"));
        Assert.Equal(new[] { "Guild fight", "Hello" }, Subjects(Grid(window, 0)));
        Assert.Equal(new[] { "Fight won" }, Subjects(Grid(window, 1)));
        Assert.Equal(new[] { "Guild fight" }, Subjects(Grid(window, 2)));
        Assert.Equal("3 messages", Find<Label>(window, "_lblMailCount").Text);
    }

    [Fact]
    public void AMailIsReadThenMarkedUnreadAndAllAreSelected()
    {
        var mara = Account("Mara");
        using var window = Open(mara);
        var grid = Grid(window, 0);
        Click(grid, "Hello");
        TestHome.Pump(() => Find<RichTextBox>(window, "tbox_messagecontent").Text == "Hi Mara", 20);
        Assert.Equal("Nils", Find<TextBox>(window, "tb_message_rcp").Text);
        // Clicking a mail fills the reply: the sender as recipient and the subject with "RE: " in
        // front.
        Assert.Equal("RE: Hello", Find<TextBox>(window, "tb_message_cc").Text);
        // Reading the mail must mark it read on the server.
        TestHome.Pump(() => OnServer(mara, "Hello")!.IsRead, 20);

        Click(grid, "Hello");
        // With the read mail selected, this button must leave it unread on the server, as checked
        // right after.
        Find<Button>(window, "_btnMarkAsRead").PerformClick();
        Assert.False(OnServer(mara, "Hello")!.IsRead);

        Find<CheckBox>(window, "_ckbMarkAll").Checked = true;
        // The mark-all box must select every row.
        Assert.Equal(grid.Rows.Count, grid.SelectedRows.Count);
    }

    [Fact]
    public void AWindowOpenedForARecipientKeepsItOnceTheMailsAreRead()
    {
        // When a recipient is given, the recipient field must still hold it and the subject stay
        // empty after a mail is shown.
        FrmMessages.ShowWindow(Account("Mara").Mailbox, "Nils");
        using var window = Application.OpenForms.OfType<FrmMessages>().Last();
        TestHome.Pump(() => Find<RichTextBox>(window, "tbox_messagecontent").Text != "", 20);
        Assert.Equal("Nils", Find<TextBox>(window, "tb_message_rcp").Text);
        Assert.Equal("", Find<TextBox>(window, "tb_message_cc").Text);
    }

    [Fact]
    public void AMailReachesAnotherAccountAndOneToAnUnknownNameFails()
    {
        var nils = Account("Nils");
        using var window = Open(Account("Mara"));
        Find<TextBox>(window, "tb_message_rcp").Text = "Nils";
        Find<TextBox>(window, "tb_message_cc").Text = "Meet";
        Find<RichTextBox>(window, "rb_message_ans").Text = "At noon";
        Find<Button>(window, "bt_sendmessage").PerformClick();
        // Pump waits until OnServer finds the mail in the other account's mailbox.
        TestHome.Pump(() => OnServer(nils, "Meet"), 20);
        // load is called before Message is read.
        nils.Mailbox.AllMails.Single(m => m.Subject == "Meet").load();
        Assert.Equal("At noon", nils.Mailbox.AllMails.Single(m => m.Subject == "Meet").Message);
        Assert.Equal("Mara", nils.Mailbox.AllMails.Single(m => m.Subject == "Meet").Sender.Name);

        string? shown = null;
        using var answer = Answer(() =>
        {
            // The box is found by its type name and its text read from the private field
            // msgbox_text, so the message itself is checked.
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            shown = (string?)box?.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(box);
            box?.Close();
            return box != null;
        });
        Find<TextBox>(window, "tb_message_rcp").Text = "Nobody";
        Find<Button>(window, "bt_sendmessage").PerformClick();
        // Pump waits until the tick has recorded a text.
        TestHome.Pump(() => shown, 20);
        Assert.Equal("The message could not be sent.", shown);
    }

    [Fact]
    public void SelectedReadAndTheGamesMailsAreDeleted()
    {
        var olga = Account("Olga");
        using var window = Open(olga);
        var grid = Grid(window, 0);
        Click(grid, "New");
        TestHome.Pump(() => Find<RichTextBox>(window, "tbox_messagecontent").Text == "unread" && OnServer(olga, "New")!.IsRead, 20);
        Find<Button>(window, "bt_message_del").PerformClick();
        TestHome.Pump(() => OnServer(olga, "New") == null, 20);

        TestHome.Pump(() => !Subjects(grid).Contains("New"), 20);
        Click(grid, "Keep");
        TestHome.Pump(() => Find<RichTextBox>(window, "tbox_messagecontent").Text == "keep" && OnServer(olga, "Keep")!.IsRead, 20);
        Find<Button>(window, "_btnMarkAsRead").PerformClick();
        // The kept mail is made unread, then read mails are deleted: "Old" goes, and the three
        // mails left, sorted by subject, are checked.
        Find<Button>(window, "_btnDeleteRead").PerformClick();
        TestHome.Pump(() => OnServer(olga, "Old") == null, 20);
        Assert.Equal(new[] { "Defended", "Invitation", "Keep" }, olga.Mailbox.AllMails.Select(m => m.Subject).OrderBy(s => s));

        // The button is waited for until enabled; after the click only "Keep" may remain, and the
        // button must be enabled again.
        TestHome.Pump(() => Find<Button>(window, "bt_delete_SFMails").Enabled, 20);
        Find<Button>(window, "bt_delete_SFMails").PerformClick();
        TestHome.Pump(() => { olga.Mailbox.update(); return olga.Mailbox.AllMails.Count == 1; }, 20);
        Assert.Equal("Keep", olga.Mailbox.AllMails[0].Subject);
        TestHome.Pump(() => Find<Button>(window, "bt_delete_SFMails").Enabled, 20);
    }

    [Fact]
    public void DeletesfmailDeletesTheGamesMailsOfAllAccounts()
    {
        var pete = Account("Pete");
        var quinn = Account("Quinn");
        string home = TestHome.NewFolder();
        // Each account gets an ini section named by its Settings.Block with its user, password and
        // server, and the Accounts list under [Bot] names those sections.
        string sections = string.Concat(new[] { pete, quinn }.Select(a => $"[{a.Settings.Block}]\nUser={a.Name}\nPassword={a.Settings.Password}\nAddress={_server.Server}\n"));
        File.WriteAllText(Path.Combine(home, "torlelix.ini"),
            $"[Global]\nLanguage=en\nServerListUrl={_server.Address}serverlist\n[Bot]\nAccounts=[\"{pete.Settings.Block}\",\"{quinn.Settings.Block}\"]\n" + sections);
        using var program = TestHome.StartProgram(home);
        // Both accounts must have logged in, as found in two log files, before the command is
        // sent.
        TestHome.WaitFor(() => Directory.Exists(Path.Combine(home, "logs")) &&
            Directory.GetFiles(Path.Combine(home, "logs")).Count(f => File.ReadAllText(f).Contains("Logged in")) == 2, 60, program);

        // A second copy sends deletesfmail and must exit; the running copy must then remove
        // "Fight" from both mailboxes and keep "Hi".
        using (var send = TestHome.StartProgram(home, "deletesfmail"))
            Assert.True(send.WaitForExit(30000));
        TestHome.WaitFor(() => OnServer(pete, "Fight") == null && OnServer(quinn, "Fight") == null, 20, program);
        Assert.NotNull(OnServer(pete, "Hi"));

        using var exit = TestHome.StartProgram(home, "exit");
        Assert.True(program.WaitForExit(30000));
    }

    [Fact]
    public void TheArchiveFileHoldsTheMails()
    {
        using var window = Open(Account("Mara"));
        string file = Path.Combine(TestHome.NewFolder(), "mails.txt");
        // The window's private SaveFileDialog is read through reflection so the timer can reach
        // its controls.
        var dialog = (SaveFileDialog)typeof(FrmMessages).GetField("_sfdMail", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(window)!;
        using var answer = Answer(() =>
        {
            // The dialog's private file name box and save button are used; the check waits until
            // the box is visible, that is, until the dialog is shown.
            var name = (ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(dialog)!;
            if (!name.Visible)
                return false;
            name.Text = file;
            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(dialog)!).PerformClick();
            return true;
        });
        Find<Button>(window, "bt_message_save").PerformClick();
        // The file is read once it exists and holds a known mail text; the other mails are checked
        // after that.
        TestHome.Pump(() => File.Exists(file) && File.ReadAllText(file).Contains("Your guild won."), 20);
        Assert.Contains("Hello", File.ReadAllText(file));
        Assert.Contains("You won 10 gold.", File.ReadAllText(file));
    }
}
