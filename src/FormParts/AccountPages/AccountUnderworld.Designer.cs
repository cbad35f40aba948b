namespace TorleLix.GUI.FormParts.AccountPages
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using TorleLix.Common;
    using TorleLix.GUI.Misc;
    using static TorleLix.Common.UnderworldBuildingTypeExtensions;

    public class AccountUnderworld : AccountPageBase
    {
        private System.ComponentModel.Container components;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label lbl_maxSoulsAtLevel;
        private System.Windows.Forms.Label lbl_gotHeros;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label lbl_souls;
        private System.Windows.Forms.Button btn_improveUWKeeper;
        private System.Windows.Forms.Button btn_improveUWTrolls;
        private System.Windows.Forms.Button btn_improveUWGoblin;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button btn_abortUWBuild;
        private System.Windows.Forms.Label lbl_UWExpandBuildingType;
        private System.Windows.Forms.Label lbl_UWExpandFinish;
        private System.Windows.Forms.Label lbl_UWExpandBegan;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label lbl_UWNextTimeCost;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label lbl_UWNextGoldCost;
        private System.Windows.Forms.Label lbl_UWNextSoulCost;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Button btn_upgradeUWBuilding;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label lbl_UWBuildingLevel;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label lbl_UWFinishDate;
        private System.Windows.Forms.Label lbl_UWPerHour;
        private System.Windows.Forms.Label lbl_UWCurrentInStore;
        private System.Windows.Forms.Button btn_gatherUWRes;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.ComboBox cb_underworld_select;
        private System.Windows.Forms.Timer timer_refreshCooldowns;

        private Underworld Underworld => ActiveAccount.Underworld;
        private static string ChooseText => TorleLix.GUI.Properties.Resources.FortressChooseBuilding;

        public sealed override Func<Player, bool> DisplayCondition => player =>
        {
            if (player is not Account account) return false;
            if (account.Fortress.Buildings[FortressBuildingType.HallOfHeros].Level < 10) return false;
            return account.Underworld.Buildings[UnderworldBuildingType.UnderworldKeep].Level > 0;
        };

        public AccountUnderworld(Player a, Control parent) : base(parent, a, 6, TorleLix.GUI.Properties.Resources.Underworld)
        {
            if (!DisplayCondition(a)) return;

            InitializeComponent();
            ActiveAccount.PropertyChanged += ActiveAccount_PropertyChanged;
            ActiveAccount_PropertyChanged(null, new PropertyChangedEventArgs(""));

            Underworld uw = Underworld;

            lbl_gotHeros?.AddCustomBinding(nameof(Label.Text), uw, nameof(uw.LuredToday),
                () => uw.LuredToday + "/" + uw.MaxLures);

            lbl_maxSoulsAtLevel?.AddCustomBinding(nameof(Label.Text), uw, nameof(uw.LureLevel),
                () => uw.LureLevel + "+");

            UnderworldResource souls = uw.Resources[UnderworldResourceType.Souls];
            lbl_souls?.AddCustomBinding(nameof(Label.Text), souls, nameof(souls.Saved),
                () => $"{souls.Saved:#,##0.##} / {souls.MaxSave:#,##0.##}");
        }

        private void ActiveAccount_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!Underworld.IsUpgradeFinishable() && Underworld.BuildingUpgrade != default)
            {
                lbl_UWExpandBegan.Text = Underworld.UpgradeBegan.ToString();
                lbl_UWExpandFinish.Text = Underworld.UpgradeFinish.ToString();
                btn_abortUWBuild.Visible = true;
                btn_upgradeUWBuilding.Enabled = false;
                return;
            }

            ResourceManager resources = new ResourceManager(typeof(AccountUnderworld));
            lbl_UWExpandBegan.Text = resources.GetString("lbl_UWExpandBegan.Text");
            lbl_UWExpandFinish.Text = resources.GetString("lbl_UWExpandFinish.Text");
            btn_abortUWBuild.Visible = Underworld.IsUpgradeFinishable();

            // The chosen building shown anew (it refreshes the rest): a finished upgrade raises its costs.
            cb_underworld_select_SelectedIndexChanged(this, EventArgs.Empty);
        }

        private void btn_abortUWBuild_Click(object sender, EventArgs e)
        {
            if (Underworld.IsUpgradeFinishable())
                Underworld.Buildings[Underworld.BuildingUpgrade].FinishUpgrade();
            else
                Underworld.Buildings[Underworld.BuildingUpgrade].AbortUpgrade();

            ActiveAccount_PropertyChanged(new(), new(""));
        }

        private void btn_improveUWUnit_Click(object sender, EventArgs e)
        {
            if (sender is not Button button) return;
            UnderworldUnitType type = (UnderworldUnitType)Convert.ToInt32(button.Tag);
            Underworld.Units[type].Upgrade();
        }

        private void btn_gatherUWRes_Click(object sender, EventArgs e)
        {
            if (getSelected() is not (var buildingType, _)) return;
            if (cb_underworld_select.Text == TorleLix.GUI.Properties.Resources.FortressChooseBuilding) return;

            if (buildingType.ProducedResource() is UnderworldResourceType resourceType)
                Underworld.Resources[resourceType].Gather();

            ActiveAccount_PropertyChanged(new(), new(""));
        }

        private void cb_underworld_select_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (getSelected() is not (var buildingType, { } building))
            {
                RefreshUnderworldBuildingInfo();
                return;
            }
            if (cb_underworld_select.Text == TorleLix.GUI.Properties.Resources.FortressChooseBuilding)
            {
                RefreshUnderworldBuildingInfo();
                return;
            }

            btn_gatherUWRes.Visible = buildingType is UnderworldBuildingType.Gold
                or UnderworldBuildingType.SoulExtractor or UnderworldBuildingType.UnderworldDorm;
            btn_gatherUWRes.Text = buildingType switch
            {
                UnderworldBuildingType.SoulExtractor => TorleLix.GUI.Properties.Resources.GatherSouls,
                UnderworldBuildingType.Gold => TorleLix.GUI.Properties.Resources.GatherGold,
                UnderworldBuildingType.UnderworldDorm => "Collect Experience",
                _ => btn_gatherUWRes.Text
            };
            lbl_UWNextGoldCost.Text = (building.UpgradeCosts[CostType.Gold] / 100L).Pretty();
            lbl_UWNextSoulCost.Text = building.UpgradeCosts[CostType.Souls].Pretty();
            lbl_UWNextTimeCost.Text = TimeSpan.FromSeconds(building.UpgradeCosts[CostType.Time])
                .ToString(@"dd\d\ \-\ hh\:mm\:ss");
            lbl_UWBuildingLevel.Text = building.Level.ToString();

            RefreshUnderworldBuildingInfo();
        }

        private void cb_underworld_select_DropDown(object sender, EventArgs e)
        {
            if (!cb_underworld_select.Items.Contains(ChooseText)) return;
            cb_underworld_select.Items.Remove(ChooseText);
        }

        private void btn_upgradeUWBuilding_Click(object sender, EventArgs e)
        {
            if (cb_underworld_select.Text == ChooseText) return;
            if (cb_underworld_select.Text == "") return;
            if (getSelected() is not (_, { } building)) return;

            building.StartUpgrade();

            ActiveAccount_PropertyChanged(new(), new(""));
        }

        private void timer_refreshCooldowns_Tick(object sender, EventArgs e)
        {
            RefreshUnderworldBuildingInfo();

            if (cb_underworld_select.Text != ChooseText)
            {
                if (getSelected() is (var buildingType, { } building) &&
                    buildingType.ProducedResource() is UnderworldResourceType resourceType && building.Level > 0)
                {
                    UnderworldResource res = Underworld.Resources[resourceType];
                    TimeSpan timeSpan = res.BuildingFullDate;
                    lbl_UWFinishDate.Text = timeSpan.TotalSeconds > 0 ? timeSpan.ToString(@"hh\:mm\:ss") : "-";

                    // make nicer for gold
                    int currentInBuilding =
                        buildingType == UnderworldBuildingType.Gold ? (int)res.CurrentInBuilding / 100 : (int)res.CurrentInBuilding;
                    long maxInBuilding =
                        buildingType == UnderworldBuildingType.Gold ? res.MaxInBuilding / 100 : res.MaxInBuilding;
                    lbl_UWCurrentInStore.Text = currentInBuilding.Pretty() + " / " + maxInBuilding.Pretty();
                    long perHour = buildingType == UnderworldBuildingType.Gold ? res.PerHour / 100 : res.PerHour;
                    lbl_UWPerHour.Text = buildingType != UnderworldBuildingType.UnderworldDorm ? perHour.Pretty() : "-";
                }
                else
                {
                    lbl_UWCurrentInStore.Text = "-";
                    lbl_UWPerHour.Text = "-";
                    lbl_UWFinishDate.Text = "-";
                }
            }

            btn_abortUWBuild.Text = Underworld.IsUpgradeFinishable() ? TorleLix.GUI.Properties.Resources.UnderworldFinish
                                        : TorleLix.GUI.Properties.Resources.UnderworldAbort;
            lbl_UWExpandBuildingType.Text = Underworld.BuildingUpgrade.ToLocalizedString();
        }

        private (UnderworldBuildingType, UnderworldBuilding)? getSelected()
        {
            int index = cb_underworld_select.SelectedIndex - (cb_underworld_select.Items.Contains(ChooseText) ? 1 : 0);
            UnderworldBuildingType building = (UnderworldBuildingType)(index + 1);
            return Enum.IsDefined(building) && building != default ? (building, Underworld.Buildings[building]) : null;
        }

        private void RefreshUnderworldBuildingInfo()
        {
            if (getSelected() is not (var buildingType, { } building)) return;
            btn_upgradeUWBuilding.Enabled = cb_underworld_select.Text != ChooseText &&
                Underworld.UpgradeFinish <= DateTime.Now && building.IsUpgradable(true, true, true, true);

            lbl_UWBuildingLevel.Text = building.Level.ToString();
            btn_gatherUWRes.Enabled =
                !(buildingType == UnderworldBuildingType.SoulExtractor &&
                  Underworld.BuildingUpgrade == UnderworldBuildingType.SoulExtractor) &&
                !(buildingType == UnderworldBuildingType.Gold &&
                  Underworld.BuildingUpgrade == UnderworldBuildingType.Gold &&
                  Underworld.Buildings[UnderworldBuildingType.Gold].Level < 25);
            setControlToolTip("underworldunit", btn_upgradeUWBuilding,
                !btn_upgradeUWBuilding.Enabled && !Underworld.IsUpgradeFinishable()
                    ? TorleLix.GUI.Properties.Resources.FortressNotEnough : "", "", ToolTipIcon.Info);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates an auto-sizing table layout panel that fills its parent, with one auto-sized style per column.
        /// </summary>
        private static TableLayoutPanel NewAutoTable(int columns)
        {
            TableLayoutPanel table = new()
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ColumnCount = columns,
                Dock = DockStyle.Fill
            };
            for (int i = 0; i < columns; i++)
                table.ColumnStyles.Add(new ColumnStyle());
            return table;
        }

        /// <summary>
        /// Creates an auto-sizing table layout panel docked to the top, used for the top-level grouping bands.
        /// </summary>
        private static TableLayoutPanel NewBandTable(int columns)
        {
            TableLayoutPanel table = new()
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ColumnCount = columns,
                Dock = DockStyle.Top
            };
            for (int i = 0; i < columns; i++)
                table.ColumnStyles.Add(new ColumnStyle());
            return table;
        }

        /// <summary>
        /// Appends a caption+value row, so callers don't have to track row indices.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, Control caption, Control value)
        {
            int row = table.RowCount;
            table.RowCount = row + 1;
            table.RowStyles.Add(new RowStyle());
            caption.AutoSize = true;
            value.AutoSize = true;
            table.Controls.Add(caption, 0, row);
            table.Controls.Add(value, 1, row);
        }

        /// <summary>
        /// Appends a single child that should span all columns of <paramref name="table"/> on the next row.
        /// Used for the action buttons (upgrade / abort / gather) which sit underneath a caption+value list.
        /// </summary>
        private static void AddSpanRow(TableLayoutPanel table, Control control)
        {
            int row = table.RowCount;
            table.RowCount = row + 1;
            table.RowStyles.Add(new RowStyle());
            control.AutoSize = true;
            table.Controls.Add(control, 0, row);
            table.SetColumnSpan(control, table.ColumnCount);
        }

        /// <summary>
        /// Sizes a combobox and its drop-down to its longest item, so localized strings don't get clipped.
        /// </summary>
        private static void FitDropDownToItems(ComboBox combo)
        {
            int widest = 0;
            foreach (object item in combo.Items)
            {
                if (item is not string text || text.Length == 0) continue;
                widest = Math.Max(widest, TextRenderer.MeasureText(text, combo.Font).Width);
            }
            widest += SystemInformation.VerticalScrollBarWidth + combo.Font.Height;
            combo.DropDownWidth = widest;
            combo.Width = widest;
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AccountUnderworld));

            // ---- Band layouts (root-level grouping boxes) --------------------------------------
            TableLayoutPanel band_buildings = NewBandTable(2);
            TableLayoutPanel band_info = NewBandTable(3);
            TableLayoutPanel header = new TableLayoutPanel
            {
                AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, ColumnCount = 2, Dock = DockStyle.Top
            };
            header.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            header.ColumnStyles.Add(new ColumnStyle());

            // ---- Per-groupbox layouts uniform caption+value ------------------------------------
            TableLayoutPanel tbl_overview = NewAutoTable(2);
            TableLayoutPanel tbl_costs = NewAutoTable(2);
            TableLayoutPanel tbl_upgrade = NewAutoTable(2);
            TableLayoutPanel tbl_inventory = NewAutoTable(2);
            TableLayoutPanel tbl_improve = NewAutoTable(3);
            TableLayoutPanel tbl_status = NewAutoTable(2);

            groupBox10 = new System.Windows.Forms.GroupBox();
            groupBox11 = new System.Windows.Forms.GroupBox();
            lbl_maxSoulsAtLevel = new System.Windows.Forms.Label();
            lbl_gotHeros = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();

            groupBox12 = new System.Windows.Forms.GroupBox();
            lbl_souls = new System.Windows.Forms.Label();
            btn_improveUWKeeper = new System.Windows.Forms.Button();
            btn_improveUWTrolls = new System.Windows.Forms.Button();
            btn_improveUWGoblin = new System.Windows.Forms.Button();
            label68 = new System.Windows.Forms.Label();

            groupBox13 = new System.Windows.Forms.GroupBox();
            btn_abortUWBuild = new System.Windows.Forms.Button();
            lbl_UWExpandBuildingType = new System.Windows.Forms.Label();
            lbl_UWExpandFinish = new System.Windows.Forms.Label();
            lbl_UWExpandBegan = new System.Windows.Forms.Label();
            label72 = new System.Windows.Forms.Label();
            label73 = new System.Windows.Forms.Label();
            label74 = new System.Windows.Forms.Label();

            groupBox14 = new System.Windows.Forms.GroupBox();

            groupBox15 = new System.Windows.Forms.GroupBox();
            lbl_UWNextTimeCost = new System.Windows.Forms.Label();
            label76 = new System.Windows.Forms.Label();
            lbl_UWNextGoldCost = new System.Windows.Forms.Label();
            lbl_UWNextSoulCost = new System.Windows.Forms.Label();
            label80 = new System.Windows.Forms.Label();
            label82 = new System.Windows.Forms.Label();

            btn_upgradeUWBuilding = new System.Windows.Forms.Button();

            groupBox16 = new System.Windows.Forms.GroupBox();
            lbl_UWBuildingLevel = new System.Windows.Forms.Label();
            label84 = new System.Windows.Forms.Label();
            lbl_UWFinishDate = new System.Windows.Forms.Label();
            lbl_UWPerHour = new System.Windows.Forms.Label();
            lbl_UWCurrentInStore = new System.Windows.Forms.Label();
            btn_gatherUWRes = new System.Windows.Forms.Button();
            label88 = new System.Windows.Forms.Label();
            label89 = new System.Windows.Forms.Label();
            label90 = new System.Windows.Forms.Label();

            cb_underworld_select = new System.Windows.Forms.ComboBox();
            timer_refreshCooldowns = new System.Windows.Forms.Timer(components);

            // ---- Top-level band layouts --------------------------------------------------------
            band_buildings.SuspendLayout();
            band_info.SuspendLayout();
            header.SuspendLayout();
            tbl_overview.SuspendLayout();
            tbl_costs.SuspendLayout();
            tbl_upgrade.SuspendLayout();
            tbl_inventory.SuspendLayout();
            tbl_improve.SuspendLayout();
            tbl_status.SuspendLayout();
            groupBox10.SuspendLayout();
            groupBox11.SuspendLayout();
            groupBox12.SuspendLayout();
            groupBox13.SuspendLayout();
            groupBox14.SuspendLayout();
            groupBox15.SuspendLayout();
            groupBox16.SuspendLayout();
            SuspendLayout();

            // ---- groupBox10 -------------------------------------------------------------------
            resources.ApplyResources(groupBox10, "groupBox10");
            groupBox10.Name = "groupBox10";
            groupBox10.TabStop = false;

            // ---- groupBox11 -------------------------------------------------------------------
            resources.ApplyResources(groupBox11, "groupBox11");
            groupBox11.Name = "groupBox11";
            groupBox11.TabStop = false;

            resources.ApplyResources(lbl_maxSoulsAtLevel, "lbl_maxSoulsAtLevel");
            lbl_maxSoulsAtLevel.Name = "lbl_maxSoulsAtLevel";
            resources.ApplyResources(lbl_gotHeros, "lbl_gotHeros");
            lbl_gotHeros.Name = "lbl_gotHeros";
            resources.ApplyResources(label63, "label63");
            label63.Name = "label63";
            resources.ApplyResources(label64, "label64");
            label64.Name = "label64";

            AddRow(tbl_status, label64, lbl_gotHeros);
            AddRow(tbl_status, label63, lbl_maxSoulsAtLevel);
            tbl_status.Name = "tbl_status";
            groupBox11.Controls.Add(tbl_status);

            // ---- groupBox12 -------------------------------------------------------------------
            resources.ApplyResources(groupBox12, "groupBox12");
            groupBox12.Name = "groupBox12";
            groupBox12.TabStop = false;

            resources.ApplyResources(lbl_souls, "lbl_souls");
            lbl_souls.Name = "lbl_souls";
            resources.ApplyResources(btn_improveUWKeeper, "btn_improveUWKeeper");
            btn_improveUWKeeper.AutoSize = true;
            btn_improveUWKeeper.Name = "btn_improveUWKeeper";
            btn_improveUWKeeper.Tag = "3";
            btn_improveUWKeeper.UseVisualStyleBackColor = true;
            btn_improveUWKeeper.Click += btn_improveUWUnit_Click;
            resources.ApplyResources(btn_improveUWTrolls, "btn_improveUWTrolls");
            btn_improveUWTrolls.AutoSize = true;
            btn_improveUWTrolls.Name = "btn_improveUWTrolls";
            btn_improveUWTrolls.Tag = "2";
            btn_improveUWTrolls.UseVisualStyleBackColor = true;
            btn_improveUWTrolls.Click += btn_improveUWUnit_Click;
            resources.ApplyResources(btn_improveUWGoblin, "btn_improveUWGoblin");
            btn_improveUWGoblin.AutoSize = true;
            btn_improveUWGoblin.Name = "btn_improveUWGoblin";
            btn_improveUWGoblin.Tag = "1";
            btn_improveUWGoblin.UseVisualStyleBackColor = true;
            btn_improveUWGoblin.Click += btn_improveUWUnit_Click;
            resources.ApplyResources(label68, "label68");
            label68.Name = "label68";

            tbl_improve.RowCount = 1;
            tbl_improve.RowStyles.Add(new RowStyle());
            tbl_improve.Controls.Add(btn_improveUWGoblin, 0, 0);
            tbl_improve.Controls.Add(btn_improveUWTrolls, 1, 0);
            tbl_improve.Controls.Add(btn_improveUWKeeper, 2, 0);
            tbl_improve.Name = "tbl_improve";

            AddRow(tbl_inventory, label68, lbl_souls);
            AddSpanRow(tbl_inventory, tbl_improve);
            tbl_inventory.Name = "tbl_inventory";
            groupBox12.Controls.Add(tbl_inventory);

            // ---- groupBox13 -------------------------------------------------------------------
            resources.ApplyResources(groupBox13, "groupBox13");
            groupBox13.Name = "groupBox13";
            groupBox13.TabStop = false;

            resources.ApplyResources(btn_abortUWBuild, "btn_abortUWBuild");
            btn_abortUWBuild.AutoSize = true;
            btn_abortUWBuild.Name = "btn_abortUWBuild";
            btn_abortUWBuild.UseVisualStyleBackColor = true;
            btn_abortUWBuild.Click += btn_abortUWBuild_Click;
            resources.ApplyResources(lbl_UWExpandBuildingType, "lbl_UWExpandBuildingType");
            lbl_UWExpandBuildingType.Name = "lbl_UWExpandBuildingType";
            resources.ApplyResources(lbl_UWExpandFinish, "lbl_UWExpandFinish");
            lbl_UWExpandFinish.Name = "lbl_UWExpandFinish";
            resources.ApplyResources(lbl_UWExpandBegan, "lbl_UWExpandBegan");
            lbl_UWExpandBegan.Name = "lbl_UWExpandBegan";
            resources.ApplyResources(label72, "label72");
            label72.Name = "label72";
            resources.ApplyResources(label73, "label73");
            label73.Name = "label73";
            resources.ApplyResources(label74, "label74");
            label74.Name = "label74";

            AddRow(tbl_upgrade, label72, lbl_UWExpandBegan);
            AddRow(tbl_upgrade, label74, lbl_UWExpandFinish);
            AddRow(tbl_upgrade, label73, lbl_UWExpandBuildingType);
            // Button row spans both columns under the last stat.
            AddSpanRow(tbl_upgrade, btn_abortUWBuild);
            tbl_upgrade.Name = "tbl_upgrade";
            groupBox13.Controls.Add(tbl_upgrade);

            // ---- groupBox14 (selected-building area) ------------------------------------------
            resources.ApplyResources(groupBox14, "groupBox14");
            groupBox14.Name = "groupBox14";
            groupBox14.TabStop = false;

            // ---- groupBox15 (Costs) -----------------------------------------------------------
            resources.ApplyResources(groupBox15, "groupBox15");
            groupBox15.Name = "groupBox15";
            groupBox15.TabStop = false;

            resources.ApplyResources(lbl_UWNextTimeCost, "lbl_UWNextTimeCost");
            lbl_UWNextTimeCost.Name = "lbl_UWNextTimeCost";
            resources.ApplyResources(label76, "label76");
            label76.Name = "label76";
            resources.ApplyResources(lbl_UWNextGoldCost, "lbl_UWNextGoldCost");
            lbl_UWNextGoldCost.Name = "lbl_UWNextGoldCost";
            resources.ApplyResources(lbl_UWNextSoulCost, "lbl_UWNextSoulCost");
            lbl_UWNextSoulCost.Name = "lbl_UWNextSoulCost";
            resources.ApplyResources(label80, "label80");
            label80.Name = "label80";
            resources.ApplyResources(label82, "label82");
            label82.Name = "label82";

            AddRow(tbl_costs, label82, lbl_UWNextSoulCost);
            AddRow(tbl_costs, label80, lbl_UWNextGoldCost);
            AddRow(tbl_costs, label76, lbl_UWNextTimeCost);
            tbl_costs.Name = "tbl_costs";
            groupBox15.Controls.Add(tbl_costs);

            // ---- btn_upgradeUWBuilding --------------------------------------------------------
            resources.ApplyResources(btn_upgradeUWBuilding, "btn_upgradeUWBuilding");
            btn_upgradeUWBuilding.AutoSize = true;
            btn_upgradeUWBuilding.Name = "btn_upgradeUWBuilding";
            btn_upgradeUWBuilding.UseVisualStyleBackColor = true;
            btn_upgradeUWBuilding.Click += btn_upgradeUWBuilding_Click;

            // ---- groupBox16 (Building details) ------------------------------------------------
            resources.ApplyResources(groupBox16, "groupBox16");
            groupBox16.Name = "groupBox16";
            groupBox16.TabStop = false;

            resources.ApplyResources(lbl_UWBuildingLevel, "lbl_UWBuildingLevel");
            lbl_UWBuildingLevel.Name = "lbl_UWBuildingLevel";
            resources.ApplyResources(label84, "label84");
            label84.Name = "label84";
            resources.ApplyResources(lbl_UWFinishDate, "lbl_UWFinishDate");
            lbl_UWFinishDate.Name = "lbl_UWFinishDate";
            resources.ApplyResources(lbl_UWPerHour, "lbl_UWPerHour");
            lbl_UWPerHour.Name = "lbl_UWPerHour";
            resources.ApplyResources(lbl_UWCurrentInStore, "lbl_UWCurrentInStore");
            lbl_UWCurrentInStore.Name = "lbl_UWCurrentInStore";
            resources.ApplyResources(btn_gatherUWRes, "btn_gatherUWRes");
            btn_gatherUWRes.AutoSize = true;
            btn_gatherUWRes.Name = "btn_gatherUWRes";
            btn_gatherUWRes.UseVisualStyleBackColor = true;
            btn_gatherUWRes.Click += btn_gatherUWRes_Click;
            resources.ApplyResources(label88, "label88");
            label88.Name = "label88";
            resources.ApplyResources(label89, "label89");
            label89.Name = "label89";
            resources.ApplyResources(label90, "label90");
            label90.Name = "label90";

            AddRow(tbl_overview, label90, lbl_UWCurrentInStore);
            AddRow(tbl_overview, label89, lbl_UWPerHour);
            AddRow(tbl_overview, label88, lbl_UWFinishDate);
            AddRow(tbl_overview, label84, lbl_UWBuildingLevel);
            AddSpanRow(tbl_overview, btn_gatherUWRes);
            tbl_overview.Name = "tbl_overview";
            groupBox16.Controls.Add(tbl_overview);

            // ---- cb_underworld_select ---------------------------------------------------------
            resources.ApplyResources(cb_underworld_select, "cb_underworld_select");
            cb_underworld_select.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_underworld_select.FormattingEnabled = true;
            cb_underworld_select.Items.AddRange(
                new object[]
                {
                    resources.GetString("cb_underworld_select.Items"),
                    resources.GetString("cb_underworld_select.Items1"),
                    resources.GetString("cb_underworld_select.Items2"),
                    resources.GetString("cb_underworld_select.Items3"),
                    resources.GetString("cb_underworld_select.Items4"),
                    resources.GetString("cb_underworld_select.Items5"),
                    resources.GetString("cb_underworld_select.Items6"),
                    resources.GetString("cb_underworld_select.Items7"),
                    resources.GetString("cb_underworld_select.Items8"),
                    resources.GetString("cb_underworld_select.Items9")
                });
            cb_underworld_select.Name = "cb_underworld_select";
            cb_underworld_select.DropDown += cb_underworld_select_DropDown;
            cb_underworld_select.SelectedIndexChanged += cb_underworld_select_SelectedIndexChanged;

            // Auto-fit the drop list to its longest entry.
            FitDropDownToItems(cb_underworld_select);

            // ---- Header row (combo + upgrade button). Combo column stretches; button sits to the right.
            header.RowCount = 1;
            header.RowStyles.Add(new RowStyle());
            header.Controls.Add(cb_underworld_select, 0, 0);
            header.Controls.Add(btn_upgradeUWBuilding, 1, 0);
            header.Name = "header";

            // ---- Info band: three groupboxes side by side.
            band_info.RowCount = 1;
            band_info.RowStyles.Add(new RowStyle());
            band_info.Controls.Add(groupBox13, 0, 0);
            band_info.Controls.Add(groupBox12, 1, 0);
            band_info.Controls.Add(groupBox11, 2, 0);
            band_info.Name = "band_info";
            groupBox10.Controls.Add(band_info);

            // ---- Buildings band: header row, then details and costs side by side.
            band_buildings.RowCount = 2;
            band_buildings.RowStyles.Add(new RowStyle());
            band_buildings.RowStyles.Add(new RowStyle());
            band_buildings.Controls.Add(header, 0, 0);
            band_buildings.SetColumnSpan(header, 2);
            band_buildings.Controls.Add(groupBox16, 0, 1);
            band_buildings.Controls.Add(groupBox15, 1, 1);
            band_buildings.Name = "band_buildings";
            groupBox14.Controls.Add(band_buildings);

            // ---- timer (no visual layout) -----------------------------------------------------
            timer_refreshCooldowns.Enabled = true;
            timer_refreshCooldowns.Interval = 1000;
            timer_refreshCooldowns.Tick += timer_refreshCooldowns_Tick;

            // ---- AccountUnderworld UserControl ------------------------------------------------
            AutoScroll = true;
            resources.ApplyResources(this, "$this");
            Controls.Add(groupBox10);
            Controls.Add(groupBox14);
            Name = "AccountUnderworld";

            band_buildings.ResumeLayout(false);
            band_buildings.PerformLayout();
            band_info.ResumeLayout(false);
            band_info.PerformLayout();
            header.ResumeLayout(false);
            header.PerformLayout();
            tbl_overview.ResumeLayout(false);
            tbl_overview.PerformLayout();
            tbl_costs.ResumeLayout(false);
            tbl_costs.PerformLayout();
            tbl_upgrade.ResumeLayout(false);
            tbl_upgrade.PerformLayout();
            tbl_inventory.ResumeLayout(false);
            tbl_inventory.PerformLayout();
            tbl_improve.ResumeLayout(false);
            tbl_improve.PerformLayout();
            tbl_status.ResumeLayout(false);
            tbl_status.PerformLayout();
            groupBox10.ResumeLayout(false);
            groupBox10.PerformLayout();
            groupBox11.ResumeLayout(false);
            groupBox11.PerformLayout();
            groupBox12.ResumeLayout(false);
            groupBox12.PerformLayout();
            groupBox13.ResumeLayout(false);
            groupBox13.PerformLayout();
            groupBox14.ResumeLayout(false);
            groupBox14.PerformLayout();
            groupBox15.ResumeLayout(false);
            groupBox15.PerformLayout();
            groupBox16.ResumeLayout(false);
            groupBox16.PerformLayout();
            ResumeLayout(false);
        }
    }
}
