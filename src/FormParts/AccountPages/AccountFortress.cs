/*
 * Builds and drives a scrolling fortress page for an account: a building picker with upgrade costs
 * and production figures, the running upgrade with abort or finish, stored wood and stone, unit
 * training, gem search, and level, honor, rank and attack cooldown. ActiveAccount_PropertyChanged
 * is the central refresh, and every button handler calls it after acting on the Fortress model. A
 * one-second timer keeps countdowns and production labels current and calls that refresh again
 * once a running upgrade's finish time has passed. Nothing is built or wired unless the player is
 * an Account that meets DisplayCondition.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using TorleLix.Common;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.FormParts.AccountPages
{
    /// <summary>
    /// Account page that shows and acts on the active account's fortress; its controls exist only
    /// if the constructor reached InitializeComponent.
    /// </summary>
    public class AccountFortress : AccountPageBase
    {
        /// <summary>
        /// Read through ActiveAccount on every access, so each handler sees the account's current
        /// Fortress object.
        /// </summary>
        public Fortress Fortress => ActiveAccount.Fortress;

        /// <summary>
        /// Level 25 or higher; the constructor also checks this before building any controls.
        /// </summary>
        public override Func<Player, bool> DisplayCondition => p => p.Level >= 25;

        #region Windows Designer

        /// <summary>
        /// Owns the refresh timer, so disposing it in Dispose also disposes the timer.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private GroupBox groupBox4;
        private GroupBox groupBox9;
        private Label lbl_fortress_cooldown;
        private Label lbl_fortress_rank;
        private Label lbl_fortress_honor;
        private Label lbl_fortress_level;
        private Label label49;
        private Label label47;
        private Label label45;
        private Label label43;
        private GroupBox groupBox8;
        private Label lbl_fortress_Stone;
        private Label lbl_fortress_Wood;
        private Button fortress_buildunit_archers;
        private Button fortress_buildunit_magic;
        private Button fortress_buildunit_soldier;
        private Button btn_fortress_searchgem;
        private Label label41;
        private Label label39;
        private GroupBox groupBox7;
        private Button btn_fortress_abortbuild;
        private Label lbl_fortress_BuildingType;
        private Label lbl_fortress_ExpandFinish;
        private Label lbl_fortress_ExpandBegan;
        private Label label33;
        private Label label37;
        private Label label35;
        private GroupBox groupBox3;
        private GroupBox groupBox6;
        private Label lbl_fortress_NextLevelCost_Duration;
        private Label label50;
        private Label lbl_fortress_NextLevelCost_Gold;
        private Label lbl_fortress_NextLevelCost_Stone;
        private Label lbl_fortress_NextLevelCost_Wood;
        private Label label31;
        private Label label30;
        private Label label27;
        private Button btn_fortress_upgradebuilding;
        private GroupBox groupBox5;
        private Label lbl_fortress_currentlevel;
        private Label label51;
        private Label lbl_fortress_FinishDate;
        private Label lbl_fortress_perHour;
        private Label lbl_fortress_Save;
        private Button btn_fortress_addact;
        private Label label23;
        private Label label19;
        private Label label15;
        private ComboBox cb_fortress_select;
        /// <summary>
        /// Ticks every 1000 ms once initialized; drives timer_refreshCooldowns_Tick.
        /// </summary>
        private Timer timer_refreshCooldowns;
        private PictureBox pb_building_help;

        /// <summary>
        /// Fill-docked auto-sizing table with one auto-sized column style per column, used for the
        /// contents of each group box.
        /// </summary>
        private static TableLayoutPanel NewAutoTable(int columns)
        {
            var t = new TableLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ColumnCount = columns,
                Dock = DockStyle.Fill,
            };
            for (int i = 0; i < columns; i++)
                t.ColumnStyles.Add(new ColumnStyle());
            return t;
        }

        /// <summary>
        /// Same as NewAutoTable but docked to the top, so the bands stack vertically and keep their
        /// natural height.
        /// </summary>
        private static TableLayoutPanel NewBandTable(int columns)
        {
            var t = new TableLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ColumnCount = columns,
                Dock = DockStyle.Top,
            };
            for (int i = 0; i < columns; i++)
                t.ColumnStyles.Add(new ColumnStyle());
            return t;
        }

        /// <summary>
        /// Appends one row at index RowCount, caption in column 0 and value in column 1; rows must
        /// be added in display order.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, Control caption, Control value)
        {
            int y = table.RowCount;
            table.RowCount = y + 1;
            table.RowStyles.Add(new RowStyle());
            caption.AutoSize = true;
            value.AutoSize = true;
            table.Controls.Add(caption, 0, y);
            table.Controls.Add(value, 1, y);
        }

        /// <summary>
        /// Appends one row holding a single control spread across every column of the table.
        /// </summary>
        private static void AddSpanRow(TableLayoutPanel table, Control control)
        {
            int y = table.RowCount;
            table.RowCount = y + 1;
            table.RowStyles.Add(new RowStyle());
            control.AutoSize = true;
            table.Controls.Add(control, 0, y);
            table.SetColumnSpan(control, table.ColumnCount);
        }

        /// <summary>
        /// Sizes both the box and its drop-down to the widest non-empty string item, plus a
        /// scrollbar width and one font height of padding; e.g. a widest item of 120 px, a 17 px
        /// scrollbar and a 15 px font give 152 px.
        /// </summary>
        private static void FitDropDownToItems(ComboBox combo)
        {
            int width = 0;
            foreach (var item in combo.Items)
            {
                if (item is string s && s.Length > 0)
                    width = Math.Max(width, TextRenderer.MeasureText(s, combo.Font).Width);
            }
            width += SystemInformation.VerticalScrollBarWidth + combo.Font.Height;
            combo.DropDownWidth = width;
            combo.Width = width;
        }
        #endregion

        /// <summary>
        /// Returns early for a non-Account player or one below level 25, leaving the page empty: no
        /// controls, no event subscription and no timer.
        /// </summary>
        public AccountFortress(Player a,Control parent) : base(parent, a, 5, Resources.Fortress)
        {
            if (!(a is Account)) return;
            if (!DisplayCondition(a)) return;

            InitializeComponent();
            ActiveAccount.PropertyChanged += ActiveAccount_PropertyChanged;
            // An empty property name makes the handler run a full refresh once, before the
            // bindings are added.
            ActiveAccount_PropertyChanged(null, new PropertyChangedEventArgs(""));

            // These three labels follow the Fortress through data binding (formatting enabled)
            // instead of the manual refresh.
            lbl_fortress_level.DataBindings.Add("Text", Fortress, "Level", true);
            lbl_fortress_honor.DataBindings.Add("Text", Fortress, "Honor", true);
            lbl_fortress_rank.DataBindings.Add("Text", Fortress, "Rank", true);
        }

        /// <summary>
        /// Full refresh of the page; other handlers call it with an empty property name after
        /// changing the model.
        /// </summary>
        private void ActiveAccount_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a "Fortress" change or the empty name used for forced refreshes gets past this
            // switch; any other account property is ignored.
            switch (e.PropertyName)
            {
                case "Fortress":
                case "":
                    break;
                default:
                    return;
            }

            var rss = Fortress.Resources;

            // A running upgrade that cannot be finished yet (and is not Dismantle) shows its times
            // and the abort button and blocks a second upgrade. Otherwise the labels fall back to
            // their resource texts, and the button stays only to finish an upgrade whose time has come.
            if (!Fortress.IsUpgradeFinishable() && Fortress.CurrentBuildingUpgrade != FortressBuildingType.Dismantle)
            {
                lbl_fortress_ExpandBegan.Text = Fortress.UpgradeBegan.ToString();
                lbl_fortress_ExpandFinish.Text = Fortress.UpgradeFinish.ToString();
                btn_fortress_abortbuild.Visible = true;
                btn_fortress_upgradebuilding.Enabled = false;
            }
            else
            {
                // Resets both time labels to their designer-resource text.
                var reso = new ComponentResourceManager(typeof(AccountFortress));
                lbl_fortress_ExpandBegan.Text = reso.GetString("lbl_fortress_ExpandBegan.Text");
                lbl_fortress_ExpandFinish.Text = reso.GetString("lbl_fortress_ExpandFinish.Text");
                // Shown only when the upgrade can be finished; the timer then labels it Finish
                // instead of Abort.
                btn_fortress_abortbuild.Visible = Fortress.IsUpgradeFinishable();
                // A finished upgrade raises the next level's costs: the chosen building is shown anew.
                cb_fortress_select_SelectedIndexChanged(this, EventArgs.Empty);
                RefreshFortressBuildingInfo();
            }

            var stone = rss[FortressResourceType.Stone];
            var wood = rss[FortressResourceType.Wood];

            // Each label reads "saved / maximum", e.g. "1.2k / 5k" if Pretty abbreviates that way.
            lbl_fortress_Wood.Text  = wood.Saved.Pretty() + " / " + wood.MaxSave.Pretty();
            lbl_fortress_Stone.Text = stone.Saved.Pretty() + " / " + stone.MaxSave.Pretty();

            setToolTipUnits(FortressUnitType.Soldier,fortress_buildunit_soldier);
            setToolTipUnits(FortressUnitType.Magician,fortress_buildunit_magic);
            setToolTipUnits(FortressUnitType.Archer,fortress_buildunit_archers);
        }


        /// <summary>
        /// Builds a unit button's tooltip from the current/max count and the per-unit training
        /// costs, gold divided by 100 and duration passed through SFTools.sectomin.
        /// </summary>
        private void setToolTipUnits(FortressUnitType unittype, Button btn)
        {
            var unit = Fortress.Units[unittype];

            var slots = unit.AvailableTrainingSlots();
            var costs = unit.TrainingCosts;

            string unitCount = $"{unit.Count}/{unit.MaxCount}";

            string s = string.Format(Resources.FortressCurrentUnitCount, unitCount);
            s += Environment.NewLine;

            s += string.Format(Resources.FortressUnitBuildingCost, costs[CostType.Wood], costs[CostType.Stone], costs[CostType.Gold] / 100, slots, SFTools.sectomin(costs[CostType.Duration], true));

            // s always contains the NewLine appended above, so LastIndexOf never returns -1;
            // everything after the last line break is cut off.
            setControlToolTip("fortressunit", btn, s.Substring(0, s.LastIndexOf(Environment.NewLine)), "", ToolTipIcon.Info);
        }

        /// <summary>
        /// Updates the gem-search button, the upgrade button's enabled state and font, and the help
        /// tooltip; called from the full refresh, the timer and a new selection.
        /// </summary>
        private void RefreshFortressBuildingInfo()
        {
            var gems = Fortress.GetGemMine();
            // Search is offered only with a gem mine above level 0, a past finish time and
            // IsSearchPossible; otherwise the button shows the time left, e.g. 1 h 5 min 9 s as
            // "1h:5m:9s".
            if (gems.Level > 0 && Fortress.GemSearchFinish <= DateTime.Now && gems.IsSearchPossible(true))
            {
                btn_fortress_searchgem.Enabled = true;
            }
            else
            {
                btn_fortress_searchgem.Enabled = false;
                btn_fortress_searchgem.Text = (Fortress.GemSearchFinish - DateTime.Now).ToString(@"h\h\:m\m\:s\s", CultureInfo.InvariantCulture);
            }

            // A finishable search overrides that text; once it is no longer finishable, the button
            // goes back to its resource text.
            if (Fortress.IsGemSearchFinishable())
            btn_fortress_searchgem.Text = Resources.FortressGemSearchFinished;
            else
                if (btn_fortress_searchgem.Text == Resources.FortressGemSearchFinished)
                btn_fortress_searchgem.Text = new ComponentResourceManager(typeof(AccountFortress)).GetString("btn_fortress_searchgem.Text");


            if (getSelected() is (_, FortressBuilding building))
            {
                // The upgrade button is enabled only when the requirement check returns None; the
                // same value picks the help tooltip.
                var req = building.GetMissingUpgradeRequirement(true, true,true,true,true,true);
                btn_fortress_upgradebuilding.Enabled = req == BuildingUpgradeRequirements.None;
                lbl_fortress_currentlevel.Text = building.Level.ToString();
                SetFortressBuildingToolTip(req);
            }
            else
            {
                btn_fortress_upgradebuilding.Enabled = false;
                SetFortressBuildingToolTip(BuildingUpgradeRequirements.None);
            }

            // A new Font is created on every call: bold when the upgrade button is enabled,
            // regular otherwise.
            btn_fortress_upgradebuilding.Font = new System.Drawing.Font(btn_fortress_upgradebuilding.Font, btn_fortress_upgradebuilding.Enabled ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
        }

        /// <summary>
        /// Both wood/stone shortage values share one text; None and any unlisted value show the
        /// "available" text.
        /// </summary>
        private void SetFortressBuildingToolTip(BuildingUpgradeRequirements req)
        {
            string tooltipText = req switch
            {
                BuildingUpgradeRequirements.TooManyUpgrades => Resources.FortressAnotherBuildInProgress,
                BuildingUpgradeRequirements.BuildingPreRequisitesNotMet => Resources.FortressBuildDependenciesNotMet,
                BuildingUpgradeRequirements.BuildingBusy => Resources.FortressBuildingBusy,
                BuildingUpgradeRequirements.MaxLevel => Resources.FortressBuildingMaxLevel,
                BuildingUpgradeRequirements.NotEnoughGold => Resources.FortressNotEnoughGold,
                BuildingUpgradeRequirements.NotEnoughWoodOrStone or BuildingUpgradeRequirements.NotEnoughStoneOrWood => Resources.FortressNotEnough,
                _ => Resources.FortressBuildingAvailable,
            };
            setControlToolTip("fortressunit", pb_building_help, tooltipText, "", ToolTipIcon.Info);
        }

        /// <summary>
        /// Runs every second: attack cooldown, building info, production figures of the selected
        /// building, the abort/finish caption and the type being upgraded.
        /// </summary>
        private void timer_refreshCooldowns_Tick(object sender, EventArgs e)
        {
            var cd = Fortress.FortressNextFreeEnemyDate - DateTime.Now;
            lbl_fortress_cooldown.Text = cd.FormatHMT();

            RefreshFortressBuildingInfo();

            if (getSelected() is (var sbt, FortressBuilding sb))
            {
                // Buildings that produce nothing, or are still at level 0, show "-" in all three
                // production labels.
                var rest = sbt.ProducedResource();
                if (rest != FortressResourceType.None && sb.Level > 0)
                {
                    var res = Fortress.Resources[rest];
                    lbl_fortress_FinishDate.Text = res.BuildingExpectedFullIn().FormatHMT();
                    string saved = res.CurrentlyInBuilding().Pretty();
                    string max = res.MaxInBuilding.Pretty();
                    lbl_fortress_Save.Text = saved + " / " + max;
                    lbl_fortress_perHour.Text = res.PerHour.Pretty();
                }
                else
                {
                    lbl_fortress_Save.Text = "-";
                    lbl_fortress_perHour.Text = "-";
                    lbl_fortress_FinishDate.Text = "-";
                }
            }

            btn_fortress_abortbuild.Text = Fortress.IsUpgradeFinishable() ? Resources.FortressFinish : Resources.FortressAbort;
            lbl_fortress_BuildingType.Text = Fortress.CurrentBuildingUpgrade.ToLocalizedString();

            // restart the whole thing at the timepoint when the upgrading finishes
            if (Fortress.UpgradeFinish < DateTime.Now && btn_fortress_abortbuild.Visible)
            {
                // A full refresh switches the upgrade panel from the running state to the
                // finishable state.
                ActiveAccount_PropertyChanged(new object(), new PropertyChangedEventArgs(""));
            }
        }

        /// <summary>
        /// Applies the same test as the refresh: a running, unfinished upgrade is aborted;
        /// otherwise the current upgrade is finished.
        /// </summary>
        private void btn_fortress_abortbuild_Click(object sender, EventArgs e)
        {
            if (!Fortress.IsUpgradeFinishable() && Fortress.CurrentBuildingUpgrade != FortressBuildingType.Dismantle)
            {
                Fortress.Buildings[Fortress.CurrentBuildingUpgrade].AbortUpgrade();
            }
            else
            {
                Fortress.Buildings[Fortress.CurrentBuildingUpgrade].FinishUpgrade(false);
            }
            ActiveAccount_PropertyChanged(new object(), new PropertyChangedEventArgs(""));
        }

        /// <summary>
        /// Does nothing without a gem mine; otherwise finishes a finishable search or starts a new
        /// one if possible, then refreshes.
        /// </summary>
        private void btn_fortress_searchgem_Click(object sender, EventArgs e)
        {
            var mine = Fortress.GetGemMine();
            if (mine.Level <= 0)
                return;

            if (Fortress.IsGemSearchFinishable())
                mine.FinishSearch(false, true);
            else if (mine.IsSearchPossible(true))
                mine.StartSearch();

            ActiveAccount_PropertyChanged(new object(), new PropertyChangedEventArgs(""));
        }

        /// <summary>
        /// Shows a gather button only for the logging mill, stone mason and academy, then the
        /// next-level costs and current level of the chosen building.
        /// </summary>
        private void cb_fortress_select_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (getSelected() is not (_, FortressBuilding building))
                return;

            switch (building.BuildingType)
            {
                case FortressBuildingType.LoggingMill:
                    btn_fortress_addact.Visible = true;
                    btn_fortress_addact.Text = Resources.GatherWood;
                    break;
                case FortressBuildingType.StoneMason:
                    btn_fortress_addact.Visible = true;
                    btn_fortress_addact.Text = Resources.GatherStone;
                    break;
                case FortressBuildingType.Academy:
                    btn_fortress_addact.Visible = true;
                    btn_fortress_addact.Text = Resources.GatherExperience;
                    break;
                default:
                    btn_fortress_addact.Visible = false;
                    break;
            }

            // Gold is divided by 100 for display, e.g. 50000 shows as 500.
            lbl_fortress_NextLevelCost_Gold.Text = (building.UpgradeCosts[CostType.Gold] / 100).Pretty();
            lbl_fortress_NextLevelCost_Stone.Text = building.UpgradeCosts[CostType.Stone].Pretty();
            lbl_fortress_NextLevelCost_Wood.Text = building.UpgradeCosts[CostType.Wood].Pretty();
            // The duration in seconds shows as days and clock time, e.g. 90061 becomes "01d -
            // 01:01:01".
            lbl_fortress_NextLevelCost_Duration.Text = TimeSpan.FromSeconds(building.UpgradeCosts[CostType.Duration]).ToString(@"dd\d\ \-\ hh\:mm\:ss");

            lbl_fortress_currentlevel.Text = building.Level.ToString();

            RefreshFortressBuildingInfo();
        }

        private void btn_fortress_upgradebuilding_Click(object sender, EventArgs e)
        {
            if (getSelected() is not (_, FortressBuilding selectedBuilding))
                return;

            // Its requirements are not checked here; the button is enabled only when
            // RefreshFortressBuildingInfo found none missing.
            selectedBuilding.StartUpgrade(true);

            ActiveAccount_PropertyChanged(new object(), new PropertyChangedEventArgs(""));
        }

        private void btn_fortress_addact_Click(object sender, EventArgs e)
        {
            if (getSelected() is not (FortressBuildingType selectedBuildingType, _))
                return;

            // Gathers the resource the selected building produces; the button is visible only for
            // the three producing types.
            Fortress.Resources[selectedBuildingType.ProducedResource()].Gather();

            ActiveAccount_PropertyChanged(new object(), new PropertyChangedEventArgs(""));
        }

        /// <summary>
        /// Returns null while the placeholder text is shown, or if the mapped value is not a
        /// defined building type or is Dismantle.
        /// </summary>
        private (FortressBuildingType, FortressBuilding)? getSelected()
        {
            var cb = cb_fortress_select;
            if (cb.Text == Resources.FortressChooseBuilding)
                return null;

            // Item index 0 maps to enum value 1, so the items must follow the enum order starting
            // at 1.
            var sbt = (FortressBuildingType)(cb.SelectedIndex + 1);
            return Enum.IsDefined<FortressBuildingType>(sbt) && sbt != FortressBuildingType.Dismantle
                ? (sbt, Fortress.Buildings[sbt]) 
                : null;
        }

        private void fortress_buildunit_Click(object sender, EventArgs e)
        {
            if (sender is not Button button) return;
            // Button tags "1", "2" and "3" give the soldier, magician and archer unit types.
            var type = (FortressUnitType)Convert.ToInt32(button.Tag);
            if (!Enum.IsDefined<FortressUnitType>(type)) return;

            var unit = Fortress.Units[type];

            // A full unit returns without any message.
            if (unit.Count >= unit.MaxCount)
                return;

            var slots = unit.AvailableTrainingSlots();
            var costs = unit.TrainingCosts;

            // The input starts at the free slot count and is limited to 0–100; zero cancels.
            decimal amount = slots;
            Interaction.InputBox("Soldaten ausbilden", string.Format(rmRes.GetString("FortressUnitBuildingCost") ?? "How many?", costs[CostType.Wood], costs[CostType.Stone], costs[CostType.Gold] / 100, slots, SFTools.sectomin(costs[CostType.Duration], true)), ref amount, 0, 100);

            if (amount == 0M)
                return;

            // More than the free slots shows an error and trains nothing.
            if (amount > slots)
            {
                MessageBox.Show(rmRes.GetString("FortressFail") ?? "Can not build that many", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Total time is amount times the per-unit duration, e.g. 3 units at 600 s each take
            // 1800 s.
            double time = (double)amount * costs[CostType.Duration];

            // The confirmation lists totals for the chosen amount, gold again divided by 100; any
            // answer but Yes cancels.
            if (MessageBox.Show(string.Format(rmRes.GetString("FortressCheck") ?? "Are you sure?", amount, amount * (long)costs[CostType.Wood],
                        amount * (long)costs[CostType.Stone], amount * (long)costs[CostType.Gold] / 100, time.sectomin(true)),
                    "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The cast cannot overflow, since the input box caps amount at 100.
            unit.Train((int)amount);

            ActiveAccount_PropertyChanged(new object(), new PropertyChangedEventArgs(""));
        }

        /// <summary>
        /// Disposes the container, and with it the refresh timer, before the base class disposes
        /// the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates all controls, applies the localized resources, wires the handlers, then nests
        /// tables into group boxes: groupBox3 holds the building picker, production and costs;
        /// groupBox4 holds the running upgrade, inventory and status side by side.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();

            var resources = new ComponentResourceManager(typeof(AccountFortress));
            var bandBuildings = NewBandTable(2);
            var bandInfo = NewBandTable(3);
            var header = new TableLayoutPanel
            {
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ColumnCount = 3,
                Dock = DockStyle.Top,
            };
            header.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            header.ColumnStyles.Add(new ColumnStyle());
            header.ColumnStyles.Add(new ColumnStyle());
            var tableOverview = NewAutoTable(2);
            var tableCosts = NewAutoTable(2);
            var tableUpgrade = NewAutoTable(2);
            var tableInventory = NewAutoTable(2);
            var tableOwnUnits = NewAutoTable(3);
            var tableStatus = NewAutoTable(2);
            groupBox4 = new GroupBox();
            groupBox9 = new GroupBox();
            lbl_fortress_cooldown = new Label();
            lbl_fortress_rank = new Label();
            lbl_fortress_honor = new Label();
            lbl_fortress_level = new Label();
            label49 = new Label();
            label47 = new Label();
            label45 = new Label();
            label43 = new Label();
            groupBox8 = new GroupBox();
            lbl_fortress_Stone = new Label();
            lbl_fortress_Wood = new Label();
            fortress_buildunit_archers = new Button();
            fortress_buildunit_magic = new Button();
            fortress_buildunit_soldier = new Button();
            btn_fortress_searchgem = new Button();
            label41 = new Label();
            label39 = new Label();
            groupBox7 = new GroupBox();
            btn_fortress_abortbuild = new Button();
            lbl_fortress_BuildingType = new Label();
            lbl_fortress_ExpandFinish = new Label();
            lbl_fortress_ExpandBegan = new Label();
            label33 = new Label();
            label37 = new Label();
            label35 = new Label();
            groupBox3 = new GroupBox();
            pb_building_help = new PictureBox();
            groupBox6 = new GroupBox();
            lbl_fortress_NextLevelCost_Duration = new Label();
            label50 = new Label();
            lbl_fortress_NextLevelCost_Gold = new Label();
            lbl_fortress_NextLevelCost_Stone = new Label();
            lbl_fortress_NextLevelCost_Wood = new Label();
            label31 = new Label();
            label30 = new Label();
            label27 = new Label();
            btn_fortress_upgradebuilding = new Button();
            groupBox5 = new GroupBox();
            lbl_fortress_currentlevel = new Label();
            label51 = new Label();
            lbl_fortress_FinishDate = new Label();
            lbl_fortress_perHour = new Label();
            lbl_fortress_Save = new Label();
            btn_fortress_addact = new Button();
            label23 = new Label();
            label19 = new Label();
            label15 = new Label();
            cb_fortress_select = new ComboBox();
            timer_refreshCooldowns = new Timer(components);
            bandBuildings.SuspendLayout();
            bandInfo.SuspendLayout();
            header.SuspendLayout();
            tableOverview.SuspendLayout();
            tableCosts.SuspendLayout();
            tableUpgrade.SuspendLayout();
            tableInventory.SuspendLayout();
            tableOwnUnits.SuspendLayout();
            tableStatus.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox9.SuspendLayout();
            groupBox8.SuspendLayout();
            groupBox7.SuspendLayout();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)pb_building_help).BeginInit();
            groupBox6.SuspendLayout();
            groupBox5.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox4
            // 
            groupBox4.BackColor = Color.Transparent;
            resources.ApplyResources(groupBox4, "groupBox4");
            groupBox4.Name = "groupBox4";
            groupBox4.TabStop = false;
            // 
            // groupBox9
            // 
            resources.ApplyResources(groupBox9, "groupBox9");
            groupBox9.BackColor = Color.Transparent;
            groupBox9.Name = "groupBox9";
            groupBox9.TabStop = false;
            // 
            // lbl_fortress_cooldown
            // 
            resources.ApplyResources(lbl_fortress_cooldown, "lbl_fortress_cooldown");
            lbl_fortress_cooldown.Name = "lbl_fortress_cooldown";
            // 
            // lbl_fortress_rank
            // 
            resources.ApplyResources(lbl_fortress_rank, "lbl_fortress_rank");
            lbl_fortress_rank.Name = "lbl_fortress_rank";
            // 
            // lbl_fortress_honor
            // 
            resources.ApplyResources(lbl_fortress_honor, "lbl_fortress_honor");
            lbl_fortress_honor.Name = "lbl_fortress_honor";
            // 
            // lbl_fortress_level
            // 
            resources.ApplyResources(lbl_fortress_level, "lbl_fortress_level");
            lbl_fortress_level.Name = "lbl_fortress_level";
            // 
            // label49
            // 
            resources.ApplyResources(label49, "label49");
            label49.Name = "label49";
            // 
            // label47
            // 
            resources.ApplyResources(label47, "label47");
            label47.Name = "label47";
            // 
            // label45
            // 
            resources.ApplyResources(label45, "label45");
            label45.Name = "label45";
            // 
            // label43
            // 
            resources.ApplyResources(label43, "label43");
            label43.Name = "label43";
            // 
            // groupBox8
            // 
            groupBox8.BackColor = Color.Transparent;
            resources.ApplyResources(groupBox8, "groupBox8");
            groupBox8.Name = "groupBox8";
            groupBox8.TabStop = false;
            // 
            // lbl_fortress_Stone
            // 
            resources.ApplyResources(lbl_fortress_Stone, "lbl_fortress_Stone");
            lbl_fortress_Stone.Name = "lbl_fortress_Stone";
            // 
            // lbl_fortress_Wood
            // 
            resources.ApplyResources(lbl_fortress_Wood, "lbl_fortress_Wood");
            lbl_fortress_Wood.Name = "lbl_fortress_Wood";
            // 
            // fortress_buildunit_archers
            // 
            resources.ApplyResources(fortress_buildunit_archers, "fortress_buildunit_archers");
            fortress_buildunit_archers.AutoSize = true;
            fortress_buildunit_archers.Name = "fortress_buildunit_archers";
            fortress_buildunit_archers.Tag = "3";
            fortress_buildunit_archers.UseVisualStyleBackColor = true;
            fortress_buildunit_archers.Click += fortress_buildunit_Click;
            // 
            // fortress_buildunit_magic
            // 
            resources.ApplyResources(fortress_buildunit_magic, "fortress_buildunit_magic");
            fortress_buildunit_magic.AutoSize = true;
            fortress_buildunit_magic.Name = "fortress_buildunit_magic";
            fortress_buildunit_magic.Tag = "2";
            fortress_buildunit_magic.UseVisualStyleBackColor = true;
            fortress_buildunit_magic.Click += fortress_buildunit_Click;
            // 
            // fortress_buildunit_soldier
            // 
            resources.ApplyResources(fortress_buildunit_soldier, "fortress_buildunit_soldier");
            fortress_buildunit_soldier.AutoSize = true;
            fortress_buildunit_soldier.Name = "fortress_buildunit_soldier";
            fortress_buildunit_soldier.Tag = "1";
            fortress_buildunit_soldier.UseVisualStyleBackColor = true;
            fortress_buildunit_soldier.Click += fortress_buildunit_Click;
            // 
            // btn_fortress_searchgem
            // 
            resources.ApplyResources(btn_fortress_searchgem, "btn_fortress_searchgem");
            btn_fortress_searchgem.AutoSize = true;
            btn_fortress_searchgem.Name = "btn_fortress_searchgem";
            btn_fortress_searchgem.UseVisualStyleBackColor = true;
            btn_fortress_searchgem.Click += btn_fortress_searchgem_Click;
            // 
            // label41
            // 
            resources.ApplyResources(label41, "label41");
            label41.Name = "label41";
            // 
            // label39
            // 
            resources.ApplyResources(label39, "label39");
            label39.Name = "label39";
            // 
            // groupBox7
            // 
            groupBox7.BackColor = Color.Transparent;
            resources.ApplyResources(groupBox7, "groupBox7");
            groupBox7.Name = "groupBox7";
            groupBox7.TabStop = false;
            // 
            // btn_fortress_abortbuild
            // 
            resources.ApplyResources(btn_fortress_abortbuild, "btn_fortress_abortbuild");
            btn_fortress_abortbuild.AutoSize = true;
            btn_fortress_abortbuild.Name = "btn_fortress_abortbuild";
            btn_fortress_abortbuild.UseVisualStyleBackColor = true;
            btn_fortress_abortbuild.Click += btn_fortress_abortbuild_Click;
            // 
            // lbl_fortress_BuildingType
            // 
            resources.ApplyResources(lbl_fortress_BuildingType, "lbl_fortress_BuildingType");
            lbl_fortress_BuildingType.Name = "lbl_fortress_BuildingType";
            // 
            // lbl_fortress_ExpandFinish
            // 
            resources.ApplyResources(lbl_fortress_ExpandFinish, "lbl_fortress_ExpandFinish");
            lbl_fortress_ExpandFinish.Name = "lbl_fortress_ExpandFinish";
            // 
            // lbl_fortress_ExpandBegan
            // 
            resources.ApplyResources(lbl_fortress_ExpandBegan, "lbl_fortress_ExpandBegan");
            lbl_fortress_ExpandBegan.Name = "lbl_fortress_ExpandBegan";
            // 
            // label33
            // 
            resources.ApplyResources(label33, "label33");
            label33.Name = "label33";
            // 
            // label37
            // 
            resources.ApplyResources(label37, "label37");
            label37.Name = "label37";
            // 
            // label35
            // 
            resources.ApplyResources(label35, "label35");
            label35.Name = "label35";
            // 
            // groupBox3
            // 
            groupBox3.BackColor = Color.Transparent;
            resources.ApplyResources(groupBox3, "groupBox3");
            groupBox3.Name = "groupBox3";
            groupBox3.TabStop = false;
            // 
            // pb_building_help
            // 
            resources.ApplyResources(pb_building_help, "pb_building_help");
            pb_building_help.Name = "pb_building_help";
            pb_building_help.TabStop = false;
            // 
            // groupBox6
            // 
            resources.ApplyResources(groupBox6, "groupBox6");
            groupBox6.BackColor = Color.Transparent;
            groupBox6.Name = "groupBox6";
            groupBox6.TabStop = false;
            // 
            // lbl_fortress_NextLevelCost_Duration
            // 
            resources.ApplyResources(lbl_fortress_NextLevelCost_Duration, "lbl_fortress_NextLevelCost_Duration");
            lbl_fortress_NextLevelCost_Duration.Name = "lbl_fortress_NextLevelCost_Duration";
            // 
            // label50
            // 
            resources.ApplyResources(label50, "label50");
            label50.Name = "label50";
            // 
            // lbl_fortress_NextLevelCost_Gold
            // 
            resources.ApplyResources(lbl_fortress_NextLevelCost_Gold, "lbl_fortress_NextLevelCost_Gold");
            lbl_fortress_NextLevelCost_Gold.Name = "lbl_fortress_NextLevelCost_Gold";
            // 
            // lbl_fortress_NextLevelCost_Stone
            // 
            resources.ApplyResources(lbl_fortress_NextLevelCost_Stone, "lbl_fortress_NextLevelCost_Stone");
            lbl_fortress_NextLevelCost_Stone.Name = "lbl_fortress_NextLevelCost_Stone";
            // 
            // lbl_fortress_NextLevelCost_Wood
            // 
            resources.ApplyResources(lbl_fortress_NextLevelCost_Wood, "lbl_fortress_NextLevelCost_Wood");
            lbl_fortress_NextLevelCost_Wood.Name = "lbl_fortress_NextLevelCost_Wood";
            // 
            // label31
            // 
            resources.ApplyResources(label31, "label31");
            label31.Name = "label31";
            // 
            // label30
            // 
            resources.ApplyResources(label30, "label30");
            label30.Name = "label30";
            // 
            // label27
            // 
            resources.ApplyResources(label27, "label27");
            label27.Name = "label27";
            // 
            // btn_fortress_upgradebuilding
            // 
            resources.ApplyResources(btn_fortress_upgradebuilding, "btn_fortress_upgradebuilding");
            btn_fortress_upgradebuilding.AutoSize = true;
            btn_fortress_upgradebuilding.Name = "btn_fortress_upgradebuilding";
            btn_fortress_upgradebuilding.UseVisualStyleBackColor = true;
            btn_fortress_upgradebuilding.Click += btn_fortress_upgradebuilding_Click;
            // 
            // groupBox5
            // 
            groupBox5.BackColor = Color.Transparent;
            resources.ApplyResources(groupBox5, "groupBox5");
            groupBox5.Name = "groupBox5";
            groupBox5.TabStop = false;
            // 
            // lbl_fortress_currentlevel
            // 
            resources.ApplyResources(lbl_fortress_currentlevel, "lbl_fortress_currentlevel");
            lbl_fortress_currentlevel.Name = "lbl_fortress_currentlevel";
            // 
            // label51
            // 
            resources.ApplyResources(label51, "label51");
            label51.Name = "label51";
            // 
            // lbl_fortress_FinishDate
            // 
            resources.ApplyResources(lbl_fortress_FinishDate, "lbl_fortress_FinishDate");
            lbl_fortress_FinishDate.Name = "lbl_fortress_FinishDate";
            // 
            // lbl_fortress_perHour
            // 
            resources.ApplyResources(lbl_fortress_perHour, "lbl_fortress_perHour");
            lbl_fortress_perHour.Name = "lbl_fortress_perHour";
            // 
            // lbl_fortress_Save
            // 
            resources.ApplyResources(lbl_fortress_Save, "lbl_fortress_Save");
            lbl_fortress_Save.Name = "lbl_fortress_Save";
            // 
            // btn_fortress_addact
            // 
            resources.ApplyResources(btn_fortress_addact, "btn_fortress_addact");
            btn_fortress_addact.AutoSize = true;
            btn_fortress_addact.Name = "btn_fortress_addact";
            btn_fortress_addact.UseVisualStyleBackColor = true;
            btn_fortress_addact.Click += btn_fortress_addact_Click;
            // 
            // label23
            // 
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            // 
            // label19
            // 
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // cb_fortress_select
            // 
            cb_fortress_select.DropDownStyle = ComboBoxStyle.DropDownList;
            cb_fortress_select.FormattingEnabled = true;
            cb_fortress_select.Items.AddRange(new object[] { resources.GetString("cb_fortress_select.Items"), resources.GetString("cb_fortress_select.Items1"), resources.GetString("cb_fortress_select.Items2"), resources.GetString("cb_fortress_select.Items3"), resources.GetString("cb_fortress_select.Items4"), resources.GetString("cb_fortress_select.Items5"), resources.GetString("cb_fortress_select.Items6"), resources.GetString("cb_fortress_select.Items7"), resources.GetString("cb_fortress_select.Items8"), resources.GetString("cb_fortress_select.Items9"), resources.GetString("cb_fortress_select.Items10"), resources.GetString("cb_fortress_select.Items11"), resources.GetString("cb_fortress_select.Items12") });
            resources.ApplyResources(cb_fortress_select, "cb_fortress_select");
            cb_fortress_select.Name = "cb_fortress_select";
            cb_fortress_select.SelectedIndexChanged += cb_fortress_select_SelectedIndexChanged;
            FitDropDownToItems(cb_fortress_select);
            // 
            // timer_refreshCooldowns
            // 
            timer_refreshCooldowns.Enabled = true;
            timer_refreshCooldowns.Interval = 1000;
            timer_refreshCooldowns.Tick += timer_refreshCooldowns_Tick;
            // 
            // tableStatus (band in groupBox9: level / honor / rank / cooldown)
            // 
            AddRow(tableStatus, label43, lbl_fortress_level);
            AddRow(tableStatus, label45, lbl_fortress_honor);
            AddRow(tableStatus, label47, lbl_fortress_rank);
            AddRow(tableStatus, label49, lbl_fortress_cooldown);
            tableStatus.Name = "tbl_status";
            groupBox9.Controls.Add(tableStatus);
            // 
            // tableOwnUnits (band in groupBox8: own units, soldiers / magicians / archers)
            // 
            tableOwnUnits.RowCount = 1;
            tableOwnUnits.RowStyles.Add(new RowStyle());
            tableOwnUnits.Controls.Add(fortress_buildunit_soldier, 0, 0);
            tableOwnUnits.Controls.Add(fortress_buildunit_magic, 1, 0);
            tableOwnUnits.Controls.Add(fortress_buildunit_archers, 2, 0);
            tableOwnUnits.Name = "tbl_units";
            // 
            // tableInventory (in groupBox8: wood / stone / units / gem search)
            // 
            AddRow(tableInventory, label39, lbl_fortress_Wood);
            AddRow(tableInventory, label41, lbl_fortress_Stone);
            AddSpanRow(tableInventory, tableOwnUnits);
            AddSpanRow(tableInventory, btn_fortress_searchgem);
            tableInventory.Name = "tbl_inventory";
            groupBox8.Controls.Add(tableInventory);
            // 
            // tableUpgrade (band in groupBox7)
            // 
            AddRow(tableUpgrade, label33, lbl_fortress_ExpandBegan);
            AddRow(tableUpgrade, label35, lbl_fortress_ExpandFinish);
            AddRow(tableUpgrade, label37, lbl_fortress_BuildingType);
            AddSpanRow(tableUpgrade, btn_fortress_abortbuild);
            tableUpgrade.Name = "tbl_upgrade";
            groupBox7.Controls.Add(tableUpgrade);
            // 
            // tableCosts (band in groupBox6)
            // 
            AddRow(tableCosts, label27, lbl_fortress_NextLevelCost_Wood);
            AddRow(tableCosts, label30, lbl_fortress_NextLevelCost_Stone);
            AddRow(tableCosts, label31, lbl_fortress_NextLevelCost_Gold);
            AddRow(tableCosts, label50, lbl_fortress_NextLevelCost_Duration);
            tableCosts.Name = "tbl_costs";
            groupBox6.Controls.Add(tableCosts);
            // 
            // tableOverview (band in groupBox5)
            // 
            AddRow(tableOverview, label15, lbl_fortress_Save);
            AddRow(tableOverview, label19, lbl_fortress_perHour);
            AddRow(tableOverview, label23, lbl_fortress_FinishDate);
            AddRow(tableOverview, label51, lbl_fortress_currentlevel);
            AddSpanRow(tableOverview, btn_fortress_addact);
            tableOverview.Name = "tbl_overview";
            groupBox5.Controls.Add(tableOverview);
            // 
            // header (building selector, upgrade button and help icon)
            // 
            header.RowCount = 1;
            header.RowStyles.Add(new RowStyle());
            header.Controls.Add(cb_fortress_select, 0, 0);
            header.Controls.Add(btn_fortress_upgradebuilding, 1, 0);
            header.Controls.Add(pb_building_help, 2, 0);
            header.Name = "header";
            // 
            // bandInfo (inner horizontal band in groupBox4: current build / InventoryPanel / player info)
            // 
            bandInfo.RowCount = 1;
            bandInfo.RowStyles.Add(new RowStyle());
            bandInfo.Controls.Add(groupBox7, 0, 0);
            bandInfo.Controls.Add(groupBox8, 1, 0);
            bandInfo.Controls.Add(groupBox9, 2, 0);
            bandInfo.Name = "band_info";
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(bandInfo);
            // 
            // bandBuildings (inner horizontal band in groupBox3: selector header / current buildings / next level)
            // 
            bandBuildings.RowCount = 2;
            bandBuildings.RowStyles.Add(new RowStyle());
            bandBuildings.RowStyles.Add(new RowStyle());
            bandBuildings.Controls.Add(header, 0, 0);
            bandBuildings.SetColumnSpan(header, 2);
            bandBuildings.Controls.Add(groupBox5, 0, 1);
            bandBuildings.Controls.Add(groupBox6, 1, 1);
            bandBuildings.Name = "band_buildings";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(bandBuildings);
            // 
            // AccountFortress
            // 
            AutoScroll = true;
            BackColor = SystemColors.Window;
            Controls.Add(groupBox4);
            Controls.Add(groupBox3);
            Name = "AccountFortress";
            resources.ApplyResources(this, "$this");
            bandBuildings.ResumeLayout(false);
            bandBuildings.PerformLayout();
            bandInfo.ResumeLayout(false);
            bandInfo.PerformLayout();
            header.ResumeLayout(false);
            header.PerformLayout();
            tableOverview.ResumeLayout(false);
            tableOverview.PerformLayout();
            tableCosts.ResumeLayout(false);
            tableCosts.PerformLayout();
            tableUpgrade.ResumeLayout(false);
            tableUpgrade.PerformLayout();
            tableInventory.ResumeLayout(false);
            tableInventory.PerformLayout();
            tableOwnUnits.ResumeLayout(false);
            tableOwnUnits.PerformLayout();
            tableStatus.ResumeLayout(false);
            tableStatus.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox9.ResumeLayout(false);
            groupBox9.PerformLayout();
            groupBox8.ResumeLayout(false);
            groupBox8.PerformLayout();
            groupBox7.ResumeLayout(false);
            groupBox7.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((ISupportInitialize)pb_building_help).EndInit();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ResumeLayout(false);
        }
    }
}
