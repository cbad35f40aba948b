/*
 * Builds the global settings page for UI options: a hide-still-running checkbox, epic-item and
 * unread-message checkboxes, and a group of four guild-window-part checkboxes. The constructor
 * binds each control through RegisterInput to a GlobalSettings property, and the guild parts are
 * bound together to one layout value. CategoryName, IsAdvanced and Index describe the page to
 * SettingsBase; positions and texts come from the resource file in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Attributes;
using TorleLix.GUI.Controls;
using TorleLix.GUI.SettingsFormParts;

namespace TorleLix.GUI.FormParts.Settings.globalSettings
{
    /// <summary>
    /// Marks this page as a global-settings page.
    /// </summary>
    [SettingType(SettingType.GlobalSettings)]
    public class SettingUI : SettingsBase
    {
        private readonly IContainer components;
        private GroupBox gbGuild;
        private GroupBox gbGuildParts;
        private CheckBox cbDetails;
        private CheckBox cbChat;
        private CheckBox cbMemberList;
        private CheckBox cbGuildList;
        private CheckBox ckbHideStillRunning;
        private GroupBox gbItems;
        private CheckBox cbUseBlueBgForEpics;
        private GroupBox gbColumns;
        private CheckBox cbAllUnreadMsg;

        public override string CategoryName => TorleLix.GUI.Properties.Resources.settings_ui;
        public override bool IsAdvanced => true;
        public override int Index => 4;
        public SettingUI()
        {
            // The controls must exist before RegisterInput binds them.
            InitializeComponent();
            RegisterInput(ckbHideStillRunning, GetGlobalSetting((GlobalSettings a) => a.HideStillRunningInfo), false);
            // Each GuildWindowParts value is paired with its checkbox, and all four are bound to
            // the single GuildWindowLayout setting.
            RegisterInput(new Dictionary<Enum, CheckBox>
            {
                [GuildWindowParts.GuildList] = cbGuildList,
                [GuildWindowParts.MemberList] = cbMemberList,
                [GuildWindowParts.Chat] = cbChat,
                [GuildWindowParts.Details] = cbDetails
            }, GetGlobalSetting((GlobalSettings a) => a.GuildWindowLayout));
            RegisterInput(cbUseBlueBgForEpics, GetGlobalSetting((GlobalSettings a) => a.UseBlueBGForEpics), false);
            RegisterInput(cbAllUnreadMsg, GetGlobalSetting((GlobalSettings a) => a.CountAllUnreadMessages), false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base disposal runs whether or not components is set.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new(typeof(SettingUI));
            gbGuild = new GroupBox();
            gbGuildParts = new GroupBox();
            cbDetails = new CheckBox();
            cbChat = new CheckBox();
            cbMemberList = new CheckBox();
            cbGuildList = new CheckBox();
            ckbHideStillRunning = new CheckBox();
            gbItems = new GroupBox();
            cbUseBlueBgForEpics = new CheckBox();
            gbColumns = new GroupBox();
            cbAllUnreadMsg = new CheckBox();
            gbGuild.SuspendLayout();
            gbGuildParts.SuspendLayout();
            gbItems.SuspendLayout();
            gbColumns.SuspendLayout();
            SuspendLayout();
            // gbGuild
            gbGuild.Controls.Add(gbGuildParts);
            resources.ApplyResources(gbGuild, "gbGuild");
            gbGuild.Name = "gbGuild";
            gbGuild.TabStop = false;
            // gbGuildParts
            resources.ApplyResources(gbGuildParts, "gbGuildParts");
            gbGuildParts.Controls.Add(cbDetails);
            gbGuildParts.Controls.Add(cbChat);
            gbGuildParts.Controls.Add(cbMemberList);
            gbGuildParts.Controls.Add(cbGuildList);
            gbGuildParts.Name = "gbGuildParts";
            gbGuildParts.TabStop = false;
            // cbDetails
            resources.ApplyResources(cbDetails, "cbDetails");
            cbDetails.Name = "cbDetails";
            cbDetails.UseVisualStyleBackColor = true;
            // cbChat
            resources.ApplyResources(cbChat, "cbChat");
            cbChat.Name = "cbChat";
            cbChat.UseVisualStyleBackColor = true;
            // cbMemberList
            resources.ApplyResources(cbMemberList, "cbMemberList");
            cbMemberList.Name = "cbMemberList";
            cbMemberList.UseVisualStyleBackColor = true;
            // cbGuildList
            resources.ApplyResources(cbGuildList, "cbGuildList");
            cbGuildList.Name = "cbGuildList";
            cbGuildList.UseVisualStyleBackColor = true;
            // ckbHideStillRunning
            resources.ApplyResources(ckbHideStillRunning, "ckbHideStillRunning");
            ckbHideStillRunning.Name = "ckbHideStillRunning";
            ckbHideStillRunning.UseVisualStyleBackColor = true;
            // gbItems
            resources.ApplyResources(gbItems, "gbItems");
            gbItems.Controls.Add(cbUseBlueBgForEpics);
            gbItems.Name = "gbItems";
            gbItems.TabStop = false;
            // cbUseBlueBgForEpics
            resources.ApplyResources(cbUseBlueBgForEpics, "cbUseBlueBgForEpics");
            cbUseBlueBgForEpics.Name = "cbUseBlueBgForEpics";
            cbUseBlueBgForEpics.UseVisualStyleBackColor = true;
            // gbColumns
            resources.ApplyResources(gbColumns, "gbColumns");
            gbColumns.Controls.Add(cbAllUnreadMsg);
            gbColumns.Name = "gbColumns";
            gbColumns.TabStop = false;
            // cbAllUnreadMsg
            resources.ApplyResources(cbAllUnreadMsg, "cbAllUnreadMsg");
            cbAllUnreadMsg.Name = "cbAllUnreadMsg";
            cbAllUnreadMsg.UseVisualStyleBackColor = true;
            // SettingUI
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gbColumns);
            Controls.Add(gbItems);
            Controls.Add(ckbHideStillRunning);
            Controls.Add(gbGuild);
            Name = "SettingUI";
            gbGuild.ResumeLayout(false);
            gbGuildParts.ResumeLayout(false);
            gbGuildParts.PerformLayout();
            gbItems.ResumeLayout(false);
            gbItems.PerformLayout();
            gbColumns.ResumeLayout(false);
            gbColumns.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
