/*
 * A settings page binds user, password, server address, autologin, HTTPS and notify controls to
 * settings of the accounts in TargetSettings through RegisterInput. Saving goes straight to the
 * base class unless the server address changed. In that case the user confirms first, and each
 * account is recreated under the new server with a copy of its settings section, then added and
 * logged in. On success the new settings are swapped into TargetSettings and the old account is
 * deleted.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Attributes;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.SettingsFormParts
{
    [SettingType(SettingType.AccountSettings)]
    public partial class setting_general : SettingsBase
    {
        //###########################################################################
        //###########################################################################
        public override String CategoryName
        {
            get { return Resources.setting_general; }
        }

        public override bool IsAdvanced
        {
            get { return false; }
        }
        public override int Index
        {
            get { return 0; }
        }

        //###########################################################################
        //###########################################################################
        private readonly 
            ControlData _txtServerControlData;
        //###########################################################################
        public setting_general()
        {
            InitializeComponent();

            // Each control is paired with the setting chosen by its lambda; only the server box's
            // ControlData is kept, because Save needs its Changed flag.
            RegisterInput(tb_acc_acc, GetSetting<String>(a => a.User));
            RegisterInput(tb_acc_pass, GetSetting<String>(a => a.Password));
            _txtServerControlData = RegisterInput(_txtServer, GetSetting<String>(a => a.Address));
            RegisterInput(cb_autologin, GetSetting<bool>(a => a.Autologin));
            RegisterInput(_ckbHTTPS, GetSetting<bool>(a => a.HTTPS));

            RegisterInput(cb_notif_enabled, GetSetting<bool>(a => a.Notify));
        }

        public override void Save()
        {
            ControlData txtServer = _txtServerControlData;
            // An unchanged or untracked server address needs only the normal save.
            if (txtServer == null || !txtServer.Changed)
            {
                base.Save();
                return;
            }
            handleServerChange();
            base.Save();
        }

        private void handleServerChange()
        {
            // The dialog lists every target setting's Block, joined with ", ", and the new
            // address. Answering No resets the server input and skips all account changes, though
            // base.Save still runs afterwards.
            if (MessageBox.Show(String.Format(Resources.ServerSettingConfirmationDialog,
                        string.Join(", ", TargetSettings.Select(new Func<SettingBase, String>(s => s.Block))),
                        _txtServer.Text),
                    "Sure?",
                    MessageBoxButtons.YesNo)
                == DialogResult.No)
            {
                _txtServerControlData.Reset();
                return;
            }
            foreach (SettingBase setting in TargetSettings)
            {
                Account accountWithOldServer = Bot.CurrentBot.findAccount(setting.Block);
                if (accountWithOldServer == null)
                    continue;
                // Skips the account if one with the same user already exists on the new server, so
                // no duplicate is added.
                if (Bot.CurrentBot.findAccount(
                        Account.getIdentifier(_txtServer.Text, accountWithOldServer.Settings.User))
                    != null)
                    continue;

                Account accountWithNewServer = new Account(_txtServer.Text, accountWithOldServer.Settings.User, accountWithOldServer.Settings.Password, true);

                // Copying the old section into the new account's block carries its stored options
                // over before the account is added.
                IniFile.Instance.CopySection(setting.Block, accountWithNewServer.Settings.Block);
                (bool success, Response r) = Bot.CurrentBot.addAccount(accountWithNewServer, force: true, forceLogin: true);

                // On ErrorType.Unknown from addAccount, one login attempt is made and its result
                // replaces success and r.
                if (r.ErrorType == ErrorType.Unknown)
                {
                    (success, r) = accountWithNewServer.login(false);
                }
                
                UIAccountHandler.HandleLoginAddResult(accountWithNewServer, (success, r))
                    .OnSuccess(() => handleAccountServerChangeSuccess(accountWithOldServer, accountWithNewServer));
            }

            _txtServerControlData.Reset();
        }

        private void handleAccountServerChangeSuccess(Account accountWithOldServer, Account accountWithNewServer)
        {
            // Puts the new account's settings at the old one's position in TargetSettings before
            // the old account is deleted.
            int idx = Array.IndexOf(TargetSettings, accountWithOldServer.Settings);
            TargetSettings[idx] = accountWithNewServer.Settings;

            Bot.CurrentBot.deleteAccount(accountWithOldServer);
        }
    }
}
