#nullable disable
namespace TorleLix.GUI.Forms.FrmMainControls
{
    partial class AccountListViewNW
    {
        private System.Collections.Generic.List<string> visibleColumns = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountListViewNW));

            this.ctxColumns = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lv_accounts = new TorleLix.GUI.CustomControls.ImprovedListView();
            this.ch_server = new System.Windows.Forms.ColumnHeader();
            this.ch_name = new System.Windows.Forms.ColumnHeader();
            this.ch_loggedIn = new System.Windows.Forms.ColumnHeader();
            this.ch_started = new System.Windows.Forms.ColumnHeader();
            this.ch_currentAction = new System.Windows.Forms.ColumnHeader();
            this.ch_busyUntil = new System.Windows.Forms.ColumnHeader();
            this.ch_event = new System.Windows.Forms.ColumnHeader();
            this.ch_tavern = new System.Windows.Forms.ColumnHeader();
            this.ch_mush = new System.Windows.Forms.ColumnHeader();
            this.ch_gold = new System.Windows.Forms.ColumnHeader();
            this.ch_availableGold = new System.Windows.Forms.ColumnHeader();
            this.ch_mount = new System.Windows.Forms.ColumnHeader();
            this.ch_mirror = new System.Windows.Forms.ColumnHeader();
            this.ch_mailbox = new System.Windows.Forms.ColumnHeader();
            this.ch_noCollectedPets = new System.Windows.Forms.ColumnHeader();
            this.ch_class = new System.Windows.Forms.ColumnHeader();
            this.ch_xp = new System.Windows.Forms.ColumnHeader();
            this.ch_xpNextLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_xpPercent = new System.Windows.Forms.ColumnHeader();
            this.ch_portal = new System.Windows.Forms.ColumnHeader();
            this.ch_wheel = new System.Windows.Forms.ColumnHeader();
            this.ch_scrapbook = new System.Windows.Forms.ColumnHeader();
            this.ch_toilet = new System.Windows.Forms.ColumnHeader();
            this.ch_sand = new System.Windows.Forms.ColumnHeader();
            this.ch_mirrorPieces = new System.Windows.Forms.ColumnHeader();
            this.ch_rank = new System.Windows.Forms.ColumnHeader();
            this.ch_honor = new System.Windows.Forms.ColumnHeader();
            this.ch_arenaXp = new System.Windows.Forms.ColumnHeader();
            this.ch_favorites = new System.Windows.Forms.ColumnHeader();
            this.ch_baggage = new System.Windows.Forms.ColumnHeader();
            this.ch_amulet = new System.Windows.Forms.ColumnHeader();
            this.ch_belt = new System.Windows.Forms.ColumnHeader();
            this.ch_hand = new System.Windows.Forms.ColumnHeader();
            this.ch_head = new System.Windows.Forms.ColumnHeader();
            this.ch_ring = new System.Windows.Forms.ColumnHeader();
            this.ch_shoes = new System.Windows.Forms.ColumnHeader();
            this.ch_armor = new System.Windows.Forms.ColumnHeader();
            this.ch_shield = new System.Windows.Forms.ColumnHeader();
            this.ch_weapon = new System.Windows.Forms.ColumnHeader();
            this.ch_fortressExtension = new System.Windows.Forms.ColumnHeader();
            this.ch_gemSearch = new System.Windows.Forms.ColumnHeader();
            this.ch_wood = new System.Windows.Forms.ColumnHeader();
            this.ch_stone = new System.Windows.Forms.ColumnHeader();
            this.ch_archers = new System.Windows.Forms.ColumnHeader();
            this.ch_mages = new System.Windows.Forms.ColumnHeader();
            this.ch_soldiers = new System.Windows.Forms.ColumnHeader();
            this.ch_guildName = new System.Windows.Forms.ColumnHeader();
            this.ch_guildRank = new System.Windows.Forms.ColumnHeader();
            this.ch_guildPortal = new System.Windows.Forms.ColumnHeader();
            this.ch_FortressRank = new System.Windows.Forms.ColumnHeader();
            this.ch_SmithArcane = new System.Windows.Forms.ColumnHeader();
            this.ch_SmithMetal = new System.Windows.Forms.ColumnHeader();
            this.ch_DismantleLeft = new System.Windows.Forms.ColumnHeader();
            this.ch_UWSouls = new System.Windows.Forms.ColumnHeader();
            this.ch_UWAlu = new System.Windows.Forms.ColumnHeader();
            this.ch_PotionCount = new System.Windows.Forms.ColumnHeader();
            this.ch_PotionDaysLeft = new System.Windows.Forms.ColumnHeader();
            this.ch_Runes = new System.Windows.Forms.ColumnHeader();
            this.ch_RunesAvailable = new System.Windows.Forms.ColumnHeader();
            this.ch_SacrificeTarget = new System.Windows.Forms.ColumnHeader();
            this.ch_SacrificeProgress = new System.Windows.Forms.ColumnHeader();
            this.ch_Money = new System.Windows.Forms.ColumnHeader();
            this.ch_Income = new System.Windows.Forms.ColumnHeader();
            this.ch_Cyclic = new System.Windows.Forms.ColumnHeader();
            this.ch_FortressFortressLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_FortressAcademyLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_FortressWallLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_FortressWooderLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_FortressStonerLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_FortressGroupBonusLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_FortressForgeLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_FortressBarraksLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_FortressGuildLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_FortressMagicTowerLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_FortressTreasuryLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_FortressWorkerLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_FortressGemMineLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_UnderworldHeartOfDarknessLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_UnderworldGateLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_UnderworldGoldPitLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_UnderworldSoulExtractorLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_UnderworldGoblinPitLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_UnderworldTortureChamberLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_UnderworldGladiatorTrainerLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_UnderworldTrollBlockLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_UnderworldTimeMachineLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_UnderworldKeeperLevel = new System.Windows.Forms.ColumnHeader();
            this.ch_WebLock = new System.Windows.Forms.ColumnHeader();
            this.ch_dummy = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // ctxColumns
            // 
            this.ctxColumns.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctxColumns.Name = "ctxColumns";
            resources.ApplyResources(this.ctxColumns, "ctxColumns");
            this.ctxColumns.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.ctxColumns_Closing);
            // 
            // lv_accounts
            // 
            this.lv_accounts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch_server,
            this.ch_name,
            this.ch_loggedIn,
            this.ch_started,
            this.ch_currentAction,
            this.ch_busyUntil,
            this.ch_event,
            this.ch_tavern,
            this.ch_mush,
            this.ch_gold,
            this.ch_availableGold,
            this.ch_mount,
            this.ch_mirror,
            this.ch_mailbox,
            this.ch_noCollectedPets,
            this.ch_class,
            this.ch_xp,
            this.ch_xpNextLevel,
            this.ch_xpPercent,
            this.ch_portal,
            this.ch_wheel,
            this.ch_scrapbook,
            this.ch_toilet,
            this.ch_sand,
            this.ch_mirrorPieces,
            this.ch_rank,
            this.ch_honor,
            this.ch_arenaXp,
            this.ch_favorites,
            this.ch_baggage,
            this.ch_amulet,
            this.ch_belt,
            this.ch_hand,
            this.ch_head,
            this.ch_ring,
            this.ch_shoes,
            this.ch_armor,
            this.ch_shield,
            this.ch_weapon,
            this.ch_fortressExtension,
            this.ch_gemSearch,
            this.ch_wood,
            this.ch_stone,
            this.ch_archers,
            this.ch_mages,
            this.ch_soldiers,
            this.ch_guildName,
            this.ch_guildRank,
            this.ch_guildPortal,
            this.ch_FortressRank,
            this.ch_SmithArcane,
            this.ch_SmithMetal,
            this.ch_DismantleLeft,
            this.ch_UWSouls,
            this.ch_UWAlu,
            this.ch_PotionCount,
            this.ch_PotionDaysLeft,
            this.ch_Runes,
            this.ch_RunesAvailable,
            this.ch_SacrificeTarget,
            this.ch_SacrificeProgress,
            this.ch_Money,
            this.ch_Income,
            this.ch_Cyclic,
            this.ch_FortressFortressLevel,
            this.ch_FortressAcademyLevel,
            this.ch_FortressWallLevel,
            this.ch_FortressWooderLevel,
            this.ch_FortressStonerLevel,
            this.ch_FortressGroupBonusLevel,
            this.ch_FortressForgeLevel,
            this.ch_FortressBarraksLevel,
            this.ch_FortressGuildLevel,
            this.ch_FortressMagicTowerLevel,
            this.ch_FortressTreasuryLevel,
            this.ch_FortressWorkerLevel,
            this.ch_FortressGemMineLevel,
            this.ch_UnderworldHeartOfDarknessLevel,
            this.ch_UnderworldGateLevel,
            this.ch_UnderworldGoldPitLevel,
            this.ch_UnderworldSoulExtractorLevel,
            this.ch_UnderworldGoblinPitLevel,
            this.ch_UnderworldTortureChamberLevel,
            this.ch_UnderworldGladiatorTrainerLevel,
            this.ch_UnderworldTrollBlockLevel,
            this.ch_UnderworldTimeMachineLevel,
            this.ch_UnderworldKeeperLevel,
            this.ch_WebLock,
            this.ch_dummy});
            this.lv_accounts.ContextMenuStrip = this.ctxColumns;
            resources.ApplyResources(this.lv_accounts, "lv_accounts");
            this.lv_accounts.FullRowSelect = true;
            this.lv_accounts.Name = "lv_accounts";
            this.lv_accounts.UseCompatibleStateImageBehavior = false;
            this.lv_accounts.View = System.Windows.Forms.View.Details;
            this.lv_accounts.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lv_accounts_ColumnClick);
            this.lv_accounts.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lv_accounts_MouseClick);
            this.lv_accounts.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lv_accounts_MouseDoubleClick);
            // 
            // ch_server
            // 
            resources.ApplyResources(this.ch_server, "ch_server");
            // 
            // ch_name
            // 
            resources.ApplyResources(this.ch_name, "ch_name");
            // 
            // ch_loggedIn
            // 
            resources.ApplyResources(this.ch_loggedIn, "ch_loggedIn");
            // 
            // ch_started
            // 
            resources.ApplyResources(this.ch_started, "ch_started");
            // 
            // ch_currentAction
            // 
            resources.ApplyResources(this.ch_currentAction, "ch_currentAction");
            // 
            // ch_busyUntil
            // 
            resources.ApplyResources(this.ch_busyUntil, "ch_busyUntil");
            // 
            // ch_event
            // 
            resources.ApplyResources(this.ch_event, "ch_event");
            // 
            // ch_tavern
            // 
            resources.ApplyResources(this.ch_tavern, "ch_tavern");
            // 
            // ch_mush
            // 
            resources.ApplyResources(this.ch_mush, "ch_mush");
            // 
            // ch_gold
            // 
            resources.ApplyResources(this.ch_gold, "ch_gold");
            // 
            // ch_availableGold
            // 
            resources.ApplyResources(this.ch_availableGold, "ch_availableGold");
            // 
            // ch_mount
            // 
            resources.ApplyResources(this.ch_mount, "ch_mount");
            // 
            // ch_mirror
            // 
            resources.ApplyResources(this.ch_mirror, "ch_mirror");
            // 
            // ch_mailbox
            // 
            resources.ApplyResources(this.ch_mailbox, "ch_mailbox");
            // 
            // ch_noCollectedPets
            // 
            resources.ApplyResources(this.ch_noCollectedPets, "ch_noCollectedPets");
            // 
            // ch_class
            // 
            this.ch_class.Tag = "Charakter";
            resources.ApplyResources(this.ch_class, "ch_class");
            // 
            // ch_xp
            // 
            this.ch_xp.Tag = "Charakter";
            resources.ApplyResources(this.ch_xp, "ch_xp");
            // 
            // ch_xpNextLevel
            // 
            this.ch_xpNextLevel.Tag = "Charakter";
            resources.ApplyResources(this.ch_xpNextLevel, "ch_xpNextLevel");
            // 
            // ch_xpPercent
            // 
            this.ch_xpPercent.Tag = "Charakter";
            resources.ApplyResources(this.ch_xpPercent, "ch_xpPercent");
            // 
            // ch_portal
            // 
            this.ch_portal.Tag = "Charakter";
            resources.ApplyResources(this.ch_portal, "ch_portal");
            // 
            // ch_wheel
            // 
            this.ch_wheel.Tag = "Charakter";
            resources.ApplyResources(this.ch_wheel, "ch_wheel");
            // 
            // ch_scrapbook
            // 
            this.ch_scrapbook.Tag = "Charakter";
            resources.ApplyResources(this.ch_scrapbook, "ch_scrapbook");
            // 
            // ch_toilet
            // 
            this.ch_toilet.Tag = "Charakter";
            resources.ApplyResources(this.ch_toilet, "ch_toilet");
            // 
            // ch_sand
            // 
            this.ch_sand.Tag = "Charakter";
            resources.ApplyResources(this.ch_sand, "ch_sand");
            // 
            // ch_mirrorPieces
            // 
            this.ch_mirrorPieces.Tag = "Charakter";
            resources.ApplyResources(this.ch_mirrorPieces, "ch_mirrorPieces");
            // 
            // ch_rank
            // 
            this.ch_rank.Tag = "Arena";
            resources.ApplyResources(this.ch_rank, "ch_rank");
            // 
            // ch_honor
            // 
            this.ch_honor.Tag = "Arena";
            resources.ApplyResources(this.ch_honor, "ch_honor");
            // 
            // ch_arenaXp
            // 
            this.ch_arenaXp.Tag = "Arena";
            resources.ApplyResources(this.ch_arenaXp, "ch_arenaXp");
            // 
            // ch_favorites
            // 
            this.ch_favorites.Tag = "Arena";
            resources.ApplyResources(this.ch_favorites, "ch_favorites");
            // 
            // ch_baggage
            // 
            this.ch_baggage.Tag = "Items";
            resources.ApplyResources(this.ch_baggage, "ch_baggage");
            // 
            // ch_amulet
            // 
            this.ch_amulet.Tag = "Items";
            resources.ApplyResources(this.ch_amulet, "ch_amulet");
            // 
            // ch_belt
            // 
            this.ch_belt.Tag = "Items";
            resources.ApplyResources(this.ch_belt, "ch_belt");
            // 
            // ch_hand
            // 
            this.ch_hand.Tag = "Items";
            resources.ApplyResources(this.ch_hand, "ch_hand");
            // 
            // ch_head
            // 
            this.ch_head.Tag = "Items";
            resources.ApplyResources(this.ch_head, "ch_head");
            // 
            // ch_ring
            // 
            this.ch_ring.Tag = "Items";
            resources.ApplyResources(this.ch_ring, "ch_ring");
            // 
            // ch_shoes
            // 
            this.ch_shoes.Tag = "Items";
            resources.ApplyResources(this.ch_shoes, "ch_shoes");
            // 
            // ch_armor
            // 
            this.ch_armor.Tag = "Items";
            resources.ApplyResources(this.ch_armor, "ch_armor");
            // 
            // ch_shield
            // 
            this.ch_shield.Tag = "Items";
            resources.ApplyResources(this.ch_shield, "ch_shield");
            // 
            // ch_weapon
            // 
            this.ch_weapon.Tag = "Items";
            resources.ApplyResources(this.ch_weapon, "ch_weapon");
            // 
            // ch_fortressExtension
            // 
            this.ch_fortressExtension.Tag = "Festung";
            resources.ApplyResources(this.ch_fortressExtension, "ch_fortressExtension");
            // 
            // ch_gemSearch
            // 
            this.ch_gemSearch.Tag = "Festung";
            resources.ApplyResources(this.ch_gemSearch, "ch_gemSearch");
            // 
            // ch_wood
            // 
            this.ch_wood.Tag = "Festung";
            resources.ApplyResources(this.ch_wood, "ch_wood");
            // 
            // ch_stone
            // 
            this.ch_stone.Tag = "Festung";
            resources.ApplyResources(this.ch_stone, "ch_stone");
            // 
            // ch_archers
            // 
            this.ch_archers.Tag = "Festung";
            resources.ApplyResources(this.ch_archers, "ch_archers");
            // 
            // ch_mages
            // 
            this.ch_mages.Tag = "Festung";
            resources.ApplyResources(this.ch_mages, "ch_mages");
            // 
            // ch_soldiers
            // 
            this.ch_soldiers.Tag = "Festung";
            resources.ApplyResources(this.ch_soldiers, "ch_soldiers");
            // 
            // ch_guildName
            // 
            this.ch_guildName.Tag = "Gilde";
            resources.ApplyResources(this.ch_guildName, "ch_guildName");
            // 
            // ch_guildRank
            // 
            resources.ApplyResources(this.ch_guildRank, "ch_guildRank");
            this.ch_guildRank.Tag = "Gilde";
            // 
            // ch_guildPortal
            // 
            resources.ApplyResources(this.ch_guildPortal, "ch_guildPortal");
            this.ch_guildPortal.Tag = "Gilde";
            // 
            // ch_FortressRank
            // 
            resources.ApplyResources(this.ch_FortressRank, "ch_FortressRank");
            this.ch_FortressRank.Tag = "Festung";
            // 
            // ch_SmithArcane
            // 
            resources.ApplyResources(this.ch_SmithArcane, "ch_SmithArcane");
            this.ch_SmithArcane.Tag = "Schmied";
            // 
            // ch_SmithMetal
            // 
            resources.ApplyResources(this.ch_SmithMetal, "ch_SmithMetal");
            this.ch_SmithMetal.Tag = "Schmied";
            // 
            // ch_DismantleLeft
            // 
            resources.ApplyResources(this.ch_DismantleLeft, "ch_DismantleLeft");
            this.ch_DismantleLeft.Tag = "Schmied";
            // 
            // ch_UWSouls
            // 
            resources.ApplyResources(this.ch_UWSouls, "ch_UWSouls");
            this.ch_UWSouls.Tag = "Unterwelt";
            // 
            // ch_UWAlu
            // 
            resources.ApplyResources(this.ch_UWAlu, "ch_UWAlu");
            this.ch_UWAlu.Tag = "Unterwelt";
            // 
            // ch_PotionCount
            // 
            resources.ApplyResources(this.ch_PotionCount, "ch_PotionCount");
            this.ch_PotionCount.Tag = "Charakter";
            // 
            // ch_PotionDaysLeft
            // 
            resources.ApplyResources(this.ch_PotionDaysLeft, "ch_PotionDaysLeft");
            // 
            // ch_Runes
            // 
            resources.ApplyResources(this.ch_Runes, "ch_Runes");
            this.ch_Runes.Tag = "ArenaManager";
            // 
            // ch_RunesAvailable
            // 
            resources.ApplyResources(this.ch_RunesAvailable, "ch_RunesAvailable");
            this.ch_RunesAvailable.Tag = "ArenaManager";
            // 
            // ch_SacrificeTarget
            // 
            resources.ApplyResources(this.ch_SacrificeTarget, "ch_SacrificeTarget");
            this.ch_SacrificeTarget.Tag = "ArenaManager";
            // 
            // ch_SacrificeProgress
            // 
            resources.ApplyResources(this.ch_SacrificeProgress, "ch_SacrificeProgress");
            this.ch_SacrificeProgress.Tag = "ArenaMananger";
            // 
            // ch_Money
            // 
            resources.ApplyResources(this.ch_Money, "ch_Money");
            this.ch_Money.Tag = "ArenaManager";
            // 
            // ch_Income
            // 
            resources.ApplyResources(this.ch_Income, "ch_Income");
            this.ch_Income.Tag = "ArenaManager";
            // 
            // ch_Cyclic
            // 
            resources.ApplyResources(this.ch_Cyclic, "ch_Cyclic");
            // 
            // ch_FortressFortressLevel
            // 
            resources.ApplyResources(this.ch_FortressFortressLevel, "ch_FortressFortressLevel");
            this.ch_FortressFortressLevel.Tag = "Festung";
            // 
            // ch_FortressAcademyLevel
            // 
            resources.ApplyResources(this.ch_FortressAcademyLevel, "ch_FortressAcademyLevel");
            this.ch_FortressAcademyLevel.Tag = "Festung";
            // 
            // ch_FortressWallLevel
            // 
            resources.ApplyResources(this.ch_FortressWallLevel, "ch_FortressWallLevel");
            this.ch_FortressWallLevel.Tag = "Festung";
            // 
            // ch_FortressWooderLevel
            // 
            resources.ApplyResources(this.ch_FortressWooderLevel, "ch_FortressWooderLevel");
            this.ch_FortressWooderLevel.Tag = "Festung";
            // 
            // ch_FortressStonerLevel
            // 
            resources.ApplyResources(this.ch_FortressStonerLevel, "ch_FortressStonerLevel");
            this.ch_FortressStonerLevel.Tag = "Festung";
            // 
            // ch_FortressGroupBonusLevel
            // 
            resources.ApplyResources(this.ch_FortressGroupBonusLevel, "ch_FortressGroupBonusLevel");
            this.ch_FortressGroupBonusLevel.Tag = "Festung";
            // 
            // ch_FortressForgeLevel
            // 
            resources.ApplyResources(this.ch_FortressForgeLevel, "ch_FortressForgeLevel");
            this.ch_FortressForgeLevel.Tag = "Festung";
            // 
            // ch_FortressBarraksLevel
            // 
            resources.ApplyResources(this.ch_FortressBarraksLevel, "ch_FortressBarraksLevel");
            this.ch_FortressBarraksLevel.Tag = "Festung";
            // 
            // ch_FortressGuildLevel
            // 
            resources.ApplyResources(this.ch_FortressGuildLevel, "ch_FortressGuildLevel");
            this.ch_FortressGuildLevel.Tag = "Festung";
            // 
            // ch_FortressMagicTowerLevel
            // 
            resources.ApplyResources(this.ch_FortressMagicTowerLevel, "ch_FortressMagicTowerLevel");
            this.ch_FortressMagicTowerLevel.Tag = "Festung";
            // 
            // ch_FortressTreasuryLevel
            // 
            resources.ApplyResources(this.ch_FortressTreasuryLevel, "ch_FortressTreasuryLevel");
            this.ch_FortressTreasuryLevel.Tag = "Festung";
            // 
            // ch_FortressWorkerLevel
            // 
            resources.ApplyResources(this.ch_FortressWorkerLevel, "ch_FortressWorkerLevel");
            this.ch_FortressWorkerLevel.Tag = "Festung";
            // 
            // ch_FortressGemMineLevel
            // 
            resources.ApplyResources(this.ch_FortressGemMineLevel, "ch_FortressGemMineLevel");
            this.ch_FortressGemMineLevel.Tag = "Festung";
            // 
            // ch_UnderworldHeartOfDarknessLevel
            // 
            resources.ApplyResources(this.ch_UnderworldHeartOfDarknessLevel, "ch_UnderworldHeartOfDarknessLevel");
            this.ch_UnderworldHeartOfDarknessLevel.Tag = "Festung";
            // 
            // ch_UnderworldGateLevel
            // 
            resources.ApplyResources(this.ch_UnderworldGateLevel, "ch_UnderworldGateLevel");
            this.ch_UnderworldGateLevel.Tag = "Unterwelt";
            // 
            // ch_UnderworldGoldPitLevel
            // 
            resources.ApplyResources(this.ch_UnderworldGoldPitLevel, "ch_UnderworldGoldPitLevel");
            this.ch_UnderworldGoldPitLevel.Tag = "Unterwelt";
            // 
            // ch_UnderworldSoulExtractorLevel
            // 
            resources.ApplyResources(this.ch_UnderworldSoulExtractorLevel, "ch_UnderworldSoulExtractorLevel");
            this.ch_UnderworldSoulExtractorLevel.Tag = "Unterwelt";
            // 
            // ch_UnderworldGoblinPitLevel
            // 
            resources.ApplyResources(this.ch_UnderworldGoblinPitLevel, "ch_UnderworldGoblinPitLevel");
            this.ch_UnderworldGoblinPitLevel.Tag = "Unterwelt";
            // 
            // ch_UnderworldTortureChamberLevel
            // 
            resources.ApplyResources(this.ch_UnderworldTortureChamberLevel, "ch_UnderworldTortureChamberLevel");
            this.ch_UnderworldTortureChamberLevel.Tag = "Unterwelt";
            // 
            // ch_UnderworldGladiatorTrainerLevel
            // 
            resources.ApplyResources(this.ch_UnderworldGladiatorTrainerLevel, "ch_UnderworldGladiatorTrainerLevel");
            this.ch_UnderworldGladiatorTrainerLevel.Tag = "Unterwelt";
            // 
            // ch_UnderworldTrollBlockLevel
            // 
            resources.ApplyResources(this.ch_UnderworldTrollBlockLevel, "ch_UnderworldTrollBlockLevel");
            this.ch_UnderworldTrollBlockLevel.Tag = "Unterwelt";
            // 
            // ch_UnderworldTimeMachineLevel
            // 
            resources.ApplyResources(this.ch_UnderworldTimeMachineLevel, "ch_UnderworldTimeMachineLevel");
            this.ch_UnderworldTimeMachineLevel.Tag = "Unterwelt";
            // 
            // ch_UnderworldKeeperLevel
            // 
            resources.ApplyResources(this.ch_UnderworldKeeperLevel, "ch_UnderworldKeeperLevel");
            this.ch_UnderworldKeeperLevel.Tag = "Unterwelt";
            // 
            // ch_WebLock
            // 
            resources.ApplyResources(this.ch_WebLock, "ch_WebLock");
            // 
            // ch_dummy
            // 
            resources.ApplyResources(this.ch_dummy, "ch_dummy");
            // 
            // AccountListViewNW
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lv_accounts);
            this.Name = "AccountListViewNW";
            this.ResumeLayout(false);
        }
        #endregion

        private TorleLix.GUI.CustomControls.ImprovedListView lv_accounts;
        private System.Windows.Forms.ContextMenuStrip ctxColumns;
        private System.Windows.Forms.ColumnHeader ch_loggedIn;
        private System.Windows.Forms.ColumnHeader ch_started;
        private System.Windows.Forms.ColumnHeader ch_currentAction;
        private System.Windows.Forms.ColumnHeader ch_busyUntil;
        private System.Windows.Forms.ColumnHeader ch_event;
        private System.Windows.Forms.ColumnHeader ch_tavern;
        private System.Windows.Forms.ColumnHeader ch_mush;
        private System.Windows.Forms.ColumnHeader ch_gold;
        private System.Windows.Forms.ColumnHeader ch_availableGold;
        private System.Windows.Forms.ColumnHeader ch_mount;
        private System.Windows.Forms.ColumnHeader ch_mirror;
        private System.Windows.Forms.ColumnHeader ch_mailbox;
        private System.Windows.Forms.ColumnHeader ch_class;
        private System.Windows.Forms.ColumnHeader ch_xp;
        private System.Windows.Forms.ColumnHeader ch_xpNextLevel;
        private System.Windows.Forms.ColumnHeader ch_xpPercent;
        private System.Windows.Forms.ColumnHeader ch_portal;
        private System.Windows.Forms.ColumnHeader ch_wheel;
        private System.Windows.Forms.ColumnHeader ch_scrapbook;
        private System.Windows.Forms.ColumnHeader ch_toilet;
        private System.Windows.Forms.ColumnHeader ch_sand;
        private System.Windows.Forms.ColumnHeader ch_mirrorPieces;
        private System.Windows.Forms.ColumnHeader ch_rank;
        private System.Windows.Forms.ColumnHeader ch_honor;
        private System.Windows.Forms.ColumnHeader ch_arenaXp;
        private System.Windows.Forms.ColumnHeader ch_favorites;
        private System.Windows.Forms.ColumnHeader ch_baggage;
        private System.Windows.Forms.ColumnHeader ch_amulet;
        private System.Windows.Forms.ColumnHeader ch_belt;
        private System.Windows.Forms.ColumnHeader ch_hand;
        private System.Windows.Forms.ColumnHeader ch_head;
        private System.Windows.Forms.ColumnHeader ch_ring;
        private System.Windows.Forms.ColumnHeader ch_shoes;
        private System.Windows.Forms.ColumnHeader ch_armor;
        private System.Windows.Forms.ColumnHeader ch_shield;
        private System.Windows.Forms.ColumnHeader ch_weapon;
        private System.Windows.Forms.ColumnHeader ch_fortressExtension;
        private System.Windows.Forms.ColumnHeader ch_gemSearch;
        private System.Windows.Forms.ColumnHeader ch_wood;
        private System.Windows.Forms.ColumnHeader ch_stone;
        private System.Windows.Forms.ColumnHeader ch_archers;
        private System.Windows.Forms.ColumnHeader ch_mages;
        private System.Windows.Forms.ColumnHeader ch_soldiers;
        private System.Windows.Forms.ColumnHeader ch_guildName;
        private System.Windows.Forms.ColumnHeader ch_guildPortal;
        private System.Windows.Forms.ColumnHeader ch_dummy;
        private System.Windows.Forms.ColumnHeader ch_server;
        private System.Windows.Forms.ColumnHeader ch_name;
        private System.Windows.Forms.ColumnHeader ch_noCollectedPets;
        private System.Windows.Forms.ColumnHeader ch_FortressRank;
        private System.Windows.Forms.ColumnHeader ch_SmithArcane;
        private System.Windows.Forms.ColumnHeader ch_SmithMetal;
        private System.Windows.Forms.ColumnHeader ch_DismantleLeft;
        private System.Windows.Forms.ColumnHeader ch_UWSouls;
        private System.Windows.Forms.ColumnHeader ch_UWAlu;
        private System.Windows.Forms.ColumnHeader ch_PotionCount;
        private System.Windows.Forms.ColumnHeader ch_PotionDaysLeft;
        private System.Windows.Forms.ColumnHeader ch_Runes;
        private System.Windows.Forms.ColumnHeader ch_RunesAvailable;
        private System.Windows.Forms.ColumnHeader ch_Money;
        private System.Windows.Forms.ColumnHeader ch_Income;
        private System.Windows.Forms.ColumnHeader ch_FortressFortressLevel;
        private System.Windows.Forms.ColumnHeader ch_FortressAcademyLevel;
        private System.Windows.Forms.ColumnHeader ch_FortressWallLevel;
        private System.Windows.Forms.ColumnHeader ch_FortressWooderLevel;
        private System.Windows.Forms.ColumnHeader ch_FortressStonerLevel;
        private System.Windows.Forms.ColumnHeader ch_FortressGroupBonusLevel;
        private System.Windows.Forms.ColumnHeader ch_FortressForgeLevel;
        private System.Windows.Forms.ColumnHeader ch_FortressBarraksLevel;
        private System.Windows.Forms.ColumnHeader ch_FortressGuildLevel;
        private System.Windows.Forms.ColumnHeader ch_FortressMagicTowerLevel;
        private System.Windows.Forms.ColumnHeader ch_FortressTreasuryLevel;
        private System.Windows.Forms.ColumnHeader ch_FortressWorkerLevel;
        private System.Windows.Forms.ColumnHeader ch_FortressGemMineLevel;
        private System.Windows.Forms.ColumnHeader ch_UnderworldHeartOfDarknessLevel;
        private System.Windows.Forms.ColumnHeader ch_UnderworldGateLevel;
        private System.Windows.Forms.ColumnHeader ch_UnderworldGoldPitLevel;
        private System.Windows.Forms.ColumnHeader ch_UnderworldSoulExtractorLevel;
        private System.Windows.Forms.ColumnHeader ch_UnderworldGoblinPitLevel;
        private System.Windows.Forms.ColumnHeader ch_UnderworldTortureChamberLevel;
        private System.Windows.Forms.ColumnHeader ch_UnderworldGladiatorTrainerLevel;
        private System.Windows.Forms.ColumnHeader ch_UnderworldTrollBlockLevel;
        private System.Windows.Forms.ColumnHeader ch_UnderworldTimeMachineLevel;
        private System.Windows.Forms.ColumnHeader ch_UnderworldKeeperLevel;
        private System.Windows.Forms.ColumnHeader ch_Cyclic;
        private System.Windows.Forms.ColumnHeader ch_SacrificeTarget;
        public System.Windows.Forms.ColumnHeader ch_SacrificeProgress;
        private System.Windows.Forms.ColumnHeader ch_WebLock;
        private System.Windows.Forms.ColumnHeader ch_guildRank;
    }
}
