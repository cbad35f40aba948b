using System.ComponentModel;
using System.Runtime.CompilerServices;
using TorleLix.Common;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Utilities;

namespace TorleLix.GUI.Forms;

public partial class FrmNewAccount : BaseForm
{
    /// <summary>
    /// Runs one add at a time; the buttons stay locked while it is busy.
    /// </summary>
    private readonly BackgroundWorker accountAdder = new();

    public string NewName => tb_name.Text;

    public string NewPassword => tb_pass.Text;

    public FrmNewAccount()
        : base(nameof(FrmNewAccount), true)
    {
        SaveWindowChanges = false;
        InitializeComponent();
        // Built once here: the main window shows a new instance each time, so the accounts added until then are listed.
        var item = (from a in Bot.CurrentBot.ThreadSafeAccounts select new KeyValuePair<string, Account>(a.Name + " @ " + a.Server, a)).ToList();
        cbx_accountlist.DisplayMember = "Key";
        cbx_accountlist.ValueMember = "Value";
        cbx_accountlist.DataSource = item;
        cbx_accountlist.DropDownStyle = ComboBoxStyle.DropDownList;
        var list = (from s in Enum.GetValues<ServerCountry>()
            select (s, s.GetCountryCode())).ToList();
        // The first ServerCountry value is never offered.
        list.RemoveAt(0);
        cbx_country.DisplayMember = nameof(ValueTuple<ServerCountry, string>.Item1);
        // Item1 is a field, which list binding does not see; the country is shown by formatting.
        cbx_country.FormattingEnabled = true;
        cbx_country.Format += (_, f) => f.Value = f.ListItem is ValueTuple<ServerCountry, string> c ? c.Item1.ToString() : f.Value;
        // SelectedValue is the country code string, while SelectedItem is the whole tuple.
        cbx_country.ValueMember = nameof(ValueTuple<ServerCountry, string>.Item2);
        cbx_country.DataSource = list;
        cbx_country.DropDownStyle = ComboBoxStyle.DropDownList;
        cb_applysettings.Enabled = (cbx_accountlist.Enabled = item.Count > 0);
        cbx_country.SelectedIndex = 0;
        accountAdder.DoWork += addAccount;
        accountAdder.RunWorkerCompleted += addedAccount;
    }

    private void cbx_country_SelectedValueChanged(object sender, EventArgs e)
    {
        // Change events while no tuple item is selected are ignored.
        if (cbx_country?.SelectedItem is not ValueTuple<ServerCountry, string> selectedCountry)
        {
            return;
        }

        ServerCountry newCountry = selectedCountry.Item1;
        cbx_server.Items.Clear();
        cbx_server.Sorted = false;
        cbx_server.Text = Properties.Resources.Loading;
        gb_add_account.toggleUserControls(true, ["bt_abort", "bt_okay", "btn_saveandclose"]);
        // Servers load off the UI thread; the combo box is filled through Invoke.
        new Thread(() => LoadServersOfCountry(newCountry)).Start();
    }

    private void bt_okay_Click(object sender, EventArgs e)
    {
        addAccount(false);
    }

    private void btn_saveandclose_Click(object sender, EventArgs e)
    {
        addAccount(true);
    }

    private void bt_abort_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void rb_ServerType_CheckedChanged(object sender, EventArgs e)
    {
        // The designer wires this to Click on both radio buttons.
        gb_ownServer.Enabled = rb_ownServer.Checked;
        gb_stdserver.Enabled = !rb_ownServer.Checked;
    }

    private void cb_applysettings_CheckedChanged(object sender, EventArgs e)
    {
        cbx_accountlist.Enabled = cb_applysettings.Checked;
    }

    private void addAccount(bool closeAfterAdd)
    {
        gb_add_account.toggleUserControls(true, ["bt_abort", "bt_okay", "btn_saveandclose"]);

        if (cbx_country?.SelectedItem is not ValueTuple<ServerCountry, string> selectedCountry)
        {
            return;
        }

        ServerCountry country = selectedCountry.Item1;
        // A valid absolute address in the manual box wins even when the standard-server option is
        // selected.
        if (!Uri.TryCreate(tb_manual.Text, UriKind.Absolute, out Uri? uri))
        {
            try
            {
                // Allow users to select a server instead of writing the
                // whole URL to their servers.
                if (cbx_country?.SelectedValue != null && cbx_server.SelectedItem is ServerOption option)
                {
                    string raw = option.Url ?? "";
                    // If the grabbed url doesn't have a protocol based start,
                    // http is used to connect to the server.
                    uri = new Uri(raw.Contains("://") ? raw : "http://" + raw);
                }
                else
                {
                    // Fall back on typed numbers where no drop down option was selected
                    string number = cbx_server.Text
                                        .Split([' '])
                                        .Last()
                                    ?? "";
                    if (!number.IsDigit())
                    {
                        MessageBox.Show(
                            Properties.Resources.AccountHinzufügenException,
                            Properties.Resources.FehlerCapt, MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        gb_add_account.toggleUserControls(false,
                            ["bt_abort", "bt_okay", "btn_saveandclose"]);
                        return;
                    }
                    uri = new Uri("http://s" + number + ".sfgame." + country.GetCountryCode());
                }
            }
            catch (Exception)
            {
                MessageBox.Show(
                    Properties.Resources.AccountHinzufügenException,
                    Properties.Resources.FehlerCapt, MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                gb_add_account.toggleUserControls(false,
                    ["bt_abort", "bt_okay", "btn_saveandclose"]);
                return;
            }
        }

        string addr = uri.Host + uri.LocalPath.TrimEnd('/');
        if (Bot.CurrentBot.Accounts.Exists(existing => existing.Settings.Block.Equals(NewName + "@" + addr, StringComparison.CurrentCultureIgnoreCase)))
        {
            // Whichever answer is given, the duplicate is not added.
            if (MessageBox.Show("You sure?", TorleLix.Properties.Resources.Error, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                MessageBox.Show("I don't think so, you already added this account.", TorleLix.Properties.Resources.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            gb_add_account.toggleUserControls(false, ["bt_abort", "bt_okay", "btn_saveandclose"]);
        }
        else
        {
            UseWaitCursor = true;
            // The tuple order must match the checks in the DoWork handler, or nothing is added.
            accountAdder.RunWorkerAsync((addr, NewName, NewPassword, closeAfterAdd));
        }
    }

    private void addAccount(object sender, DoWorkEventArgs e)
    {
        if (e.Argument is not ITuple { Length: 4 } args
            || args[0] is not string addr
            || args[1] is not string name
            || args[2] is not string pass
            || args[3] is not bool close)
        {
            return;
        }

        Account? account = null;
        if (cb_applysettings.Checked)
        {
            // The combo box selection is read on the UI thread.
            this.InvokeIfRequired(() =>
            {
                if (cbx_accountlist.SelectedItem is KeyValuePair<string, Account> selected)
                {
                    account = selected.Value.copy(addr, name, pass);
                }
            });
        }
        else
        {
            account = new Account(addr, name, pass);
        }

        // With no source account selected, no Result is set and the completion handler only
        // re-enables the controls.
        if (account != null)
        {
            e.Result = (account, Bot.CurrentBot.addAccount(account), close);
        }
    }

    private void addedAccount(object sender, RunWorkerCompletedEventArgs e)
    {
        UseWaitCursor = false;
        switch (e)
        {
            case { Error: not null }:
                MessageBox.Show(
                    string.Format(Properties.Resources.AccounthinzufügenUnknownError,
                        e.Error.Message), Properties.Resources.FehlerCapt,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                break;
            // Only this exact result shape is handled; any other result just re-enables the
            // controls.
            case { Result: (Account account, ValueTuple<bool, Response> result, bool shouldClose) }:
                UIAccountHandler.HandleLoginAddResult(account, result)
                    .OnSuccess(shouldClose ? Close : null);
                break;
        }

        gb_add_account.toggleUserControls(false, ["bt_abort", "bt_okay", "btn_saveandclose"]);
    }

    private void LoadServersOfCountry(ServerCountry country)
    {
        // The label text minus its last character prefixes each entry, e.g. label "Server:" and
        // domain "s3.example.de" give "Server s3".
        string dataNumber = lbl_server.Text != "" ? lbl_server.Text[..^1] : "";
        var list = new List<ServerOption>();
        foreach (GameServerInformation server in ServerList
                     .GetServerInformation()
                     .All)
        {
            if (server.Country == country)
            {
                list.Add(new ServerOption
                {
                    DisplayName = dataNumber + " " + server.Domain.Split('.').FirstOrDefault(),
                    Url = server.Domain
                });
            }
        }
        
        var comparer = new NaturalComparer();
        
        // Descending, because we can ;)
        ServerOption[] servers = list
            .OrderByDescending(x => x.DisplayName, comparer)
            .ToArray();

        this.InvokeIfRequired(() =>
        {
            cbx_server.Text = Properties.Resources.Choose;
            cbx_server.Items.Clear();
            cbx_server.DisplayMember = nameof(ServerOption.DisplayName);
            cbx_server.Items.AddRange(servers);     
        });

        gb_add_account.toggleUserControls(false, ["bt_abort", "bt_okay", "btn_saveandclose"]);
    }

    private void FrmNewAccount_FormClosing(object sender, FormClosingEventArgs e)
    {
        switch (e.CloseReason)
        {
            case CloseReason.UserClosing:
                tb_name.Clear();
                tb_pass.Clear();
                tb_manual.Clear();
                // Close() from code also reports UserClosing, so abort and save-and-close clear
                // the fields and hide this instance for reuse; other close reasons are not
                // cancelled.
                e.Cancel = true;
                Hide();
                break;
        }
    }

    private void btn_import_sfAccount_Click(object sender, EventArgs e)
    {
        using var window = new FrmImportSfAccount();
        window.ShowDialog(this);
    }

    /// <summary>
    /// Url is the server domain and may lack a scheme; http is then assumed.
    /// </summary>
    public class ServerOption
    {
        public string? DisplayName { get; set; }
        public string? Url { get; set; }
    }
}
