using TorleLix.GUI.Utilities;
using System.Resources;
using TorleLix.GUI.Forms;
using System.ComponentModel;
using System.Windows.Forms;
using TorleLix.GUI.Misc;
using TorleLix.Properties;
namespace TorleLix.GUI.Forms.FrmMainControls
{
    partial class AccountListViewDGV
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;



        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var componentResourceManager = new ComponentResourceManager(typeof(AccountListViewDGV));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle27 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle29 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle30 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle33 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle34 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle35 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle36 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle43 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle44 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle45 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle46 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle47 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle48 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle49 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle50 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle51 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle52 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle53 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle54 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle55 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle56 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle57 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle58 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle59 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle60 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle61 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle62 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle63 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle64 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle65 = new DataGridViewCellStyle();
            ctxColumns = new System.Windows.Forms.ContextMenuStrip(components);
            this._dgvAccounts = new TorleLix.GUI.CustomControls.GroupByGrid();
            this.AccountserverDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CharacternameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuildNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuildRankDataGridVieTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EventString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountisLoggedInDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AccountisStartedDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CurrentAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CharacterBag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BusyUntilString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressBusyUntil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressGemSearchUntil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CharacterlevelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CharacterclassDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goldDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.availableGoldDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mushroomsDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.olAlu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DailyQuestDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DemonPortal = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GuildPortalFought = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.WoFTodayDone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LuckyCoins = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuickSandGlassAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressRessourcesWood = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressRessourcesStone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressArcherCountStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressMageCountStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressSoldierCountStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArenahonorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArenarankDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.experienceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExperienceInPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.experienceForNextLevelDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mountDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AlbumString = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mailboxDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tavernDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountsessionIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemamuletDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItembeltDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemhandDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemhelmetDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemringDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemshoesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemtorsoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemshieldDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemweaponDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArenaArenaXP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArenaFavorizedPlayersCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PetNoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressRank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SmithArcane = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SmithMetal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SmithDismantleLeft = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldSouls = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldAlu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldGoblinUpgrades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldGoblinUnitLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldTrollUpgrades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldTrollUnitLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldKeeperUpgrades = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldKeeperUnitLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldBusyUntil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldFightsToday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CharacterPotionCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CharacterPotionsFirstExpire = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdleGameRunes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdleGameAvailableRunes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdleGameSacrificeTarget = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdleGameSacrificePercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdleGameCurrentMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IdleGameCurrentIncome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccountCyclicTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AverageSendDelay = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressFortressLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressAcademyLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressWallLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressWooderLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressStonerLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressGroupBonusLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressForgeLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressBarraksLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressGuildLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressMagicTowerLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressTreasuryLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressWorkerLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FortressGemMineLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldHeartOfDarknessLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldGateLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldGoldPitLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldSoulExtractorLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldGoblinPitLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldTortureChamberLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldGladiatorTrainerLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldTrollBlockLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldTimeMachineLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnderworldKeeperLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._dgvAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // ctxColumns
            // 
            this.ctxColumns.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.ctxColumns.Name = "ctxColumns";
            componentResourceManager.ApplyResources(this.ctxColumns, "ctxColumns");
            this.ctxColumns.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.ctxColumns_Closing);
            // 
            // _dgvAccounts
            // 
            this._dgvAccounts.AllowUserToAddRows = false;
            this._dgvAccounts.AllowUserToDeleteRows = false;
            this._dgvAccounts.AllowUserToOrderColumns = true;
            this._dgvAccounts.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this._dgvAccounts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this._dgvAccounts.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._dgvAccounts.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this._dgvAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this._dgvAccounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AccountserverDataGridViewTextBoxColumn,
            this.CharacternameDataGridViewTextBoxColumn,
            this.GuildNameDataGridViewTextBoxColumn,
            this.GuildRankDataGridVieTextBoxColumn,
            this.EventString,
            this.AccountisLoggedInDataGridViewCheckBoxColumn,
            this.AccountisStartedDataGridViewCheckBoxColumn,
            this.CurrentAction,
            this.CharacterBag,
            this.BusyUntilString,
            this.FortressBusyUntil,
            this.FortressGemSearchUntil,
            this.CharacterlevelDataGridViewTextBoxColumn,
            this.CharacterclassDataGridViewTextBoxColumn,
            this.goldDataGridViewTextBoxColumn,
            this.availableGoldDataGridViewTextBoxColumn,
            this.mushroomsDataGridViewTextBoxColumn,
            this.ColMails,
            this.olAlu,
            this.DailyQuestDataGridViewTextBoxColumn,
            this.DemonPortal,
            this.GuildPortalFought,
            this.WoFTodayDone,
            this.LuckyCoins,
            this.QuickSandGlassAmount,
            this.FortressRessourcesWood,
            this.FortressRessourcesStone,
            this.FortressArcherCountStr,
            this.FortressMageCountStr,
            this.FortressSoldierCountStr,
            this.ArenahonorDataGridViewTextBoxColumn,
            this.ArenarankDataGridViewTextBoxColumn,
            this.experienceDataGridViewTextBoxColumn,
            this.ExperienceInPercent,
            this.experienceForNextLevelDataGridViewTextBoxColumn,
            this.mountDataGridViewTextBoxColumn,
            this.AlbumString,
            this.mailboxDataGridViewTextBoxColumn,
            this.tavernDataGridViewTextBoxColumn,
            this.AccountsessionIDDataGridViewTextBoxColumn,
            this.wCDataGridViewTextBoxColumn,
            this.ItemamuletDataGridViewTextBoxColumn,
            this.ItembeltDataGridViewTextBoxColumn,
            this.ItemhandDataGridViewTextBoxColumn,
            this.ItemhelmetDataGridViewTextBoxColumn,
            this.ItemringDataGridViewTextBoxColumn,
            this.ItemshoesDataGridViewTextBoxColumn,
            this.ItemtorsoDataGridViewTextBoxColumn,
            this.ItemshieldDataGridViewTextBoxColumn,
            this.ItemweaponDataGridViewTextBoxColumn,
            this.ArenaArenaXP,
            this.ArenaFavorizedPlayersCount,
            this.PetNoTotal,
            this.FortressRank,
            this.SmithArcane,
            this.SmithMetal,
            this.SmithDismantleLeft,
            this.CharacterPotionCount,
            this.CharacterPotionsFirstExpire,
            this.IdleGameRunes,
            this.IdleGameAvailableRunes,
            this.IdleGameSacrificeTarget,
            this.IdleGameSacrificePercent,
            this.IdleGameCurrentMoney,
            this.IdleGameCurrentIncome,
            this.AccountCyclicTime,
            this.AverageSendDelay,
            this.FortressFortressLevel,
            this.FortressAcademyLevel,
            this.FortressWallLevel,
            this.FortressWooderLevel,
            this.FortressStonerLevel,
            this.FortressGroupBonusLevel,
            this.FortressForgeLevel,
            this.FortressBarraksLevel,
            this.FortressGuildLevel,
            this.FortressMagicTowerLevel,
            this.FortressTreasuryLevel,
            this.FortressWorkerLevel,
            this.FortressGemMineLevel,
            this.UnderworldSouls,
            this.UnderworldAlu,
            this.UnderworldBusyUntil,
            this.UnderworldFightsToday,
            this.UnderworldHeartOfDarknessLevel,
            this.UnderworldGateLevel,
            this.UnderworldGoldPitLevel,
            this.UnderworldSoulExtractorLevel,
            this.UnderworldGoblinPitLevel,
            this.UnderworldTortureChamberLevel,
            this.UnderworldGladiatorTrainerLevel,
            this.UnderworldTrollBlockLevel,
            this.UnderworldTimeMachineLevel,
            this.UnderworldKeeperLevel,
            this.UnderworldGoblinUpgrades,
            this.UnderworldGoblinUnitLevel,
            this.UnderworldTrollUpgrades,
            this.UnderworldTrollUnitLevel,
            this.UnderworldKeeperUpgrades,
            this.UnderworldKeeperUnitLevel});
            this._dgvAccounts.ContextMenuStrip = this.ctxColumns;
            componentResourceManager.ApplyResources(this._dgvAccounts, "_dgvAccounts");
            this._dgvAccounts.DoubleBuffered = true;
            this._dgvAccounts.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this._dgvAccounts.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this._dgvAccounts.Name = "_dgvAccounts";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvAccounts.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._dgvAccounts.RowHeadersVisible = false;
            this._dgvAccounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._dgvAccounts.ShowEditingIcon = false;
            this._dgvAccounts.Tag = "XC";
            this._dgvAccounts.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._dgvAccounts_CellContentClick);
            this._dgvAccounts.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._dgvAccounts_CellContentDoubleClick);
            this._dgvAccounts.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this._dgvAccounts_CellFormatting);
            // 
            // AccountserverDataGridViewTextBoxColumn
            // 
            this.AccountserverDataGridViewTextBoxColumn.DataPropertyName = "Server";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AccountserverDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            componentResourceManager.ApplyResources(this.AccountserverDataGridViewTextBoxColumn, "AccountserverDataGridViewTextBoxColumn");
            this.AccountserverDataGridViewTextBoxColumn.Name = "AccountserverDataGridViewTextBoxColumn";
            this.AccountserverDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // CharacternameDataGridViewTextBoxColumn
            // 
            this.CharacternameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            componentResourceManager.ApplyResources(this.CharacternameDataGridViewTextBoxColumn, "CharacternameDataGridViewTextBoxColumn");
            this.CharacternameDataGridViewTextBoxColumn.Name = "CharacternameDataGridViewTextBoxColumn";
            this.CharacternameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // GuildNameDataGridViewTextBoxColumn
            // 
            this.GuildNameDataGridViewTextBoxColumn.DataPropertyName = "GuildNameComputed";
            componentResourceManager.ApplyResources(this.GuildNameDataGridViewTextBoxColumn, "GuildNameDataGridViewTextBoxColumn");
            this.GuildNameDataGridViewTextBoxColumn.Name = "GuildNameDataGridViewTextBoxColumn";
            this.GuildNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // GuildRankDataGridVieTextBoxColumn
            // 
            this.GuildRankDataGridVieTextBoxColumn.DataPropertyName = "GuildRankComputed";
            componentResourceManager.ApplyResources(this.GuildRankDataGridVieTextBoxColumn, "GuildRankDataGridVieTextBoxColumn");
            this.GuildRankDataGridVieTextBoxColumn.Name = "GuildRankDataGridVieTextBoxColumn";
            this.GuildRankDataGridVieTextBoxColumn.ReadOnly = true;
            // 
            // EventString
            // 
            this.EventString.DataPropertyName = "EventString";
            componentResourceManager.ApplyResources(this.EventString, "EventString");
            this.EventString.Name = "EventString";
            this.EventString.ReadOnly = true;
            // 
            // AccountisLoggedInDataGridViewCheckBoxColumn
            // 
            this.AccountisLoggedInDataGridViewCheckBoxColumn.DataPropertyName = "IsLoaded";
            componentResourceManager.ApplyResources(this.AccountisLoggedInDataGridViewCheckBoxColumn, "AccountisLoggedInDataGridViewCheckBoxColumn");
            this.AccountisLoggedInDataGridViewCheckBoxColumn.Name = "AccountisLoggedInDataGridViewCheckBoxColumn";
            this.AccountisLoggedInDataGridViewCheckBoxColumn.ReadOnly = true;
            this.AccountisLoggedInDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // AccountisStartedDataGridViewCheckBoxColumn
            // 
            this.AccountisStartedDataGridViewCheckBoxColumn.DataPropertyName = "IsStarted";
            componentResourceManager.ApplyResources(this.AccountisStartedDataGridViewCheckBoxColumn, "AccountisStartedDataGridViewCheckBoxColumn");
            this.AccountisStartedDataGridViewCheckBoxColumn.Name = "AccountisStartedDataGridViewCheckBoxColumn";
            this.AccountisStartedDataGridViewCheckBoxColumn.ReadOnly = true;
            this.AccountisStartedDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // CurrentAction
            // 
            this.CurrentAction.DataPropertyName = "CurrentActionString";
            componentResourceManager.ApplyResources(this.CurrentAction, "CurrentAction");
            this.CurrentAction.Name = "CurrentAction";
            this.CurrentAction.ReadOnly = true;
            // 
            // CharacterBag
            // 
            this.CharacterBag.DataPropertyName = "Bag";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CharacterBag.DefaultCellStyle = dataGridViewCellStyle5;
            this.CharacterBag.FillWeight = 80F;
            componentResourceManager.ApplyResources(this.CharacterBag, "CharacterBag");
            this.CharacterBag.Name = "CharacterBag";
            this.CharacterBag.ReadOnly = true;
            // 
            // BusyUntilString
            // 
            this.BusyUntilString.DataPropertyName = "BusyUntilString";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.BusyUntilString.DefaultCellStyle = dataGridViewCellStyle6;
            componentResourceManager.ApplyResources(this.BusyUntilString, "BusyUntilString");
            this.BusyUntilString.Name = "BusyUntilString";
            this.BusyUntilString.ReadOnly = true;
            // 
            // FortressBusyUntil
            // 
            this.FortressBusyUntil.DataPropertyName = "FortressBusyUntil";
            this.FortressBusyUntil.FillWeight = 150F;
            componentResourceManager.ApplyResources(this.FortressBusyUntil, "FortressBusyUntil");
            this.FortressBusyUntil.Name = "FortressBusyUntil";
            this.FortressBusyUntil.ReadOnly = true;
            // 
            // FortressGemSearchUntil
            // 
            this.FortressGemSearchUntil.DataPropertyName = "FortressGemSearchUntil";
            this.FortressGemSearchUntil.FillWeight = 150F;
            componentResourceManager.ApplyResources(this.FortressGemSearchUntil, "FortressGemSearchUntil");
            this.FortressGemSearchUntil.Name = "FortressGemSearchUntil";
            this.FortressGemSearchUntil.ReadOnly = true;
            // 
            // CharacterlevelDataGridViewTextBoxColumn
            // 
            this.CharacterlevelDataGridViewTextBoxColumn.DataPropertyName = "Level";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CharacterlevelDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle7;
            componentResourceManager.ApplyResources(this.CharacterlevelDataGridViewTextBoxColumn, "CharacterlevelDataGridViewTextBoxColumn");
            this.CharacterlevelDataGridViewTextBoxColumn.Name = "CharacterlevelDataGridViewTextBoxColumn";
            this.CharacterlevelDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // CharacterclassDataGridViewTextBoxColumn
            // 
            this.CharacterclassDataGridViewTextBoxColumn.DataPropertyName = "ClassString";
            componentResourceManager.ApplyResources(this.CharacterclassDataGridViewTextBoxColumn, "CharacterclassDataGridViewTextBoxColumn");
            this.CharacterclassDataGridViewTextBoxColumn.Name = "CharacterclassDataGridViewTextBoxColumn";
            this.CharacterclassDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // goldDataGridViewTextBoxColumn
            // 
            this.goldDataGridViewTextBoxColumn.DataPropertyName = "Gold";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.goldDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle8;
            componentResourceManager.ApplyResources(this.goldDataGridViewTextBoxColumn, "goldDataGridViewTextBoxColumn");
            this.goldDataGridViewTextBoxColumn.Name = "goldDataGridViewTextBoxColumn";
            this.goldDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // availableGoldDataGridViewTextBoxColumn
            // 
            this.availableGoldDataGridViewTextBoxColumn.DataPropertyName = "EffectiveGold";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.availableGoldDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            componentResourceManager.ApplyResources(this.availableGoldDataGridViewTextBoxColumn, "availableGoldDataGridViewTextBoxColumn");
            this.availableGoldDataGridViewTextBoxColumn.Name = "availableGoldDataGridViewTextBoxColumn";
            this.availableGoldDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // mushroomsDataGridViewTextBoxColumn
            // 
            this.mushroomsDataGridViewTextBoxColumn.DataPropertyName = "Mushrooms";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N0";
            this.mushroomsDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle10;
            componentResourceManager.ApplyResources(this.mushroomsDataGridViewTextBoxColumn, "mushroomsDataGridViewTextBoxColumn");
            this.mushroomsDataGridViewTextBoxColumn.Name = "mushroomsDataGridViewTextBoxColumn";
            this.mushroomsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ColMails
            // 
            this.ColMails.DataPropertyName = "UnreadMessages";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColMails.DefaultCellStyle = dataGridViewCellStyle11;
            componentResourceManager.ApplyResources(this.ColMails, "ColMails");
            this.ColMails.Name = "ColMails";
            this.ColMails.ReadOnly = true;
            // 
            // olAlu
            // 
            this.olAlu.DataPropertyName = "ALUString";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.olAlu.DefaultCellStyle = dataGridViewCellStyle12;
            componentResourceManager.ApplyResources(this.olAlu, "olAlu");
            this.olAlu.Name = "olAlu";
            this.olAlu.ReadOnly = true;
            // 
            // DailyQuestDataGridViewTextBoxColumn
            // 
            this.DailyQuestDataGridViewTextBoxColumn.DataPropertyName = "DailyQuest";
            componentResourceManager.ApplyResources(this.DailyQuestDataGridViewTextBoxColumn, "DailyQuestDataGridViewTextBoxColumn");
            this.DailyQuestDataGridViewTextBoxColumn.Name = "DailyQuestDataGridViewTextBoxColumn";
            // 
            // DemonPortal
            // 
            this.DemonPortal.DataPropertyName = "HasDoneDemonPortal";
            componentResourceManager.ApplyResources(this.DemonPortal, "DemonPortal");
            this.DemonPortal.Name = "DemonPortal";
            this.DemonPortal.ReadOnly = true;
            // 
            // GuildPortalFought
            // 
            this.GuildPortalFought.DataPropertyName = "PortalFought";
            componentResourceManager.ApplyResources(this.GuildPortalFought, "GuildPortalFought");
            this.GuildPortalFought.Name = "GuildPortalFought";
            this.GuildPortalFought.ReadOnly = true;
            // 
            // WoFTodayDone
            // 
            this.WoFTodayDone.DataPropertyName = "WheelOfFortuneString";
            componentResourceManager.ApplyResources(this.WoFTodayDone, "WoFTodayDone");
            this.WoFTodayDone.Name = "WoFTodayDone";
            this.WoFTodayDone.ReadOnly = true;
            // 
            // LuckyCoins
            // 
            this.LuckyCoins.DataPropertyName = "LuckyCoins";
            this.LuckyCoins.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LuckyCoins.DefaultCellStyle.Format = "N0";
            componentResourceManager.ApplyResources(this.LuckyCoins, "LuckyCoins");
            this.LuckyCoins.Name = "LuckyCoins";
            this.LuckyCoins.ReadOnly = true;
            this.LuckyCoins.HeaderText = Resources.LuckyCoins;
            SetResizableColumnWidth(LuckyCoins);
            // 
            // QuickSandGlassAmount
            // 
            this.QuickSandGlassAmount.DataPropertyName = "QuickSandGlassAmount";
            dataGridViewCellStyle13.Format = "N0";
            this.QuickSandGlassAmount.DefaultCellStyle = dataGridViewCellStyle13;
            componentResourceManager.ApplyResources(this.QuickSandGlassAmount, "QuickSandGlassAmount");
            this.QuickSandGlassAmount.Name = "QuickSandGlassAmount";
            this.QuickSandGlassAmount.ReadOnly = true;
            // 
            // FortressRessourcesWood
            // 
            this.FortressRessourcesWood.DataPropertyName = "FortressRessourcesWood";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N0";
            dataGridViewCellStyle14.NullValue = null;
            this.FortressRessourcesWood.DefaultCellStyle = dataGridViewCellStyle14;
            componentResourceManager.ApplyResources(this.FortressRessourcesWood, "FortressRessourcesWood");
            this.FortressRessourcesWood.Name = "FortressRessourcesWood";
            this.FortressRessourcesWood.ReadOnly = true;
            // 
            // FortressRessourcesStone
            // 
            this.FortressRessourcesStone.DataPropertyName = "FortressRessourcesStone";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N0";
            this.FortressRessourcesStone.DefaultCellStyle = dataGridViewCellStyle15;
            componentResourceManager.ApplyResources(this.FortressRessourcesStone, "FortressRessourcesStone");
            this.FortressRessourcesStone.Name = "FortressRessourcesStone";
            this.FortressRessourcesStone.ReadOnly = true;
            // 
            // FortressArcherCountStr
            // 
            this.FortressArcherCountStr.DataPropertyName = "ArcherCountString";
            componentResourceManager.ApplyResources(this.FortressArcherCountStr, "FortressArcherCountStr");
            this.FortressArcherCountStr.Name = "FortressArcherCountStr";
            this.FortressArcherCountStr.ReadOnly = true;
            // 
            // FortressMageCountStr
            // 
            this.FortressMageCountStr.DataPropertyName = "MageCountString";
            componentResourceManager.ApplyResources(this.FortressMageCountStr, "FortressMageCountStr");
            this.FortressMageCountStr.Name = "FortressMageCountStr";
            this.FortressMageCountStr.ReadOnly = true;
            // 
            // FortressSoldierCountStr
            // 
            this.FortressSoldierCountStr.DataPropertyName = "SoldierCountString";
            componentResourceManager.ApplyResources(this.FortressSoldierCountStr, "FortressSoldierCountStr");
            this.FortressSoldierCountStr.Name = "FortressSoldierCountStr";
            this.FortressSoldierCountStr.ReadOnly = true;
            // 
            // ArenahonorDataGridViewTextBoxColumn
            // 
            this.ArenahonorDataGridViewTextBoxColumn.DataPropertyName = "Honor";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N0";
            this.ArenahonorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle16;
            componentResourceManager.ApplyResources(this.ArenahonorDataGridViewTextBoxColumn, "ArenahonorDataGridViewTextBoxColumn");
            this.ArenahonorDataGridViewTextBoxColumn.Name = "ArenahonorDataGridViewTextBoxColumn";
            this.ArenahonorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ArenarankDataGridViewTextBoxColumn
            // 
            this.ArenarankDataGridViewTextBoxColumn.DataPropertyName = "Rank";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N0";
            this.ArenarankDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle17;
            componentResourceManager.ApplyResources(this.ArenarankDataGridViewTextBoxColumn, "ArenarankDataGridViewTextBoxColumn");
            this.ArenarankDataGridViewTextBoxColumn.Name = "ArenarankDataGridViewTextBoxColumn";
            this.ArenarankDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // experienceDataGridViewTextBoxColumn
            // 
            this.experienceDataGridViewTextBoxColumn.DataPropertyName = "ExperienceStr";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.experienceDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            componentResourceManager.ApplyResources(this.experienceDataGridViewTextBoxColumn, "experienceDataGridViewTextBoxColumn");
            this.experienceDataGridViewTextBoxColumn.Name = "experienceDataGridViewTextBoxColumn";
            this.experienceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ExperienceInPercent
            // 
            this.ExperienceInPercent.DataPropertyName = "ExperienceInPercent";
            dataGridViewCellStyle19.Format = "N0";
            this.ExperienceInPercent.DefaultCellStyle = dataGridViewCellStyle19;
            componentResourceManager.ApplyResources(this.ExperienceInPercent, "ExperienceInPercent");
            this.ExperienceInPercent.Name = "ExperienceInPercent";
            this.ExperienceInPercent.ReadOnly = true;
            // 
            // experienceForNextLevelDataGridViewTextBoxColumn
            // 
            this.experienceForNextLevelDataGridViewTextBoxColumn.DataPropertyName = "ExperienceForNextLevel";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N0";
            this.experienceForNextLevelDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle20;
            componentResourceManager.ApplyResources(this.experienceForNextLevelDataGridViewTextBoxColumn, "experienceForNextLevelDataGridViewTextBoxColumn");
            this.experienceForNextLevelDataGridViewTextBoxColumn.Name = "experienceForNextLevelDataGridViewTextBoxColumn";
            this.experienceForNextLevelDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // mountDataGridViewTextBoxColumn
            // 
            this.mountDataGridViewTextBoxColumn.DataPropertyName = "Mount";
            componentResourceManager.ApplyResources(this.mountDataGridViewTextBoxColumn, "mountDataGridViewTextBoxColumn");
            this.mountDataGridViewTextBoxColumn.Name = "mountDataGridViewTextBoxColumn";
            this.mountDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // AlbumString
            // 
            this.AlbumString.DataPropertyName = "AlbumString";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AlbumString.DefaultCellStyle = dataGridViewCellStyle21;
            componentResourceManager.ApplyResources(this.AlbumString, "AlbumString");
            this.AlbumString.Name = "AlbumString";
            this.AlbumString.ReadOnly = true;
            // 
            // mailboxDataGridViewTextBoxColumn
            // 
            this.mailboxDataGridViewTextBoxColumn.DataPropertyName = "Mailbox";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.mailboxDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle22;
            componentResourceManager.ApplyResources(this.mailboxDataGridViewTextBoxColumn, "mailboxDataGridViewTextBoxColumn");
            this.mailboxDataGridViewTextBoxColumn.Name = "mailboxDataGridViewTextBoxColumn";
            this.mailboxDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tavernDataGridViewTextBoxColumn
            // 
            this.tavernDataGridViewTextBoxColumn.DataPropertyName = "Tavern";
            componentResourceManager.ApplyResources(this.tavernDataGridViewTextBoxColumn, "tavernDataGridViewTextBoxColumn");
            this.tavernDataGridViewTextBoxColumn.Name = "tavernDataGridViewTextBoxColumn";
            this.tavernDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // AccountsessionIDDataGridViewTextBoxColumn
            // 
            this.AccountsessionIDDataGridViewTextBoxColumn.DataPropertyName = "SessionID";
            componentResourceManager.ApplyResources(this.AccountsessionIDDataGridViewTextBoxColumn, "AccountsessionIDDataGridViewTextBoxColumn");
            this.AccountsessionIDDataGridViewTextBoxColumn.Name = "AccountsessionIDDataGridViewTextBoxColumn";
            this.AccountsessionIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // wCDataGridViewTextBoxColumn
            // 
            this.wCDataGridViewTextBoxColumn.DataPropertyName = "Toilet";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.wCDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle23;
            componentResourceManager.ApplyResources(this.wCDataGridViewTextBoxColumn, "wCDataGridViewTextBoxColumn");
            this.wCDataGridViewTextBoxColumn.Name = "wCDataGridViewTextBoxColumn";
            this.wCDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ItemamuletDataGridViewTextBoxColumn
            // 
            this.ItemamuletDataGridViewTextBoxColumn.DataPropertyName = "Amulet";
            componentResourceManager.ApplyResources(this.ItemamuletDataGridViewTextBoxColumn, "ItemamuletDataGridViewTextBoxColumn");
            this.ItemamuletDataGridViewTextBoxColumn.Name = "ItemamuletDataGridViewTextBoxColumn";
            this.ItemamuletDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ItembeltDataGridViewTextBoxColumn
            // 
            this.ItembeltDataGridViewTextBoxColumn.DataPropertyName = "Belt";
            componentResourceManager.ApplyResources(this.ItembeltDataGridViewTextBoxColumn, "ItembeltDataGridViewTextBoxColumn");
            this.ItembeltDataGridViewTextBoxColumn.Name = "ItembeltDataGridViewTextBoxColumn";
            this.ItembeltDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ItemhandDataGridViewTextBoxColumn
            // 
            this.ItemhandDataGridViewTextBoxColumn.DataPropertyName = "Hand";
            componentResourceManager.ApplyResources(this.ItemhandDataGridViewTextBoxColumn, "ItemhandDataGridViewTextBoxColumn");
            this.ItemhandDataGridViewTextBoxColumn.Name = "ItemhandDataGridViewTextBoxColumn";
            this.ItemhandDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ItemhelmetDataGridViewTextBoxColumn
            // 
            this.ItemhelmetDataGridViewTextBoxColumn.DataPropertyName = "Helmet";
            componentResourceManager.ApplyResources(this.ItemhelmetDataGridViewTextBoxColumn, "ItemhelmetDataGridViewTextBoxColumn");
            this.ItemhelmetDataGridViewTextBoxColumn.Name = "ItemhelmetDataGridViewTextBoxColumn";
            this.ItemhelmetDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ItemringDataGridViewTextBoxColumn
            // 
            this.ItemringDataGridViewTextBoxColumn.DataPropertyName = "Ring";
            componentResourceManager.ApplyResources(this.ItemringDataGridViewTextBoxColumn, "ItemringDataGridViewTextBoxColumn");
            this.ItemringDataGridViewTextBoxColumn.Name = "ItemringDataGridViewTextBoxColumn";
            this.ItemringDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ItemshoesDataGridViewTextBoxColumn
            // 
            this.ItemshoesDataGridViewTextBoxColumn.DataPropertyName = "Shoes";
            componentResourceManager.ApplyResources(this.ItemshoesDataGridViewTextBoxColumn, "ItemshoesDataGridViewTextBoxColumn");
            this.ItemshoesDataGridViewTextBoxColumn.Name = "ItemshoesDataGridViewTextBoxColumn";
            this.ItemshoesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ItemtorsoDataGridViewTextBoxColumn
            // 
            this.ItemtorsoDataGridViewTextBoxColumn.DataPropertyName = "Torso";
            componentResourceManager.ApplyResources(this.ItemtorsoDataGridViewTextBoxColumn, "ItemtorsoDataGridViewTextBoxColumn");
            this.ItemtorsoDataGridViewTextBoxColumn.Name = "ItemtorsoDataGridViewTextBoxColumn";
            this.ItemtorsoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ItemshieldDataGridViewTextBoxColumn
            // 
            this.ItemshieldDataGridViewTextBoxColumn.DataPropertyName = "Shield";
            componentResourceManager.ApplyResources(this.ItemshieldDataGridViewTextBoxColumn, "ItemshieldDataGridViewTextBoxColumn");
            this.ItemshieldDataGridViewTextBoxColumn.Name = "ItemshieldDataGridViewTextBoxColumn";
            this.ItemshieldDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ItemweaponDataGridViewTextBoxColumn
            // 
            this.ItemweaponDataGridViewTextBoxColumn.DataPropertyName = "Weapon";
            componentResourceManager.ApplyResources(this.ItemweaponDataGridViewTextBoxColumn, "ItemweaponDataGridViewTextBoxColumn");
            this.ItemweaponDataGridViewTextBoxColumn.Name = "ItemweaponDataGridViewTextBoxColumn";
            this.ItemweaponDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ArenaArenaXP
            // 
            this.ArenaArenaXP.DataPropertyName = "ArenaXP";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N0";
            dataGridViewCellStyle24.NullValue = null;
            this.ArenaArenaXP.DefaultCellStyle = dataGridViewCellStyle24;
            componentResourceManager.ApplyResources(this.ArenaArenaXP, "ArenaArenaXP");
            this.ArenaArenaXP.Name = "ArenaArenaXP";
            this.ArenaArenaXP.ReadOnly = true;
            // 
            // ArenaFavorizedPlayersCount
            // 
            this.ArenaFavorizedPlayersCount.DataPropertyName = "ArenaFavorizedPlayersCount";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ArenaFavorizedPlayersCount.DefaultCellStyle = dataGridViewCellStyle25;
            componentResourceManager.ApplyResources(this.ArenaFavorizedPlayersCount, "ArenaFavorizedPlayersCount");
            this.ArenaFavorizedPlayersCount.Name = "ArenaFavorizedPlayersCount";
            this.ArenaFavorizedPlayersCount.ReadOnly = true;
            // 
            // PetNoTotal
            // 
            this.PetNoTotal.DataPropertyName = "PetNoTotal";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PetNoTotal.DefaultCellStyle = dataGridViewCellStyle26;
            componentResourceManager.ApplyResources(this.PetNoTotal, "PetNoTotal");
            this.PetNoTotal.Name = "PetNoTotal";
            this.PetNoTotal.ReadOnly = true;
            // 
            // FortressRank
            // 
            this.FortressRank.DataPropertyName = "FortressRank";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FortressRank.DefaultCellStyle = dataGridViewCellStyle27;
            componentResourceManager.ApplyResources(this.FortressRank, "FortressRank");
            this.FortressRank.Name = "FortressRank";
            this.FortressRank.ReadOnly = true;
            // 
            // SmithArcane
            // 
            this.SmithArcane.DataPropertyName = "Arcane";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N0";
            this.SmithArcane.DefaultCellStyle = dataGridViewCellStyle28;
            componentResourceManager.ApplyResources(this.SmithArcane, "SmithArcane");
            this.SmithArcane.Name = "SmithArcane";
            this.SmithArcane.ReadOnly = true;
            // 
            // SmithMetal
            // 
            this.SmithMetal.DataPropertyName = "Metal";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N0";
            this.SmithMetal.DefaultCellStyle = dataGridViewCellStyle29;
            componentResourceManager.ApplyResources(this.SmithMetal, "SmithMetal");
            this.SmithMetal.Name = "SmithMetal";
            this.SmithMetal.ReadOnly = true;
            // 
            // SmithDismantleLeft
            // 
            this.SmithDismantleLeft.DataPropertyName = "DismantleLeft";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SmithDismantleLeft.DefaultCellStyle = dataGridViewCellStyle30;
            componentResourceManager.ApplyResources(this.SmithDismantleLeft, "SmithDismantleLeft");
            this.SmithDismantleLeft.Name = "SmithDismantleLeft";
            this.SmithDismantleLeft.ReadOnly = true;
            // 
            // UnderworldSouls
            // 
            this.UnderworldSouls.DataPropertyName = "UnderworldSouls";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle31.Format = "N0";
            this.UnderworldSouls.DefaultCellStyle = dataGridViewCellStyle31;
            componentResourceManager.ApplyResources(this.UnderworldSouls, "UnderworldSouls");
            this.UnderworldSouls.Name = "UnderworldSouls";
            this.UnderworldSouls.ReadOnly = true;
            // 
            // UnderworldAlu
            // 
            this.UnderworldAlu.DataPropertyName = "UnderworldAlu";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.UnderworldAlu.DefaultCellStyle = dataGridViewCellStyle32;
            componentResourceManager.ApplyResources(this.UnderworldAlu, "UnderworldAlu");
            this.UnderworldAlu.Name = "UnderworldAlu";
            this.UnderworldAlu.ReadOnly = true;
            // 
            // UnderworldBusyUntil
            // 
            this.UnderworldBusyUntil.DataPropertyName = "UnderworldBusyUntil";
            componentResourceManager.ApplyResources(this.UnderworldBusyUntil, "UnderworldBusyUntil");
            this.UnderworldBusyUntil.Name = "UnderworldBusyUntil";
            // 
            // UnderworldFightsToday
            // 
            this.UnderworldFightsToday.DataPropertyName = "UnderworldFightsToday";
            componentResourceManager.ApplyResources(this.UnderworldFightsToday, "UnderworldFightsToday");
            this.UnderworldFightsToday.Name = "UnderworldFightsToday";
            // 
            // CharacterPotionCount
            // 
            this.CharacterPotionCount.DataPropertyName = "PotionCount";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CharacterPotionCount.DefaultCellStyle = dataGridViewCellStyle33;
            componentResourceManager.ApplyResources(this.CharacterPotionCount, "CharacterPotionCount");
            this.CharacterPotionCount.Name = "CharacterPotionCount";
            this.CharacterPotionCount.ReadOnly = true;
            // 
            // CharacterPotionsFirstExpire
            // 
            this.CharacterPotionsFirstExpire.DataPropertyName = "PotionDaysLeft";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.CharacterPotionsFirstExpire.DefaultCellStyle = dataGridViewCellStyle34;
            componentResourceManager.ApplyResources(this.CharacterPotionsFirstExpire, "CharacterPotionsFirstExpire");
            this.CharacterPotionsFirstExpire.Name = "CharacterPotionsFirstExpire";
            this.CharacterPotionsFirstExpire.ReadOnly = true;
            // 
            // IdleGameRunes
            // 
            this.IdleGameRunes.DataPropertyName = "IdleGameRunes";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle35.Format = "E2";
            this.IdleGameRunes.DefaultCellStyle = dataGridViewCellStyle35;
            componentResourceManager.ApplyResources(this.IdleGameRunes, "IdleGameRunes");
            this.IdleGameRunes.Name = "IdleGameRunes";
            this.IdleGameRunes.ReadOnly = true;
            // 
            // IdleGameAvailableRunes
            // 
            this.IdleGameAvailableRunes.DataPropertyName = "IdleGameAvailableRunes";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "E2";
            this.IdleGameAvailableRunes.DefaultCellStyle = dataGridViewCellStyle36;
            componentResourceManager.ApplyResources(this.IdleGameAvailableRunes, "IdleGameAvailableRunes");
            this.IdleGameAvailableRunes.Name = "IdleGameAvailableRunes";
            this.IdleGameAvailableRunes.ReadOnly = true;
            // 
            // IdleGameSacrificeTarget
            // 
            this.IdleGameSacrificeTarget.DataPropertyName = "IdleGameSacrificeTarget";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle37.Format = "E2";
            dataGridViewCellStyle37.NullValue = null;
            this.IdleGameSacrificeTarget.DefaultCellStyle = dataGridViewCellStyle37;
            componentResourceManager.ApplyResources(this.IdleGameSacrificeTarget, "IdleGameSacrificeTarget");
            this.IdleGameSacrificeTarget.Name = "IdleGameSacrificeTarget";
            // 
            // IdleGameSacrificePercent
            // 
            this.IdleGameSacrificePercent.DataPropertyName = "IdleGameSacrificePercent";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "N2";
            dataGridViewCellStyle38.NullValue = null;
            this.IdleGameSacrificePercent.DefaultCellStyle = dataGridViewCellStyle38;
            componentResourceManager.ApplyResources(this.IdleGameSacrificePercent, "IdleGameSacrificePercent");
            this.IdleGameSacrificePercent.Name = "IdleGameSacrificePercent";
            // 
            // IdleGameCurrentMoney
            // 
            this.IdleGameCurrentMoney.DataPropertyName = "IdleGameMoney";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "E2";
            dataGridViewCellStyle39.NullValue = null;
            this.IdleGameCurrentMoney.DefaultCellStyle = dataGridViewCellStyle39;
            componentResourceManager.ApplyResources(this.IdleGameCurrentMoney, "IdleGameCurrentMoney");
            this.IdleGameCurrentMoney.Name = "IdleGameCurrentMoney";
            this.IdleGameCurrentMoney.ReadOnly = true;
            // 
            // IdleGameCurrentIncome
            // 
            this.IdleGameCurrentIncome.DataPropertyName = "IdleGameIncome";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle40.Format = "E2";
            dataGridViewCellStyle40.NullValue = null;
            this.IdleGameCurrentIncome.DefaultCellStyle = dataGridViewCellStyle40;
            componentResourceManager.ApplyResources(this.IdleGameCurrentIncome, "IdleGameCurrentIncome");
            this.IdleGameCurrentIncome.Name = "IdleGameCurrentIncome";
            this.IdleGameCurrentIncome.ReadOnly = true;
            // 
            // AccountCyclicTime
            // 
            this.AccountCyclicTime.DataPropertyName = "AverageCyclicTime";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle41.Format = "N2";
            dataGridViewCellStyle41.NullValue = null;
            this.AccountCyclicTime.DefaultCellStyle = dataGridViewCellStyle41;
            componentResourceManager.ApplyResources(this.AccountCyclicTime, "AccountCyclicTime");
            this.AccountCyclicTime.Name = "AccountCyclicTime";
            // 
            // AverageSendDelay
            // 
            this.AverageSendDelay.DataPropertyName = "AverageSendDelay";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle42.Format = "N2";
            this.AverageSendDelay.DefaultCellStyle = dataGridViewCellStyle42;
            componentResourceManager.ApplyResources(this.AverageSendDelay, "AverageSendDelay");
            this.AverageSendDelay.Name = "AverageSendDelay";
            // 
            // FortressFortressLevel
            // 
            this.FortressFortressLevel.DataPropertyName = "FortressFortressLevel";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FortressFortressLevel.DefaultCellStyle = dataGridViewCellStyle43;
            componentResourceManager.ApplyResources(this.FortressFortressLevel, "FortressFortressLevel");
            this.FortressFortressLevel.Name = "FortressFortressLevel";
            // 
            // FortressAcademyLevel
            // 
            this.FortressAcademyLevel.DataPropertyName = "FortressAcademyLevel";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FortressAcademyLevel.DefaultCellStyle = dataGridViewCellStyle44;
            componentResourceManager.ApplyResources(this.FortressAcademyLevel, "FortressAcademyLevel");
            this.FortressAcademyLevel.Name = "FortressAcademyLevel";
            // 
            // FortressWallLevel
            // 
            this.FortressWallLevel.DataPropertyName = "FortressWallLevel";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FortressWallLevel.DefaultCellStyle = dataGridViewCellStyle45;
            componentResourceManager.ApplyResources(this.FortressWallLevel, "FortressWallLevel");
            this.FortressWallLevel.Name = "FortressWallLevel";
            // 
            // FortressWooderLevel
            // 
            this.FortressWooderLevel.DataPropertyName = "FortressWooderLevel";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FortressWooderLevel.DefaultCellStyle = dataGridViewCellStyle46;
            componentResourceManager.ApplyResources(this.FortressWooderLevel, "FortressWooderLevel");
            this.FortressWooderLevel.Name = "FortressWooderLevel";
            // 
            // FortressStonerLevel
            // 
            this.FortressStonerLevel.DataPropertyName = "FortressStonerLevel";
            dataGridViewCellStyle47.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FortressStonerLevel.DefaultCellStyle = dataGridViewCellStyle47;
            componentResourceManager.ApplyResources(this.FortressStonerLevel, "FortressStonerLevel");
            this.FortressStonerLevel.Name = "FortressStonerLevel";
            // 
            // FortressGroupBonusLevel
            // 
            this.FortressGroupBonusLevel.DataPropertyName = "FortressGroupBonusLevel";
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FortressGroupBonusLevel.DefaultCellStyle = dataGridViewCellStyle48;
            componentResourceManager.ApplyResources(this.FortressGroupBonusLevel, "FortressGroupBonusLevel");
            this.FortressGroupBonusLevel.Name = "FortressGroupBonusLevel";
            // 
            // FortressForgeLevel
            // 
            this.FortressForgeLevel.DataPropertyName = "FortressForgeLevel";
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FortressForgeLevel.DefaultCellStyle = dataGridViewCellStyle49;
            componentResourceManager.ApplyResources(this.FortressForgeLevel, "FortressForgeLevel");
            this.FortressForgeLevel.Name = "FortressForgeLevel";
            // 
            // FortressBarraksLevel
            // 
            this.FortressBarraksLevel.DataPropertyName = "FortressBarraksLevel";
            dataGridViewCellStyle50.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FortressBarraksLevel.DefaultCellStyle = dataGridViewCellStyle50;
            componentResourceManager.ApplyResources(this.FortressBarraksLevel, "FortressBarraksLevel");
            this.FortressBarraksLevel.Name = "FortressBarraksLevel";
            // 
            // FortressGuildLevel
            // 
            this.FortressGuildLevel.DataPropertyName = "FortressGuildLevel";
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FortressGuildLevel.DefaultCellStyle = dataGridViewCellStyle51;
            componentResourceManager.ApplyResources(this.FortressGuildLevel, "FortressGuildLevel");
            this.FortressGuildLevel.Name = "FortressGuildLevel";
            // 
            // FortressMagicTowerLevel
            // 
            this.FortressMagicTowerLevel.DataPropertyName = "FortressMagicTowerLevel";
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FortressMagicTowerLevel.DefaultCellStyle = dataGridViewCellStyle52;
            componentResourceManager.ApplyResources(this.FortressMagicTowerLevel, "FortressMagicTowerLevel");
            this.FortressMagicTowerLevel.Name = "FortressMagicTowerLevel";
            // 
            // FortressTreasuryLevel
            // 
            this.FortressTreasuryLevel.DataPropertyName = "FortressTreasuryLevel";
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FortressTreasuryLevel.DefaultCellStyle = dataGridViewCellStyle53;
            componentResourceManager.ApplyResources(this.FortressTreasuryLevel, "FortressTreasuryLevel");
            this.FortressTreasuryLevel.Name = "FortressTreasuryLevel";
            // 
            // FortressWorkerLevel
            // 
            this.FortressWorkerLevel.DataPropertyName = "FortressWorkerLevel";
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FortressWorkerLevel.DefaultCellStyle = dataGridViewCellStyle54;
            componentResourceManager.ApplyResources(this.FortressWorkerLevel, "FortressWorkerLevel");
            this.FortressWorkerLevel.Name = "FortressWorkerLevel";
            // 
            // FortressGemMineLevel
            // 
            this.FortressGemMineLevel.DataPropertyName = "FortressGemMineLevel";
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.FortressGemMineLevel.DefaultCellStyle = dataGridViewCellStyle55;
            componentResourceManager.ApplyResources(this.FortressGemMineLevel, "FortressGemMineLevel");
            this.FortressGemMineLevel.Name = "FortressGemMineLevel";
            // 
            // UnderworldHeartOfDarknessLevel
            // 
            this.UnderworldHeartOfDarknessLevel.DataPropertyName = "UnderworldHeartOfDarknessLevel";
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldHeartOfDarknessLevel.DefaultCellStyle = dataGridViewCellStyle56;
            componentResourceManager.ApplyResources(this.UnderworldHeartOfDarknessLevel, "UnderworldHeartOfDarknessLevel");
            this.UnderworldHeartOfDarknessLevel.Name = "UnderworldHeartOfDarknessLevel";
            // 
            // UnderworldGateLevel
            // 
            this.UnderworldGateLevel.DataPropertyName = "UnderworldGateLevel";
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldGateLevel.DefaultCellStyle = dataGridViewCellStyle57;
            componentResourceManager.ApplyResources(this.UnderworldGateLevel, "UnderworldGateLevel");
            this.UnderworldGateLevel.Name = "UnderworldGateLevel";
            // 
            // UnderworldGoldPitLevel
            // 
            this.UnderworldGoldPitLevel.DataPropertyName = "UnderworldGoldPitLevel";
            dataGridViewCellStyle58.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldGoldPitLevel.DefaultCellStyle = dataGridViewCellStyle58;
            componentResourceManager.ApplyResources(this.UnderworldGoldPitLevel, "UnderworldGoldPitLevel");
            this.UnderworldGoldPitLevel.Name = "UnderworldGoldPitLevel";
            // 
            // UnderworldSoulExtractorLevel
            // 
            this.UnderworldSoulExtractorLevel.DataPropertyName = "UnderworldSoulExtractorLevel";
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldSoulExtractorLevel.DefaultCellStyle = dataGridViewCellStyle59;
            componentResourceManager.ApplyResources(this.UnderworldSoulExtractorLevel, "UnderworldSoulExtractorLevel");
            this.UnderworldSoulExtractorLevel.Name = "UnderworldSoulExtractorLevel";
            // 
            // UnderworldGoblinPitLevel
            // 
            this.UnderworldGoblinPitLevel.DataPropertyName = "UnderworldGoblinPitLevel";
            dataGridViewCellStyle60.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldGoblinPitLevel.DefaultCellStyle = dataGridViewCellStyle60;
            componentResourceManager.ApplyResources(this.UnderworldGoblinPitLevel, "UnderworldGoblinPitLevel");
            this.UnderworldGoblinPitLevel.Name = "UnderworldGoblinPitLevel";
            // 
            // UnderworldTortureChamberLevel
            // 
            this.UnderworldTortureChamberLevel.DataPropertyName = "UnderworldTortureChamberLevel";
            dataGridViewCellStyle61.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldTortureChamberLevel.DefaultCellStyle = dataGridViewCellStyle61;
            componentResourceManager.ApplyResources(this.UnderworldTortureChamberLevel, "UnderworldTortureChamberLevel");
            this.UnderworldTortureChamberLevel.Name = "UnderworldTortureChamberLevel";
            // 
            // UnderworldGladiatorTrainerLevel
            // 
            this.UnderworldGladiatorTrainerLevel.DataPropertyName = "UnderworldGladiatorTrainerLevel";
            dataGridViewCellStyle62.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldGladiatorTrainerLevel.DefaultCellStyle = dataGridViewCellStyle62;
            componentResourceManager.ApplyResources(this.UnderworldGladiatorTrainerLevel, "UnderworldGladiatorTrainerLevel");
            this.UnderworldGladiatorTrainerLevel.Name = "UnderworldGladiatorTrainerLevel";
            // 
            // UnderworldTrollBlockLevel
            // 
            this.UnderworldTrollBlockLevel.DataPropertyName = "UnderworldTrollBlockLevel";
            dataGridViewCellStyle63.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldTrollBlockLevel.DefaultCellStyle = dataGridViewCellStyle63;
            componentResourceManager.ApplyResources(this.UnderworldTrollBlockLevel, "UnderworldTrollBlockLevel");
            this.UnderworldTrollBlockLevel.Name = "UnderworldTrollBlockLevel";
            // 
            // UnderworldTimeMachineLevel
            // 
            this.UnderworldTimeMachineLevel.DataPropertyName = "UnderworldTimeMachineLevel";
            dataGridViewCellStyle64.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldTimeMachineLevel.DefaultCellStyle = dataGridViewCellStyle64;
            componentResourceManager.ApplyResources(this.UnderworldTimeMachineLevel, "UnderworldTimeMachineLevel");
            this.UnderworldTimeMachineLevel.Name = "UnderworldTimeMachineLevel";
            // 
            // UnderworldKeeperLevel
            // 
            this.UnderworldKeeperLevel.DataPropertyName = "UnderworldKeeperLevel";
            dataGridViewCellStyle65.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldKeeperLevel.DefaultCellStyle = dataGridViewCellStyle65;
            componentResourceManager.ApplyResources(this.UnderworldKeeperLevel, "UnderworldKeeperLevel");
            this.UnderworldKeeperLevel.Name = "UnderworldKeeperLevel";
            // 
            // UnderworldGoblinUpgrades
            // 
            this.UnderworldGoblinUpgrades.DataPropertyName = "UnderworldGoblinUpgrades";
            this.UnderworldGoblinUpgrades.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldGoblinUpgrades.DefaultCellStyle.Format = "N0";
            componentResourceManager.ApplyResources(this.UnderworldGoblinUpgrades, "UnderworldGoblinUpgrades");
            this.UnderworldGoblinUpgrades.Name = "UnderworldGoblinUpgrades";
            this.UnderworldGoblinUpgrades.ReadOnly = true;
            this.UnderworldGoblinUpgrades.HeaderText = Resources.UnderworldGoblin + " " + Resources.ResourceManager.GetString("Upgrades", Resources.Culture);
            SetResizableColumnWidth(UnderworldGoblinUpgrades);
            // 
            // UnderworldGoblinUnitLevel
            // 
            this.UnderworldGoblinUnitLevel.DataPropertyName = "UnderworldGoblinUnitLevel";
            this.UnderworldGoblinUnitLevel.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldGoblinUnitLevel.DefaultCellStyle.Format = "N0";
            componentResourceManager.ApplyResources(this.UnderworldGoblinUnitLevel, "UnderworldGoblinUnitLevel");
            this.UnderworldGoblinUnitLevel.Name = "UnderworldGoblinUnitLevel";
            this.UnderworldGoblinUnitLevel.ReadOnly = true;
            this.UnderworldGoblinUnitLevel.HeaderText = Resources.UnderworldGoblin + " " + Resources.Level;
            SetResizableColumnWidth(UnderworldGoblinUnitLevel);
            // 
            // UnderworldTrollUpgrades
            // 
            this.UnderworldTrollUpgrades.DataPropertyName = "UnderworldTrollUpgrades";
            this.UnderworldTrollUpgrades.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldTrollUpgrades.DefaultCellStyle.Format = "N0";
            componentResourceManager.ApplyResources(this.UnderworldTrollUpgrades, "UnderworldTrollUpgrades");
            this.UnderworldTrollUpgrades.Name = "UnderworldTrollUpgrades";
            this.UnderworldTrollUpgrades.ReadOnly = true;
            this.UnderworldTrollUpgrades.HeaderText = Resources.UnderworldTroll + " " + Resources.ResourceManager.GetString("Upgrades", Resources.Culture);
            SetResizableColumnWidth(UnderworldTrollUpgrades);
            // 
            // UnderworldTrollUnitLevel
            // 
            this.UnderworldTrollUnitLevel.DataPropertyName = "UnderworldTrollUnitLevel";
            this.UnderworldTrollUnitLevel.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldTrollUnitLevel.DefaultCellStyle.Format = "N0";
            componentResourceManager.ApplyResources(this.UnderworldTrollUnitLevel, "UnderworldTrollUnitLevel");
            this.UnderworldTrollUnitLevel.Name = "UnderworldTrollUnitLevel";
            this.UnderworldTrollUnitLevel.ReadOnly = true;
            this.UnderworldTrollUnitLevel.HeaderText = Resources.UnderworldTroll + " " + Resources.Level;
            SetResizableColumnWidth(UnderworldTrollUnitLevel);
            // 
            // UnderworldKeeperUpgrades
            // 
            this.UnderworldKeeperUpgrades.DataPropertyName = "UnderworldKeeperUpgrades";
            this.UnderworldKeeperUpgrades.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldKeeperUpgrades.DefaultCellStyle.Format = "N0";
            componentResourceManager.ApplyResources(this.UnderworldKeeperUpgrades, "UnderworldKeeperUpgrades");
            this.UnderworldKeeperUpgrades.Name = "UnderworldKeeperUpgrades";
            this.UnderworldKeeperUpgrades.ReadOnly = true;
            this.UnderworldKeeperUpgrades.HeaderText = Resources.UnderworldKeeper + " " + Resources.ResourceManager.GetString("Upgrades", Resources.Culture);
            SetResizableColumnWidth(UnderworldKeeperUpgrades);
            // 
            // UnderworldKeeperUnitLevel
            // 
            this.UnderworldKeeperUnitLevel.DataPropertyName = "UnderworldKeeperUnitLevel";
            this.UnderworldKeeperUnitLevel.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnderworldKeeperUnitLevel.DefaultCellStyle.Format = "N0";
            componentResourceManager.ApplyResources(this.UnderworldKeeperUnitLevel, "UnderworldKeeperUnitLevel");
            this.UnderworldKeeperUnitLevel.Name = "UnderworldKeeperUnitLevel";
            this.UnderworldKeeperUnitLevel.ReadOnly = true;
            this.UnderworldKeeperUnitLevel.HeaderText = Resources.UnderworldKeeper + " " + Resources.Level;
            SetResizableColumnWidth(UnderworldKeeperUnitLevel);
            // 
            // AccountListViewDGV
            // 
            componentResourceManager.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._dgvAccounts);
            this.Name = "AccountListViewDGV";
            ((System.ComponentModel.ISupportInitialize)(this._dgvAccounts)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.ContextMenuStrip ctxColumns;
        private TorleLix.GUI.CustomControls.GroupByGrid _dgvAccounts;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountserverDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CharacternameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn GuildNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn GuildRankDataGridVieTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn EventString;
        private System.Windows.Forms.DataGridViewCheckBoxColumn AccountisLoggedInDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn AccountisStartedDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CurrentAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn CharacterBag;
        private System.Windows.Forms.DataGridViewTextBoxColumn BusyUntilString;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressBusyUntil;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressGemSearchUntil;
        private System.Windows.Forms.DataGridViewTextBoxColumn CharacterlevelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CharacterclassDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn goldDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn availableGoldDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mushroomsDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMails;
        private System.Windows.Forms.DataGridViewTextBoxColumn olAlu;
        private System.Windows.Forms.DataGridViewTextBoxColumn DailyQuestDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn DemonPortal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn GuildPortalFought;
        private System.Windows.Forms.DataGridViewTextBoxColumn WoFTodayDone;
        private System.Windows.Forms.DataGridViewTextBoxColumn LuckyCoins;
        private System.Windows.Forms.DataGridViewTextBoxColumn QuickSandGlassAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressRessourcesWood;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressRessourcesStone;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressArcherCountStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressMageCountStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressSoldierCountStr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArenahonorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArenarankDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn experienceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExperienceInPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn experienceForNextLevelDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn mountDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlbumString;
        private System.Windows.Forms.DataGridViewTextBoxColumn mailboxDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tavernDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountsessionIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wCDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemamuletDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItembeltDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemhandDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemhelmetDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemringDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemshoesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemtorsoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemshieldDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemweaponDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArenaArenaXP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArenaFavorizedPlayersCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn PetNoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressRank;
        private System.Windows.Forms.DataGridViewTextBoxColumn SmithArcane;
        private System.Windows.Forms.DataGridViewTextBoxColumn SmithMetal;
        private System.Windows.Forms.DataGridViewTextBoxColumn SmithDismantleLeft;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldSouls;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldAlu;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldGoblinUpgrades;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldGoblinUnitLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldTrollUpgrades;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldTrollUnitLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldKeeperUpgrades;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldKeeperUnitLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldBusyUntil;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldFightsToday;
        private System.Windows.Forms.DataGridViewTextBoxColumn CharacterPotionCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CharacterPotionsFirstExpire;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdleGameRunes;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdleGameAvailableRunes;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdleGameSacrificeTarget;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdleGameSacrificePercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdleGameCurrentMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn IdleGameCurrentIncome;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccountCyclicTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn AverageSendDelay;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressFortressLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressAcademyLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressWallLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressWooderLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressStonerLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressGroupBonusLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressForgeLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressBarraksLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressGuildLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressMagicTowerLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressTreasuryLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressWorkerLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn FortressGemMineLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldHeartOfDarknessLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldGateLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldGoldPitLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldSoulExtractorLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldGoblinPitLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldTortureChamberLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldGladiatorTrainerLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldTrollBlockLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldTimeMachineLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnderworldKeeperLevel;
    }
}
