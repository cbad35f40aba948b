/*
 * A settings page for guild options binds nine checkboxes to boolean account settings. It then
 * passes six of them to ConditionallyAvailable against another box's Checked property:
 * portal-after-quests against the portal box, the two hydra options against the hydra box, and the
 * attack, defence and raid boxes against the join-battle box.
 */
using System;
using TorleLix.GUI.Attributes;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.SettingsFormParts
{
    [SettingType(SettingType.AccountSettings)]
    public partial class setting_guild : SettingsBase
    {
        //###########################################################################
        public override String CategoryName
        {
            get { return Resources.setting_guild; }
        }

        /// <summary>
        /// Both account pages report IsAdvanced false; this one returns Index 2 where the general
        /// page returns 0.
        /// </summary>
        public override bool IsAdvanced
        {
            get { return false; }
        }
        public override int Index
        {
            get { return 2; }
        }

        //###########################################################################
        public setting_guild()
        {
            InitializeComponent();

            // The join-battle box maps to GuildFights, and the three fight boxes to its attack,
            // defence and raid settings.
            RegisterInput(cb_guild_joinbattle, GetSetting<bool>(a => a.GuildFights)); 
            RegisterInput(cb_guildbattle_angriff, GetSetting<bool>(a => a.GuildFightsAttack));
            RegisterInput(cb_guildbattle_def, GetSetting<bool>(a => a.GuildFightsDef));
            RegisterInput(cb_guildbattle_raid, GetSetting<bool>(a => a.GuildFightsRaid));

            RegisterInput(cb_guild_portal, GetSetting<bool>(a => a.GuildPortal));
            RegisterInput(cb_enable_guildportalAfterQuests, GetSetting<bool>(a => a.GuildPortalAfterQuests));
            RegisterInput(cb_guild_hydra, GetSetting<bool>(a => a.GuildHydra));
            RegisterInput(cb_guild_hydra_afterQuest, GetSetting<bool>(a => a.GuildHydraAfterQuests));
            RegisterInput(cb_guild_hydra_useLateMush, GetSetting<bool>(a => a.GuildHydraRushBeforeMidnight));

            // Each call names the dependent box first and the box it depends on second.
            ConditionallyAvailable(cb_enable_guildportalAfterQuests, cb_guild_portal, "Checked");
            ConditionallyAvailable(cb_guild_hydra_useLateMush, cb_guild_hydra, "Checked");
            ConditionallyAvailable(cb_guild_hydra_afterQuest, cb_guild_hydra, "Checked");
            ConditionallyAvailable(cb_guildbattle_angriff, cb_guild_joinbattle, "Checked");
            ConditionallyAvailable(cb_guildbattle_def, cb_guild_joinbattle, "Checked");
            ConditionallyAvailable(cb_guildbattle_raid, cb_guild_joinbattle, "Checked");

        }
    }
}
