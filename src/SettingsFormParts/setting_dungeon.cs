/*
 * A settings page that links dungeon-related check boxes, number boxes and a list of ignored
 * dungeon kinds to account settings through the SettingsBase helpers. The constructor builds the
 * controls and registers each one with a setting selector. It passes each dependent control and
 * its check box to ConditionallyAvailable. It then fills a source list with dungeon kinds the user
 * can pick. Two buttons move the selected kinds between the source list and the ignore list. A
 * visibility handler removes kinds that are already ignored from the source list.
 */
using TorleLix.Common;
using TorleLix.GUI.Attributes;
using TorleLix.GUI.Properties;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace TorleLix.GUI.SettingsFormParts
{
    [SettingType(SettingType.AccountSettings)]
    public class setting_dungeon : SettingsBase
    {
        /// <summary>
        /// The binding list that RegisterInput returns for the ignore list box. The button handlers
        /// edit the ignore list through this list, not through the list box items.
        /// </summary>
        private readonly BindingList<LocalizedEnum<DungeonType>> ignoredDungeonTypes;

        /// <summary>
        /// These overrides place the page under setting_behaviour, at index 3, with a localized
        /// category name, and mark it as not advanced.
        /// </summary>
        public override System.Type ParentType => typeof(setting_behaviour);
        public override string CategoryName => Resources.setting_dungeon;
        public override bool IsAdvanced => false;
        public override int Index => 3;

        public setting_dungeon()
        {
            // This must run first, because every RegisterInput and ConditionallyAvailable call
            // below uses controls it creates, and those fields are null until then.
            InitializeComponent();
            RegisterInput(cb_enable_dungeon, GetSetting<bool>(a => a.Dungeon), false);
            RegisterInput(cb_enable_dngportal, GetSetting<bool>(a => a.Portal), false);
            RegisterInput(cb_enable_dngportalAfterQuests, GetSetting<bool>(a => a.PortalAfterQuests), false);
            RegisterInput(cb_dungeon_level_diff_min, GetSetting<bool>(a => a.DungeonMinLevelDiffEnabled), false);
            RegisterInput(num_dungeon_level_min, GetSetting<int>(a => a.DungeonMinLevelDiff));
            RegisterInput(cb_dungeon_level_diff_max, GetSetting<bool>(a => a.DungeonMaxLevelDiffEnabled), false);
            RegisterInput(num_dungeon_level_max, GetSetting<int>(a => a.DungeonMaxLevelDiff));

            ConditionallyAvailable(cb_enable_dngportalAfterQuests, cb_enable_dngportal, nameof(CheckBox.Checked));

            ConditionallyAvailable(num_dungeon_level_min, cb_dungeon_level_diff_min, nameof(CheckBox.Checked));
            ConditionallyAvailable(num_dungeon_level_max, cb_dungeon_level_diff_max, nameof(CheckBox.Checked));

            RegisterInput(cb_dungeon_sellkey, GetSetting<bool>(a => a.DungeonSellKeyLevelEnabled), false);
            RegisterInput(num_dungeon_sellkey_level, GetSetting<int>(a => a.DungeonSellKeyLevel));

            // The result is kept in ignoredDungeonTypes so both click handlers can add and remove
            // ignored kinds.
            ignoredDungeonTypes = RegisterInput<LocalizedEnum<DungeonType>>(lb_dungeon_disableList, GetSetting<System.Collections.Generic.List<LocalizedEnum<DungeonType>>>(a => a.DungeonIgnoreList), false,
                false, (LocalizedEnum<DungeonType>)DungeonType.None, (LocalizedEnum<DungeonType>)DungeonType.Tutorial, (LocalizedEnum<DungeonType>)DungeonType.TowerOfAscension, (LocalizedEnum<DungeonType>)DungeonType.TowerOfAscensionElity, (LocalizedEnum<DungeonType>)DungeonType.TowerOfAscensionMaster, (LocalizedEnum<DungeonType>)DungeonType.TowerOfAscensionChamp, (LocalizedEnum<DungeonType>)DungeonType.TowerOfAscensionLegend);

            lb_dungeon_sourceList.Items.Clear();
            foreach (var dungeonType in System.Enum.GetValues<DungeonType>())
            {
                // The comparison uses the enum's numeric values. Every value at or above
                // TowerOfAscension is skipped, along with None and Tutorial, so the tower kinds
                // are never offered.
                if (dungeonType == DungeonType.None || dungeonType == DungeonType.Tutorial || dungeonType >= DungeonType.TowerOfAscension)
                    continue;
                lb_dungeon_sourceList.Items.Add((LocalizedEnum<DungeonType>)dungeonType);
            }

            ConditionallyAvailable(num_dungeon_sellkey_level, cb_dungeon_sellkey, nameof(CheckBox.Checked));

            // The source list is filled only once, in the constructor. On each visibility change,
            // any kind already shown in the disable list box is removed from it so the same kind
            // doesn't appear in both lists. Removing an item that isn't there does nothing.
            VisibleChanged += (_, _) =>
            {
                foreach (DungeonType dt in System.Enum.GetValues<DungeonType>())
                {
                    if (lb_dungeon_disableList.Items.Contains((LocalizedEnum<DungeonType>)dt))
                        lb_dungeon_sourceList.Items.Remove((LocalizedEnum<DungeonType>)dt);
                }
            };
        }

        private void btn_dungeon_add_disableDungeon_Click(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the click does nothing.
            if (lb_dungeon_sourceList.SelectedIndex < 0) return;

            // The selection is copied first, because removing items while enumerating
            // SelectedItems would change the collection being iterated.
            var selectedToMove = new System.Collections.Generic.List<LocalizedEnum<DungeonType>>();
            foreach (var item in lb_dungeon_sourceList.SelectedItems)
            {
                var dt = (LocalizedEnum<DungeonType>)item;
                // Kinds that are already ignored are skipped so the ignore list gets no
                // duplicates. Those kinds also stay in the source list, because only copied items
                // are removed.
                if (!ignoredDungeonTypes.Contains(dt))
                    selectedToMove.Add(dt);
            }

            selectedToMove.ForEach(ignoredDungeonTypes.Add);
            selectedToMove.ForEach(lb_dungeon_sourceList.Items.Remove);
        }

        private void btn_dungeon_remove_disableDungeon_Click(object sender, System.EventArgs e)
        {
            // The second check returns when the list box index is past the end of the binding
            // list.
            if (lb_dungeon_disableList.SelectedIndex < 0 || lb_dungeon_disableList.SelectedIndex >= ignoredDungeonTypes.Count) return;

            var selectedToMove = new System.Collections.Generic.List<LocalizedEnum<DungeonType>>();
            foreach (var item in lb_dungeon_disableList.SelectedItems)
                selectedToMove.Add((LocalizedEnum<DungeonType>)item);

            selectedToMove.ForEach(t => ignoredDungeonTypes.Remove(t));
            // Restored kinds are added to the end of the source list, so their order can differ
            // from the starting order.
            selectedToMove.ForEach(t => lb_dungeon_sourceList.Items.Add(t));
        }

        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, so disposing it also disposes the tooltip.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        // INITIALIZE CONTROL

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(setting_dungeon));
            gb_dut_dungeon = new System.Windows.Forms.GroupBox();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            gb_tus_adv_leveldiff = new System.Windows.Forms.GroupBox();
            flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            cb_dungeon_level_diff_max = new System.Windows.Forms.CheckBox();
            num_dungeon_level_max = new System.Windows.Forms.NumericUpDown();
            flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            cb_dungeon_level_diff_min = new System.Windows.Forms.CheckBox();
            num_dungeon_level_min = new System.Windows.Forms.NumericUpDown();
            groupBox1 = new System.Windows.Forms.GroupBox();
            flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            cb_dungeon_sellkey = new System.Windows.Forms.CheckBox();
            num_dungeon_sellkey_level = new System.Windows.Forms.NumericUpDown();
            cb_enable_dungeon = new System.Windows.Forms.CheckBox();
            cb_enable_dngportalAfterQuests = new System.Windows.Forms.CheckBox();
            cb_enable_dngportal = new System.Windows.Forms.CheckBox();
            gb_disable_dungeons = new System.Windows.Forms.GroupBox();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            btn_dungeon_add_disableDungeon = new System.Windows.Forms.Button();
            btn_dungeon_remove_disableDungeon = new System.Windows.Forms.Button();
            lb_dungeon_sourceList = new System.Windows.Forms.ListBox();
            lb_dungeon_disableList = new System.Windows.Forms.ListBox();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            gb_dut_dungeon.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel4.SuspendLayout();
            gb_tus_adv_leveldiff.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)num_dungeon_level_max).BeginInit();
            flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)num_dungeon_level_min).BeginInit();
            groupBox1.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)num_dungeon_sellkey_level).BeginInit();
            gb_disable_dungeons.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // gb_dut_dungeon
            resources.ApplyResources(gb_dut_dungeon, "gb_dut_dungeon");
            gb_dut_dungeon.Controls.Add(tableLayoutPanel1);
            gb_dut_dungeon.Name = "gb_dut_dungeon";
            gb_dut_dungeon.TabStop = false;
            // tableLayoutPanel1
            resources.ApplyResources(tableLayoutPanel1, "tableLayoutPanel1");
            tableLayoutPanel1.Controls.Add(tableLayoutPanel4, 0, 0);
            tableLayoutPanel1.Controls.Add(gb_disable_dungeons, 0, 1);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            // tableLayoutPanel4
            resources.ApplyResources(tableLayoutPanel4, "tableLayoutPanel4");
            tableLayoutPanel4.Controls.Add(gb_tus_adv_leveldiff, 1, 0);
            tableLayoutPanel4.Controls.Add(groupBox1, 0, 0);
            tableLayoutPanel4.Name = "tableLayoutPanel4";
            // gb_tus_adv_leveldiff
            resources.ApplyResources(gb_tus_adv_leveldiff, "gb_tus_adv_leveldiff");
            gb_tus_adv_leveldiff.Controls.Add(flowLayoutPanel2);
            gb_tus_adv_leveldiff.Controls.Add(flowLayoutPanel1);
            gb_tus_adv_leveldiff.Name = "gb_tus_adv_leveldiff";
            gb_tus_adv_leveldiff.TabStop = false;
            // flowLayoutPanel2
            resources.ApplyResources(flowLayoutPanel2, "flowLayoutPanel2");
            flowLayoutPanel2.Controls.Add(cb_dungeon_level_diff_max);
            flowLayoutPanel2.Controls.Add(num_dungeon_level_max);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            // cb_dungeon_level_diff_max
            resources.ApplyResources(cb_dungeon_level_diff_max, "cb_dungeon_level_diff_max");
            cb_dungeon_level_diff_max.Name = "cb_dungeon_level_diff_max";
            cb_dungeon_level_diff_max.UseVisualStyleBackColor = true;
            // num_dungeon_level_max
            resources.ApplyResources(num_dungeon_level_max, "num_dungeon_level_max");
            num_dungeon_level_max.Minimum = new decimal([100, 0, 0, int.MinValue]);
            num_dungeon_level_max.Name = "num_dungeon_level_max";
            num_dungeon_level_max.Value = new decimal([2, 0, 0, 0]);
            // flowLayoutPanel1
            resources.ApplyResources(flowLayoutPanel1, "flowLayoutPanel1");
            flowLayoutPanel1.Controls.Add(cb_dungeon_level_diff_min);
            flowLayoutPanel1.Controls.Add(num_dungeon_level_min);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            // cb_dungeon_level_diff_min
            resources.ApplyResources(cb_dungeon_level_diff_min, "cb_dungeon_level_diff_min");
            cb_dungeon_level_diff_min.Name = "cb_dungeon_level_diff_min";
            cb_dungeon_level_diff_min.UseVisualStyleBackColor = true;
            // num_dungeon_level_min
            resources.ApplyResources(num_dungeon_level_min, "num_dungeon_level_min");
            num_dungeon_level_min.Minimum = new decimal([100, 0, 0, int.MinValue]);
            num_dungeon_level_min.Name = "num_dungeon_level_min";
            num_dungeon_level_min.Value = new decimal([1, 0, 0, int.MinValue]);
            // groupBox1
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Controls.Add(flowLayoutPanel3);
            groupBox1.Controls.Add(cb_enable_dungeon);
            groupBox1.Controls.Add(cb_enable_dngportalAfterQuests);
            groupBox1.Controls.Add(cb_enable_dngportal);
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            // flowLayoutPanel3
            flowLayoutPanel3.Controls.Add(cb_dungeon_sellkey);
            flowLayoutPanel3.Controls.Add(num_dungeon_sellkey_level);
            resources.ApplyResources(flowLayoutPanel3, "flowLayoutPanel3");
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            // cb_dungeon_sellkey
            resources.ApplyResources(cb_dungeon_sellkey, "cb_dungeon_sellkey");
            cb_dungeon_sellkey.Name = "cb_dungeon_sellkey";
            cb_dungeon_sellkey.UseVisualStyleBackColor = true;
            // num_dungeon_sellkey_level
            resources.ApplyResources(num_dungeon_sellkey_level, "num_dungeon_sellkey_level");
            num_dungeon_sellkey_level.Maximum = new decimal([500, 0, 0, 0]);
            num_dungeon_sellkey_level.Name = "num_dungeon_sellkey_level";
            num_dungeon_sellkey_level.Value = new decimal([25, 0, 0, 0]);
            // cb_enable_dungeon
            resources.ApplyResources(cb_enable_dungeon, "cb_enable_dungeon");
            cb_enable_dungeon.Name = "cb_enable_dungeon";
            cb_enable_dungeon.UseVisualStyleBackColor = true;
            // cb_enable_dngportalAfterQuests
            resources.ApplyResources(cb_enable_dngportalAfterQuests, "cb_enable_dngportalAfterQuests");
            cb_enable_dngportalAfterQuests.Name = "cb_enable_dngportalAfterQuests";
            cb_enable_dngportalAfterQuests.UseVisualStyleBackColor = true;
            // cb_enable_dngportal
            resources.ApplyResources(cb_enable_dngportal, "cb_enable_dngportal");
            cb_enable_dngportal.Name = "cb_enable_dngportal";
            cb_enable_dngportal.UseVisualStyleBackColor = true;
            // gb_disable_dungeons
            resources.ApplyResources(gb_disable_dungeons, "gb_disable_dungeons");
            gb_disable_dungeons.Controls.Add(tableLayoutPanel2);
            gb_disable_dungeons.Name = "gb_disable_dungeons";
            gb_disable_dungeons.TabStop = false;
            // tableLayoutPanel2
            resources.ApplyResources(tableLayoutPanel2, "tableLayoutPanel2");
            tableLayoutPanel2.Controls.Add(tableLayoutPanel3, 1, 1);
            tableLayoutPanel2.Controls.Add(lb_dungeon_sourceList, 0, 1);
            tableLayoutPanel2.Controls.Add(lb_dungeon_disableList, 2, 1);
            tableLayoutPanel2.Controls.Add(label1, 0, 0);
            tableLayoutPanel2.Controls.Add(label2, 2, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            // tableLayoutPanel3
            resources.ApplyResources(tableLayoutPanel3, "tableLayoutPanel3");
            tableLayoutPanel3.Controls.Add(btn_dungeon_add_disableDungeon, 0, 0);
            tableLayoutPanel3.Controls.Add(btn_dungeon_remove_disableDungeon, 0, 1);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            // btn_dungeon_add_disableDungeon
            resources.ApplyResources(btn_dungeon_add_disableDungeon, "btn_dungeon_add_disableDungeon");
            btn_dungeon_add_disableDungeon.Name = "btn_dungeon_add_disableDungeon";
            btn_dungeon_add_disableDungeon.UseVisualStyleBackColor = true;
            btn_dungeon_add_disableDungeon.Click += btn_dungeon_add_disableDungeon_Click;
            // btn_dungeon_remove_disableDungeon
            resources.ApplyResources(btn_dungeon_remove_disableDungeon, "btn_dungeon_remove_disableDungeon");
            btn_dungeon_remove_disableDungeon.Name = "btn_dungeon_remove_disableDungeon";
            btn_dungeon_remove_disableDungeon.UseVisualStyleBackColor = true;
            btn_dungeon_remove_disableDungeon.Click += btn_dungeon_remove_disableDungeon_Click;
            // lb_dungeon_sourceList
            resources.ApplyResources(lb_dungeon_sourceList, "lb_dungeon_sourceList");
            lb_dungeon_sourceList.FormattingEnabled = true;
            lb_dungeon_sourceList.Name = "lb_dungeon_sourceList";
            lb_dungeon_sourceList.SelectionMode = SelectionMode.MultiExtended;
            // lb_dungeon_disableList
            resources.ApplyResources(lb_dungeon_disableList, "lb_dungeon_disableList");
            lb_dungeon_disableList.FormattingEnabled = true;
            lb_dungeon_disableList.Name = "lb_dungeon_disableList";
            lb_dungeon_disableList.SelectionMode = SelectionMode.MultiExtended;
            // label1
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // label2
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // setting_dungeon
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gb_dut_dungeon);
            Name = "setting_dungeon";
            gb_dut_dungeon.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            tableLayoutPanel4.ResumeLayout(false);
            tableLayoutPanel4.PerformLayout();
            gb_tus_adv_leveldiff.ResumeLayout(false);
            gb_tus_adv_leveldiff.PerformLayout();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)num_dungeon_level_max).EndInit();
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)num_dungeon_level_min).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)num_dungeon_sellkey_level).EndInit();
            gb_disable_dungeons.ResumeLayout(false);
            gb_disable_dungeons.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private CheckBox cb_enable_dngportal;
        private System.Windows.Forms.GroupBox gb_dut_dungeon;
        private System.Windows.Forms.CheckBox cb_enable_dngportalAfterQuests;
        private System.Windows.Forms.CheckBox cb_enable_dungeon;
        private System.Windows.Forms.GroupBox gb_tus_adv_leveldiff;
        private System.Windows.Forms.CheckBox cb_dungeon_level_diff_min;
        private System.Windows.Forms.CheckBox cb_dungeon_level_diff_max;
        /// <summary>
        /// The designer sets this box's Minimum to -100 and its initial value to -1, so negative
        /// level differences can be entered.
        /// </summary>
        private System.Windows.Forms.NumericUpDown num_dungeon_level_min;
        /// <summary>
        /// The Minimum is -100 and the initial value is 2.
        /// </summary>
        private NumericUpDown num_dungeon_level_max;
        private System.Windows.Forms.CheckBox cb_dungeon_sellkey;
        /// <summary>
        /// The Maximum is 500 and the initial value is 25.
        /// </summary>
        private System.Windows.Forms.NumericUpDown num_dungeon_sellkey_level;
        private System.Windows.Forms.Button btn_dungeon_remove_disableDungeon;
        private System.Windows.Forms.ListBox lb_dungeon_sourceList;
        private System.Windows.Forms.Button btn_dungeon_add_disableDungeon;
        private System.Windows.Forms.GroupBox gb_disable_dungeons;
        private System.Windows.Forms.ListBox lb_dungeon_disableList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
    }
}
