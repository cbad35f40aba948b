/*
 * Page for the global remote-access settings. The constructor first ties each remote setting to
 * its control through RegisterInput: the enable flag, port, IP, debug flag, main user and
 * password, and the list of extra users. It then fills the IP combo box and calls the
 * user-selection handler once so the account lists start filled. The extra users live in _user,
 * which is shared with _lbxRemoteUser. Adding or removing account rights edits both list boxes and
 * the selected user's Accounts, then calls ResetItem so the binding sees that change. The test
 * button restarts the remote service and shows the result in _lblState.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using TorleLix.GUI.Properties;
using TorleLix.Common;
using TorleLix.Remote;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Attributes;

namespace TorleLix.GUI.SettingsFormParts.globalSettings
{
    [SettingType(SettingType.GlobalSettings)]
    public partial class SettingRemoteAccess : SettingsBase
    {
        public override Type ParentType
        {
            get { return typeof(SettingNetwork); }
        }

        public override string CategoryName
        {
            get
            {
                return Resources.settingRemoteAccess;
            }
        }

        public override bool IsAdvanced
        {
            get
            {
                return true;
            }
        }

        public override int Index { get => 2;
        }

        /// <summary>
        /// Users bound to _lbxRemoteUser. Changes made through it (Add, RemoveAt, ResetItem) raise
        /// BindingList change events, so the list box follows them.
        /// </summary>
        private readonly BindingList<RemoteUser> _user;

        public SettingRemoteAccess()
        {
            InitializeComponent();
            RegisterInput(_ckbEnableRemoting, GetGlobalSetting(a => a.EnableRemoteAccess), false);
            RegisterInput(_numRemotePort, GetGlobalSetting(a => a.RemotePort));
            RegisterInput(_cbDeveloperMode, GetGlobalSetting(a => a.RemoteDebug), false);

            RegisterInput(_txtRemoteUser, GetGlobalSetting(a => a.RemoteAccessUser));
            RegisterInput(_txtRemotePassword, GetGlobalSetting(a => a.RemoteAccessPassword));
            _user = RegisterInput<RemoteUser>(_lbxRemoteUser, GetGlobalSetting(a => a.RemoteUser), false);

            RegisterInput(_cbIp, GetGlobalSetting(a => a.RemoteIP), false);

            // Dns.GetHostEntry throws if the local host name cannot be resolved. The two loopback
            // entries are added before the host's addresses, so a loopback address that the host
            // also reports appears twice.
            IPHostEntry _ipHostInfo = Dns.GetHostEntry(Dns.GetHostName());

            _cbIp.Items.Add("127.0.0.1");
            _cbIp.Items.Add("::1");

            foreach(IPAddress _ipAddress in _ipHostInfo.AddressList)
            {
                _cbIp.Items.Add(_ipAddress.ToString());
            }

            // Runs with no user selected, which lists every account as available.
            _lbxRemoteUser_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void _btnTestRemote_Click(object sender, EventArgs e)
        {
            // Save runs before the stop and start, so the restarted service follows what the page
            // currently shows. The boolean from Start decides between the green and the red state.
            Save();
            if(ServiceImplementation.Running)
            {
                ServiceImplementation.Stop();
            }
            _lblState.Text = Resources.Starting;
            _lblState.BackColor = Theme.DifferingBackground;
            _lblState.ForeColor = Theme.DifferingText;

            if (ServiceImplementation.Start())
            {
                _lblState.Text = Resources.Running;
                _lblState.BackColor = Color.Green;
            }
            else
            {
                _lblState.Text = Resources.Fehler;
                _lblState.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Reads the stored EnableRemoteAccess flag, not the checkbox. A service that is not
        /// running shows red when remoting is enabled, and a neutral stopped state when it is not.
        /// </summary>
        private void SettingRemoteAccess_VisibleChanged(object sender, EventArgs e)
        {
            if(ServiceImplementation.Running)
            {
                _lblState.Text = Resources.Running;
                _lblState.BackColor = Color.Green;
            }
            else
            {
                if (GlobalSettings.Settings.EnableRemoteAccess)
                {
                    _lblState.Text = Resources.Fehler;
                    _lblState.BackColor = Color.Red;
                }
                else
                {
                    _lblState.Text = Resources.gestoppt;
                    _lblState.BackColor = Color.Transparent;
                }
            }
        }

        private void btnAddUser_Click(object sender, EventArgs e)
        {
            // Exact, case-sensitive comparison against the main user and every extra user. For
            // example, with main user "admin", typing "admin" turns the box red and nothing is
            // added. Selecting a user copies its name into _txtAddUser, so pressing add again
            // without editing the name is rejected the same way.
            if(_txtAddUser.Text == _txtRemoteUser.Text || _user.Any(u => u.User == _txtAddUser.Text))
            {
                _txtAddUser.BackColor = Color.Red;
                return;
            }
            else
            {
                _txtAddUser.BackColor = Color.White;
            }

            _user.Add(new RemoteUser
            {
                User = _txtAddUser.Text,
                Password = _txtAddPassword.Text
            });
            _txtAddUser.Text = "";
            _txtAddPassword.Text = "";
        }

        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 with no selection. In that case nothing is removed.
            if (_lbxRemoteUser.SelectedIndex >= 0 && _lbxRemoteUser.SelectedIndex < _user.Count)
            {
                _user.RemoveAt(_lbxRemoteUser.SelectedIndex);
            }
        }

        private void _lbxRemoteUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            _lbxAllowedAccounts.Items.Clear();
            _lbxAvailableAccounts.Items.Clear();
            // With no selection, every account's Block is offered as available, and the add fields
            // keep their text.
            if (_lbxRemoteUser.SelectedIndex < 0 || _lbxRemoteUser.SelectedIndex > _user.Count)
            {
                foreach (Account acc in Bot.CurrentBot.ThreadSafeAccounts)
                {
                    _lbxAvailableAccounts.Items.Add(acc.Settings.Block);
                }
                return;
            }
            else
            {
                // Accounts already granted to the selected user are left out of the available
                // list. The name and password are copied into the add fields.
                RemoteUser _u = (RemoteUser)_lbxRemoteUser.SelectedItem;
                foreach (Account acc in Bot.CurrentBot.ThreadSafeAccounts)
                {
                    if(!_u.Accounts.Contains(acc.Settings.Block))
                    {
                        _lbxAvailableAccounts.Items.Add(acc.Settings.Block);
                    }
                }
                _lbxAllowedAccounts.Items.AddRange(_u.Accounts.ToArray());
                _txtAddUser.Text = _u.User;
                _txtAddPassword.Text = _u.Password;
            }
        }

        private void _btnAddAccountRight_Click(object sender, EventArgs e)
        {
            // Moves one entry from available to allowed. Example: the user grants "A", so "A" is
            // appended to Accounts and leaves the available list. SelectedItem and SelectedIndex
            // are read before RemoveAt, since the removal changes the selection.
            if(_lbxRemoteUser.SelectedItem != null && _lbxAvailableAccounts.SelectedIndex >= 0 
                 && _lbxAvailableAccounts.SelectedIndex < _lbxAvailableAccounts.Items.Count)
            {
                _lbxAllowedAccounts.Items.Add(_lbxAvailableAccounts.SelectedItem);
                ((RemoteUser)_lbxRemoteUser.SelectedItem).Accounts.Add(_lbxAvailableAccounts.SelectedItem.ToString());
                _lbxAvailableAccounts.Items.RemoveAt(_lbxAvailableAccounts.SelectedIndex);
                // The Accounts list changed inside the item without the item being replaced.
                // ResetItem raises the change event for that index.
                _user.ResetItem(_lbxRemoteUser.SelectedIndex);
            }
        }

        /// <summary>
        /// Mirror of granting: the entry returns to available and is removed from the user's
        /// Accounts by its string value.
        /// </summary>
        private void _btnRemoveAccountRight_Click(object sender, EventArgs e)
        {
            if (_lbxRemoteUser.SelectedItem != null && _lbxAllowedAccounts.SelectedIndex >= 0 && _lbxAllowedAccounts.SelectedIndex < _lbxAllowedAccounts.Items.Count)
            {
                _lbxAvailableAccounts.Items.Add(_lbxAllowedAccounts.SelectedItem);
                ((RemoteUser)_lbxRemoteUser.SelectedItem).Accounts.Remove(_lbxAllowedAccounts.SelectedItem.ToString());
                _lbxAllowedAccounts.Items.RemoveAt(_lbxAllowedAccounts.SelectedIndex);
                _user.ResetItem(_lbxRemoteUser.SelectedIndex);
            }
        }

        /// <summary>
        /// _txtAddPassword and the three list boxes are not set one by one. Disabling groupBox3,
        /// groupBox4 and groupBox5 disables them as child controls.
        /// </summary>
        private void _ckbEnableRemoting_CheckedChanged(object sender, EventArgs e)
        {
            _lblRemotingStatusText.Visible = _ckbEnableRemoting.Checked;
            _lblState.Visible = _ckbEnableRemoting.Checked;

            _numRemotePort.Enabled = _ckbEnableRemoting.Checked;
            _cbIp.Enabled = _ckbEnableRemoting.Checked;
            _cbDeveloperMode.Enabled = _ckbEnableRemoting.Checked;

            _txtRemoteUser.Enabled = _ckbEnableRemoting.Checked;
            _txtRemotePassword.Enabled = _ckbEnableRemoting.Checked;
            _txtAddUser.Enabled = _ckbEnableRemoting.Checked;
            btnAddUser.Enabled = _ckbEnableRemoting.Checked;
            btnDeleteUser.Enabled = _ckbEnableRemoting.Checked;

            _btnAddAccountRight.Enabled = _ckbEnableRemoting.Checked;
            _btnRemoveAccountRight.Enabled = _ckbEnableRemoting.Checked;

            groupBox3.Enabled = _ckbEnableRemoting.Checked;
            groupBox4.Enabled = _ckbEnableRemoting.Checked;
            groupBox5.Enabled = _ckbEnableRemoting.Checked;
            _btnTestRemote.Enabled = _ckbEnableRemoting.Checked;
        }
    }
}
