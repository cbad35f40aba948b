/*
 * Lets the user sign in to an SF account, lists the characters linked to it and imports the
 * selected ones as bot accounts tied to that account's uuid. When the form is shown, the two combo
 * boxes are filled from the current bot. The login handler reuses a stored SF account or creates a
 * new one, fetches its characters and fills the list view. It also stores the logged-in SfAccount
 * in lv_characters.Tag, which the import handler reads back, so import does nothing until a login
 * has listed at least one character. Status text is shared with a background dot-animation task
 * through _currentStatus.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Properties;
using TorleLix.SSO;

namespace TorleLix.GUI.Forms
{
    public partial class FrmImportSfAccount : BaseForm
    {
        /// <summary>
        /// Formatted status text. SetStatusIndicator writes it and the UpdateWaitingLabel loop
        /// reads it on a worker thread to build the animated label.
        /// </summary>
        private string _currentStatus = "";

        public FrmImportSfAccount() : base(nameof(FrmImportSfAccount))
        {
            SaveWindowChanges = false;
            InitializeComponent();
        }

        /// <summary>
        /// Runs once the form is visible, so both lists reflect the bot's accounts at that moment.
        /// </summary>
        private void FrmImportSfAccount_Shown(object sender, EventArgs e)
        {
            FillCharacterSettingSourceList();
            FillSfAccountSourceList();
        }

        private void FillSfAccountSourceList()
        {
            // Each stored SF account becomes a username/password pair. The combo box shows the
            // username (Key) and carries the password (Value).
            List<KeyValuePair<string, string>> sourceList =
                Bot.CurrentBot.SfAccounts.Select(a => a.Credentials)
                    .Select(a => new KeyValuePair<string, string>(a.Username, a.Password)).ToList();

            cbx_sfaccountlist.DisplayMember = "Key";
            cbx_sfaccountlist.ValueMember = "Value";
            cbx_sfaccountlist.DataSource = sourceList;
            cbx_sfaccountlist.DropDownStyle = ComboBoxStyle.DropDownList;

            // With no stored accounts, FirstOrDefault gives a default pair whose Key and Value are
            // null.
            var firstSfAccount = sourceList.FirstOrDefault();
            tb_user.Text = firstSfAccount.Key;
            tb_password.Text = firstSfAccount.Value;

            cbx_sfaccountlist.Enabled = true;

            // The handler is attached after DataSource is set, so it reacts only to later
            // selections; the pattern match works because the bound items are KeyValuePair values.
            cbx_sfaccountlist.SelectedIndexChanged += (s, e) =>
            {
                if (cbx_sfaccountlist.SelectedItem is KeyValuePair<string, string> selectedAccount)
                {
                    tb_user.Text = selectedAccount.Key;
                    tb_password.Text = selectedAccount.Value;
                }
            };
        }

        private void FillCharacterSettingSourceList()
        {
            // Accounts are shown as "Name @ Server", and the Account itself is kept as the value
            // so createNewAccount can copy its settings.
            List<KeyValuePair<string, Account>> sourceList =
                Bot.CurrentBot.ThreadSafeAccounts.Select(a => new KeyValuePair<string, Account>($"{a.Name} @ {a.Server}", a)).ToList();

            cbx_accountlist.DisplayMember = "Key";
            cbx_accountlist.ValueMember = "Value";
            cbx_accountlist.DataSource = sourceList;
            cbx_accountlist.DropDownStyle = ComboBoxStyle.DropDownList;

            // With no accounts to copy from, both controls stay disabled, so createNewAccount's
            // cast of SelectedItem cannot be reached with an empty list.
            if (sourceList.IsEmpty())
            {
                cb_applysettings.Enabled = false;
                cbx_accountlist.Enabled = false;
                return;
            }

            cb_applysettings.Enabled = true;
            cbx_accountlist.Enabled = true;
        }

        private async void btn_login_Click(object sender, EventArgs e)
        {
            CancellationTokenSource waitIndicatorCancellationTokenSource = SetStatusIndicator(Resources.LoggingIn, true);
            // The username match ignores case, so a differently cased entry reuses the stored
            // account instead of adding a duplicate.
            var sfAccount = Bot.CurrentBot.SfAccounts.FirstOrDefault(a =>
                string.Equals(a.Credentials.Username, tb_user.Text, StringComparison.OrdinalIgnoreCase));

            // if account already exist
            if (sfAccount is not null)
            {
                var credentials = sfAccount.Credentials;
                // login with existing account
                bool loggedIn = sfAccount.IsLoggedIn || await sfAccount.Login().ConfigureAwait(false);

                // if that fails maybe password changed so try again
                if (!loggedIn && credentials.Password != tb_password.Text)
                {
                    // The new password is written into the stored credentials and, when settings
                    // exist, serialized into them, so RequestSave persists it for the retry and
                    // later runs.
                    credentials.Password = tb_password.Text;
                    var settings = sfAccount.Settings;
                    if (settings is not null)
                    {
                        settings.Credentials = credentials.ToJson();
                    }

                    loggedIn = await sfAccount.Login().ConfigureAwait(false);
                    IniFile.Instance.RequestSave();
                }

                // The animation is stopped before the outcome is shown; otherwise its next tick
                // could overwrite the error text with dots.
                await waitIndicatorCancellationTokenSource.CancelAsync().ConfigureAwait(false);

                if (!loggedIn)
                {
                    SetStatusIndicator(Resources.ImportSfAccount_UserPassError, false);
                    return;
                }
            }
            else
            {
                // if account did not exist yet add new account for login
                var accountData = new SfAccountCredentials(tb_user.Text, tb_password.Text);
                // The new account is kept only if login succeeds and LoggedInInfo is available,
                // because its settings need the uuid from that info.
                var account = new SfAccount(accountData);
                var loginSuccessful = await account.Login();

                await waitIndicatorCancellationTokenSource.CancelAsync().ConfigureAwait(false);

                var loggedInInfo = account.LoggedInInfo;
                if (loginSuccessful && loggedInInfo is not null)
                {
                    account.Settings = new SfAccountSettings(loggedInInfo.GetUuid(), accountData);
                    IniFile.Instance.RequestSave();

                    // save sfaccount locally for later use
                    sfAccount = account;
                    // Adding it to the bot's list means a later login with the same username takes
                    // the existing-account branch.
                    Bot.CurrentBot.SfAccounts.Add(account);
                }
                else
                {
                    SetStatusIndicator(Resources.ImportSfAccount_UserPassError, false);
                    return;
                }
            }

            // retrieve characters and fill listview
            waitIndicatorCancellationTokenSource =
                SetStatusIndicator(Resources.ImportSsoAccount_RetrievingCharacterList, true);

            // A null result means fetching failed, while an empty list just yields an empty list
            // view.
            var characters = await sfAccount.FetchCharacters();

            await waitIndicatorCancellationTokenSource.CancelAsync();

            if (characters is null)
            {
                SetStatusIndicator(Resources.ImportSsoAccount_CharacterError);
                return;
            }

            void FillCharacterList()
            {
                lv_characters.Items.Clear();
                foreach (var character in characters)
                {
                    // Characters whose ServerId has no URL in IdToUrl are skipped without notice.
                    var serverInfo = ServerList.GetServerInformation();
                    if (!serverInfo.IdToUrl.TryGetValue(character.ServerId, out var server))
                        continue;
                    // The item text is the server URL; btn_import_Click reads it back as the
                    // domain to match and create accounts.
                    var item = new ListViewItem(server)
                    {
                        Tag = character
                    };

                    var existingAccount = FindExistingAccount(server, character);

                    string accountStatus = Resources.FrmImportSfAccount_NotYetAddedState;
                    if (existingAccount is not null)
                    {
                        // Column three shows whether a matching bot account exists and, if so,
                        // whether SSO login is already enabled on it.
                        accountStatus = existingAccount.Settings.LoginSsoEnabled
                            ? Resources.FrmImportSfAccount_AddedConnectedState
                            : Resources.FrmImportSfAccount_AddedNotConnectedState;
                    }

                    item.SubItems.Add(character.Name);
                    item.SubItems.Add(accountStatus);
                    // Every listed character starts out selected, so Import without changes brings
                    // in all of them.
                    item.Selected = true;

                    lv_characters.Items.Add(item);

                    // The Tag is set only inside the loop, so if no character is listed it keeps
                    // its previous value, which may be null.
                    lv_characters.Tag = sfAccount;
                }
            }

            // update our ui thread -> expensive operation as it has to redraw the ui
            this.InvokeIfRequired(FillCharacterList);

            SetStatusIndicator(Resources.ImportSsoAccount_CharactersRetrievedSuccessfully, false);
        }

        /// <summary>
        /// Returns a token source that the caller must cancel to stop the dot animation; when
        /// progressIndicator is false no task uses it.
        /// </summary>
        private CancellationTokenSource SetStatusIndicator(string status, bool progressIndicator = false)
        {
            var waitIndicatorCancellationTokenSource = new CancellationTokenSource();
            _currentStatus = string.Format(Resources.Status, status);

            this.InvokeIfRequired(() =>
            {
                lbl_status.Text = _currentStatus;
            });

            if (progressIndicator)
            {
                // The animation runs on a thread-pool task and posts each label update back
                // through InvokeIfRequired.
                Task waitingLabelAnimationTask = Task.Run(
                    () => UpdateWaitingLabel(waitIndicatorCancellationTokenSource.Token),
                    waitIndicatorCancellationTokenSource.Token);
            }

            return waitIndicatorCancellationTokenSource;
        }

        private async Task UpdateWaitingLabel(CancellationToken ct)
        {
            // pointCount goes 1, 2, 3, then resets to 0 and is incremented again, so the label
            // cycles through one, two and three dots, one step per second, and never shows none.
            int pointCount = 0;
            while (!ct.IsCancellationRequested)
            {
                string newText = _currentStatus;

                if (pointCount == 3)
                {
                    pointCount = 0;
                }

                if (pointCount < 3)
                {
                    pointCount++;
                }

                newText += new string('.', pointCount);

                this.InvokeIfRequired(() =>
                {
                    lbl_status.Text = newText;
                });

                // Cancelling during the delay ends the task as cancelled instead of waiting for
                // the next loop check.
                await Task.Delay(1000, ct).ConfigureAwait(false);
            }
        }

        private async void btn_import_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a prior successful login that listed characters, Tag is not a logged-in
                // SfAccount and the click does nothing.
                var sfAccount = lv_characters.Tag as SfAccount;
                var info = sfAccount?.LoggedInInfo;
                if (info is null)
                {
                    return;
                }

                UseWaitCursor = true;

                foreach (ListViewItem item in lv_characters.SelectedItems)
                {
                    var domain = item.Text;
                    // Rows without a linked character in their Tag are skipped.
                    if (item.Tag is not SfAccountLinkedCharacter linkedCharacter)
                    {
                        continue;
                    }

                    var existingAccount = FindExistingAccount(domain, linkedCharacter);

                    if (existingAccount is null)
                    {
                        await createNewAccount(domain, linkedCharacter, info);
                    }
                    else
                    {
                        // An already present bot account is only linked to the SF uuid; its other
                        // settings stay as they are.
                        SetSfAccount(existingAccount, info);
                    }

                    // Sub-item index 2 is the state column, updated even when the account already
                    // existed.
                    item.SubItems[2].Text = Resources.FrmImportSfAccount_AddedConnectedState;
                }

                UseWaitCursor = false;

                // The count shown is the number of selected rows.
                if (lv_characters.SelectedItems.Count > 0)
                {
                    IniFile.Instance.RequestSave();

                    MessageBox.Show(
                        string.Format(Resources.ImportSsoAccount_ImportOfCharactersSuccessful, lv_characters.SelectedItems.Count),
                        Resources.ImportSsoAccount_ImportSuccess);
                }
            }
            catch (Exception ex)
            {
                // Resets the wait cursor that the failed loop left on.
                UseWaitCursor = false;
                MessageBox.Show(
                    string.Format(Resources.AccounthinzufügenUnknownError, ex.Message),
                    Resources.FehlerCapt, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async Task createNewAccount(string domain, SfAccountLinkedCharacter character, SfAccountData info)
        {
            // When the checkbox is checked, a combo box item must be selected, because the cast
            // unboxes SelectedItem directly.
            var clientSettings = cb_applysettings.Checked
                ? ((KeyValuePair<string, Account>)(cbx_accountlist.SelectedItem)).Value
                : null;
            // Without a template, a plain Account is built for the character's name and domain
            // with an empty third argument.
            var newAccount = cb_applysettings.Checked
                ? clientSettings.copy(domain, character.Name, string.Empty)
                : new Account(domain, character.Name, string.Empty, true);

            SetSfAccount(newAccount, info);

            // addAccount runs on its own thread. The loop below waits only until that thread has
            // left the Unstarted state, not until the account has been added.
            var thread = ThreadManager.NewThread(() =>
            {
                Bot.CurrentBot.addAccount(newAccount, true);
            });

            thread.Start();

            while (thread.ThreadState == ThreadState.Unstarted)
            {
                await Task.Delay(100);
            }
        }

        /// <summary>
        /// Matches when the account's server URL contains the domain and the names are equal
        /// ignoring case; List.Find returns the first match or null.
        /// </summary>
        private static Account FindExistingAccount(string domain, SfAccountLinkedCharacter character)
        {
            return Bot.CurrentBot.Accounts.Find(a => a.Server.Url.Contains(domain) &&
                                                     string.Equals(a.Name, character.Name,
                                                         StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Links an account to the SF login by storing the uuid from the logged-in info and turning
        /// SSO login on.
        /// </summary>
        private static void SetSfAccount(Account newAccount, SfAccountData info)
        {
            var uuid = info.GetUuid();

            newAccount.Settings.LoginSsoAccountId = uuid;
            newAccount.Settings.LoginSsoEnabled = true;
        }

        private void btn_selectAll_Click(object sender, EventArgs e)
        {
            // If every row is already selected, all are deselected, otherwise all are selected.
            // With an empty list, 0 equals 0 and the loop has nothing to change.
            bool selectNone = lv_characters.SelectedItems.Count == lv_characters.Items.Count;
            foreach (ListViewItem item in lv_characters.Items)
            {
                item.Selected = !selectNone;
            }
        }

        /// <summary>
        /// Keeps the template list usable only while settings are to be copied.
        /// </summary>
        private void cb_applysettings_CheckedChanged(object sender, EventArgs e)
        {
            cbx_accountlist.Enabled = cb_applysettings.Checked;
        }
    }
}
