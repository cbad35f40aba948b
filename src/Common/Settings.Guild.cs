/*
 * Holds the account's guild options as bool properties, all off by default. GuildFights comes with
 * GuildFightsAttack, GuildFightsDef and GuildFightsRaid, followed by portal and hydra flags, each
 * with an after-quests variant, and a hydra rush flag.
 */
namespace TorleLix.Common;

/// <summary>The account's guild settings: fights, portal, hydra.</summary>
public partial class Settings
{
    public bool GuildFights { get => Get(false); set => Set(value); }
    public bool GuildFightsAttack { get => Get(false); set => Set(value); }
    public bool GuildFightsDef { get => Get(false); set => Set(value); }
    public bool GuildFightsRaid { get => Get(false); set => Set(value); }
    public bool GuildPortal { get => Get(false); set => Set(value); }
    public bool GuildPortalAfterQuests { get => Get(false); set => Set(value); }
    public bool GuildHydra { get => Get(false); set => Set(value); }
    public bool GuildHydraAfterQuests { get => Get(false); set => Set(value); }
    public bool GuildHydraRushBeforeMidnight { get => Get(false); set => Set(value); }
}
