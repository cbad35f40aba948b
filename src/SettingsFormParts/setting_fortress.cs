/*
 * Builds and wires a WinForms settings page for fortress options. The constructor first creates
 * and lays out every control through InitializeComponent, then binds each checkbox and time picker
 * to an account setting with RegisterInput and GetSetting. It then makes dependent controls
 * available only while their parent checkbox is checked. Two Format handlers on Enabled bindings
 * reset a time picker to midnight whenever its controlling checkbox is cleared.
 * LayoutSkipSearchRow runs at the end of InitializeComponent and places the skip-search picker
 * inline with its checkbox's localized text.
 */
namespace TorleLix.GUI.SettingsFormParts
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Windows.Forms;

    using TorleLix.Common;
    using TorleLix.GUI.Attributes;
    using TorleLix.GUI.Properties;

    [SettingType(SettingType.AccountSettings)]
    public class setting_fortress : SettingsBase
    {
        private IContainer components;
        private GroupBox groupBox11;
        private CheckBox cb_fortress_mages_upgrade;
        private CheckBox cb_fortress_archer_upgrade;
        private CheckBox cb_fortress_soldier_upgrade;
        private GroupBox gb_fortressgems;
        private CheckBox cb_fortress_searchgem;
        private GroupBox gp_fortressbuildings;
        private CheckBox cb_fortress_ignoreUnitBuildings;
        private CheckBox cb_fortress_preferGroupBonus;
        private CheckBox cb_fortress_upgradeBuildings;
        private GroupBox gp_fortressunits;
        private CheckBox cb_fortress_magican;
        private CheckBox cb_fortress_archer;
        private CheckBox cb_fortress_soldier;
        private GroupBox gp_fortressres;
        private GroupBox groupBox21;
        private DateTimePicker dt_gatherstop_from;
        private DateTimePicker dt_gatherstop_until;
        private CheckBox cb_fortress_gatwood;
        private Label lbl_gatherstop_FromUntil;
        private CheckBox cb_fortress_gatstone;
        private CheckBox cb_fortress_gatexp;
        private DateTimePicker dt_FortressRes;
        private CheckBox cb_activate_fortressgat;
        private CheckBox cb_fortress_searchgem_longguard;
        private PictureBox pb_help_UWFavAttacks;
        private ToolTip toolTip1;
        private DateTimePicker dt_skip_search;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label label1;
        private CheckBox cb_fortress_searchgem_enableskip;
        private CheckBox cb_fortress_gather_event_aware;

        /// <summary>
        /// Runs whenever the Enabled binding formats cb_activate_fortressgat.Checked, both when the
        /// binding is added and on each change. It leaves e.Value untouched, so Enabled still
        /// mirrors Checked, and the handler only adds a side effect on the picker.
        /// </summary>
        private void CbBindInversed_Format(object sender, ConvertEventArgs e)
        {
            if (!cb_activate_fortressgat.Checked)
            {
                // Today plus a zero TimeSpan is today at 00:00, so an unchecked gather option
                // shows a time of day of zero.
                dt_FortressRes.Value = DateTime.Today + new TimeSpan(0);
            }
        }

        /// <summary>
        /// Works like CbBindInversed_Format, but for the gem-search skip checkbox and its picker.
        /// </summary>
        private void SearchBindInversed_Format(object sender, ConvertEventArgs e)
        {
            if (!cb_fortress_searchgem_enableskip.Checked)
            {
                dt_skip_search.Value = DateTime.Today + new TimeSpan(0);
            }
        }

        public override string CategoryName
        {
            get
            {
                return Resources.setting_fortress;
            }
        }

        public override bool IsAdvanced
        {
            get
            {
                return false;
            }
        }

        public override int Index
        {
            get
            {
                return 5;
            }
        }

        public setting_fortress()
        {
            this.InitializeComponent();

            // This registration and the next both target the GatherFortressItems setting. This one
            // ties all three resource values to the single master checkbox, and the next gives
            // each value its own checkbox.
            this.RegisterInput(
                new Dictionary<Enum, CheckBox>()
                    {
                        { FortressResourceType.Wood, this.cb_activate_fortressgat },
                        { FortressResourceType.Stone, this.cb_activate_fortressgat },
                        { FortressResourceType.Experience, this.cb_activate_fortressgat }
                    },
                GetSetting<FortressResourceType>(a => a.GatherFortressItems));
            this.RegisterInput(
                new Dictionary<Enum, CheckBox>()
                    {
                        { FortressResourceType.Wood, this.cb_fortress_gatwood },
                        { FortressResourceType.Stone, this.cb_fortress_gatstone },
                        { FortressResourceType.Experience, this.cb_fortress_gatexp }
                    },
                GetSetting<FortressResourceType>(a => a.GatherFortressItems));
            // The pickers edit TimeSpan settings. InitializeComponent gives them time-only Format
            // with ShowUpDown, so only the time of day is editable.
            this.RegisterInput(this.dt_FortressRes, GetSetting<TimeSpan>(a => a.GatherFortressTime));
            this.RegisterInput(this.dt_gatherstop_from, GetSetting<TimeSpan>(a => a.GatherStopFrom));
            this.RegisterInput(this.dt_gatherstop_until, GetSetting<TimeSpan>(a => a.GatherStopUntil));
            this.RegisterInput(this.cb_fortress_magican, GetSetting<bool>(a => a.BuildFortressMagicians), false);
            this.RegisterInput(this.cb_fortress_archer, GetSetting<bool>(a => a.BuildFortressArcher), false);
            this.RegisterInput(this.cb_fortress_soldier, GetSetting<bool>(a => a.BuildFortressSoldier), false);
            this.RegisterInput(
                this.cb_fortress_upgradeBuildings, GetSetting<bool>(a => a.UpgradeFortressBuilding), false);
            this.RegisterInput(
                this.cb_fortress_preferGroupBonus, GetSetting<bool>(a => a.PreferBuildingGroupBonus), false);
            this.RegisterInput(
                this.cb_fortress_ignoreUnitBuildings, GetSetting<bool>(a => a.IgnoreUnitBuildings), false);
            this.RegisterInput(this.cb_fortress_searchgem, GetSetting<bool>(a => a.FortressSearchGems), false);
            this.RegisterInput(
                this.cb_fortress_searchgem_longguard, GetSetting<bool>(a => a.FortressSearchGemsLongGuard), false);
            this.RegisterInput(
                this.cb_fortress_searchgem_enableskip, GetSetting<bool>(a => a.FortressSearchGemsEnableSkip), false);
            this.RegisterInput(this.dt_skip_search, GetSetting<TimeSpan>(a => a.FortressSearchGemsSkipAtTime));
            this.RegisterInput(
                this.cb_fortress_soldier_upgrade, GetSetting<bool>(a => a.UpgradeFortressSoldier), false);
            this.RegisterInput(
                this.cb_fortress_archer_upgrade, GetSetting<bool>(a => a.UpgradeFortressArcher), false);
            this.RegisterInput(
                this.cb_fortress_mages_upgrade, GetSetting<bool>(a => a.UpgradeFortressMagician), false);
            this.RegisterInput(
                this.cb_fortress_gather_event_aware, GetSetting<bool>(a => a.FortressGatherEventAware), false);
            // The string names the checkbox property that is watched. groupBox21 holds the
            // per-resource checkboxes and the gather-stop time range, so all of it depends on the
            // master gather checkbox.
            ConditionallyAvailable(this.groupBox21, this.cb_activate_fortressgat, "Checked");
            ConditionallyAvailable(
                this.cb_fortress_ignoreUnitBuildings, this.cb_fortress_upgradeBuildings, "Checked");
            ConditionallyAvailable(
                this.cb_fortress_preferGroupBonus, this.cb_fortress_upgradeBuildings, "Checked");
            // Binding Enabled to Checked with formatting enabled raises the Format event, which
            // lets CbBindInversed_Format reset dt_FortressRes whenever gathering is switched off.
            Binding tb = new Binding("Enabled", this.cb_activate_fortressgat, "Checked", true);
            tb.Format += this.CbBindInversed_Format;
            this.dt_FortressRes.DataBindings.Add(tb);
            // The same pattern keeps dt_skip_search enabled only while skipping is checked and
            // zeroes it otherwise.
            Binding b = new Binding("Enabled", this.cb_fortress_searchgem_enableskip, "Checked", true);
            b.Format += this.SearchBindInversed_Format;
            this.dt_skip_search.DataBindings.Add(b);
            // These checkboxes sit inside groupBox21, which already depends on the same checkbox,
            // so each of them is also tied to it directly.
            ConditionallyAvailable(this.cb_fortress_gatstone, this.cb_activate_fortressgat, "Checked");
            ConditionallyAvailable(this.cb_fortress_gatwood, this.cb_activate_fortressgat, "Checked");
            ConditionallyAvailable(this.cb_fortress_gatexp, this.cb_activate_fortressgat, "Checked");
            ConditionallyAvailable(
                this.cb_fortress_searchgem_longguard, this.cb_fortress_searchgem, "Checked");
        }

        /// <summary>
        /// Only the components container, which owns toolTip1, is released here, and only when
        /// disposing is true. The other controls go through base.Dispose.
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
        /// Creates the controls, suspends layout while nesting them and applying localized
        /// resources from the resource manager, then resumes layout. LayoutSkipSearchRow must come
        /// last because it measures text and sizes that ApplyResources has set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(setting_fortress));
            this.groupBox11 = new GroupBox();
            this.cb_fortress_mages_upgrade = new CheckBox();
            this.cb_fortress_archer_upgrade = new CheckBox();
            this.cb_fortress_soldier_upgrade = new CheckBox();
            this.gb_fortressgems = new GroupBox();
            this.dt_skip_search = new DateTimePicker();
            this.cb_fortress_searchgem_enableskip = new CheckBox();
            this.pb_help_UWFavAttacks = new PictureBox();
            this.cb_fortress_searchgem_longguard = new CheckBox();
            this.cb_fortress_searchgem = new CheckBox();
            this.gp_fortressbuildings = new GroupBox();
            this.cb_fortress_ignoreUnitBuildings = new CheckBox();
            this.cb_fortress_preferGroupBonus = new CheckBox();
            this.cb_fortress_upgradeBuildings = new CheckBox();
            this.gp_fortressunits = new GroupBox();
            this.cb_fortress_magican = new CheckBox();
            this.cb_fortress_archer = new CheckBox();
            this.cb_fortress_soldier = new CheckBox();
            this.gp_fortressres = new GroupBox();
            this.flowLayoutPanel2 = new FlowLayoutPanel();
            this.cb_activate_fortressgat = new CheckBox();
            this.dt_FortressRes = new DateTimePicker();
            this.groupBox21 = new GroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.lbl_gatherstop_FromUntil = new Label();
            this.dt_gatherstop_from = new DateTimePicker();
            this.label1 = new Label();
            this.dt_gatherstop_until = new DateTimePicker();
            this.cb_fortress_gatwood = new CheckBox();
            this.cb_fortress_gatstone = new CheckBox();
            this.cb_fortress_gatexp = new CheckBox();
            this.cb_fortress_gather_event_aware = new CheckBox();
            this.toolTip1 = new ToolTip(this.components);
            this.groupBox11.SuspendLayout();
            this.gb_fortressgems.SuspendLayout();
            ((ISupportInitialize)this.pb_help_UWFavAttacks).BeginInit();
            this.gp_fortressbuildings.SuspendLayout();
            this.gp_fortressunits.SuspendLayout();
            this.gp_fortressres.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            // groupBox11
            this.groupBox11.Controls.Add(this.cb_fortress_mages_upgrade);
            this.groupBox11.Controls.Add(this.cb_fortress_archer_upgrade);
            this.groupBox11.Controls.Add(this.cb_fortress_soldier_upgrade);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;

            // cb_fortress_mages_upgrade
            resources.ApplyResources(this.cb_fortress_mages_upgrade, "cb_fortress_mages_upgrade");
            this.cb_fortress_mages_upgrade.Name = "cb_fortress_mages_upgrade";
            this.cb_fortress_mages_upgrade.UseVisualStyleBackColor = true;

            // cb_fortress_archer_upgrade
            resources.ApplyResources(this.cb_fortress_archer_upgrade, "cb_fortress_archer_upgrade");
            this.cb_fortress_archer_upgrade.Name = "cb_fortress_archer_upgrade";
            this.cb_fortress_archer_upgrade.UseVisualStyleBackColor = true;

            // cb_fortress_soldier_upgrade
            resources.ApplyResources(this.cb_fortress_soldier_upgrade, "cb_fortress_soldier_upgrade");
            this.cb_fortress_soldier_upgrade.Name = "cb_fortress_soldier_upgrade";
            this.cb_fortress_soldier_upgrade.UseVisualStyleBackColor = true;

            // gb_fortressgems
            this.gb_fortressgems.Controls.Add(this.dt_skip_search);
            this.gb_fortressgems.Controls.Add(this.cb_fortress_searchgem_enableskip);
            this.gb_fortressgems.Controls.Add(this.pb_help_UWFavAttacks);
            this.gb_fortressgems.Controls.Add(this.cb_fortress_searchgem_longguard);
            this.gb_fortressgems.Controls.Add(this.cb_fortress_searchgem);
            resources.ApplyResources(this.gb_fortressgems, "gb_fortressgems");
            this.gb_fortressgems.Name = "gb_fortressgems";
            this.gb_fortressgems.TabStop = false;

            // dt_skip_search
            this.dt_skip_search.Format = DateTimePickerFormat.Time;
            resources.ApplyResources(this.dt_skip_search, "dt_skip_search");
            this.dt_skip_search.Name = "dt_skip_search";
            this.dt_skip_search.ShowUpDown = true;
            this.dt_skip_search.Value = new DateTime(2013, 9, 8, 0, 0, 0, 0);

            // cb_fortress_searchgem_enableskip
            resources.ApplyResources(this.cb_fortress_searchgem_enableskip, "cb_fortress_searchgem_enableskip");
            this.cb_fortress_searchgem_enableskip.Name = "cb_fortress_searchgem_enableskip";
            this.cb_fortress_searchgem_enableskip.UseVisualStyleBackColor = true;

            // pb_help_UWFavAttacks
            this.pb_help_UWFavAttacks.Image = Resources.help_16_16;
            resources.ApplyResources(this.pb_help_UWFavAttacks, "pb_help_UWFavAttacks");
            this.pb_help_UWFavAttacks.Name = "pb_help_UWFavAttacks";
            this.pb_help_UWFavAttacks.TabStop = false;
            this.toolTip1.SetToolTip(this.pb_help_UWFavAttacks, resources.GetString("pb_help_UWFavAttacks.ToolTip"));

            // cb_fortress_searchgem_longguard
            resources.ApplyResources(this.cb_fortress_searchgem_longguard, "cb_fortress_searchgem_longguard");
            this.cb_fortress_searchgem_longguard.Name = "cb_fortress_searchgem_longguard";
            this.cb_fortress_searchgem_longguard.UseVisualStyleBackColor = true;

            // cb_fortress_searchgem
            resources.ApplyResources(this.cb_fortress_searchgem, "cb_fortress_searchgem");
            this.cb_fortress_searchgem.Name = "cb_fortress_searchgem";
            this.cb_fortress_searchgem.UseVisualStyleBackColor = true;

            // gp_fortressbuildings
            this.gp_fortressbuildings.Controls.Add(this.cb_fortress_ignoreUnitBuildings);
            this.gp_fortressbuildings.Controls.Add(this.cb_fortress_preferGroupBonus);
            this.gp_fortressbuildings.Controls.Add(this.cb_fortress_upgradeBuildings);
            resources.ApplyResources(this.gp_fortressbuildings, "gp_fortressbuildings");
            this.gp_fortressbuildings.Name = "gp_fortressbuildings";
            this.gp_fortressbuildings.TabStop = false;

            // cb_fortress_ignoreUnitBuildings
            resources.ApplyResources(this.cb_fortress_ignoreUnitBuildings, "cb_fortress_ignoreUnitBuildings");
            this.cb_fortress_ignoreUnitBuildings.Name = "cb_fortress_ignoreUnitBuildings";
            this.cb_fortress_ignoreUnitBuildings.UseVisualStyleBackColor = true;

            // cb_fortress_preferGroupBonus
            resources.ApplyResources(this.cb_fortress_preferGroupBonus, "cb_fortress_preferGroupBonus");
            this.cb_fortress_preferGroupBonus.Name = "cb_fortress_preferGroupBonus";
            this.cb_fortress_preferGroupBonus.UseVisualStyleBackColor = true;

            // cb_fortress_upgradeBuildings
            resources.ApplyResources(this.cb_fortress_upgradeBuildings, "cb_fortress_upgradeBuildings");
            this.cb_fortress_upgradeBuildings.Name = "cb_fortress_upgradeBuildings";
            this.cb_fortress_upgradeBuildings.UseVisualStyleBackColor = true;

            // gp_fortressunits
            this.gp_fortressunits.Controls.Add(this.cb_fortress_magican);
            this.gp_fortressunits.Controls.Add(this.cb_fortress_archer);
            this.gp_fortressunits.Controls.Add(this.cb_fortress_soldier);
            resources.ApplyResources(this.gp_fortressunits, "gp_fortressunits");
            this.gp_fortressunits.Name = "gp_fortressunits";
            this.gp_fortressunits.TabStop = false;

            // cb_fortress_magican
            resources.ApplyResources(this.cb_fortress_magican, "cb_fortress_magican");
            this.cb_fortress_magican.Name = "cb_fortress_magican";
            this.cb_fortress_magican.UseVisualStyleBackColor = true;

            // cb_fortress_archer
            resources.ApplyResources(this.cb_fortress_archer, "cb_fortress_archer");
            this.cb_fortress_archer.Name = "cb_fortress_archer";
            this.cb_fortress_archer.UseVisualStyleBackColor = true;

            // cb_fortress_soldier
            resources.ApplyResources(this.cb_fortress_soldier, "cb_fortress_soldier");
            this.cb_fortress_soldier.Name = "cb_fortress_soldier";
            this.cb_fortress_soldier.UseVisualStyleBackColor = true;

            // gp_fortressres
            this.gp_fortressres.Controls.Add(this.cb_fortress_gather_event_aware);
            this.gp_fortressres.Controls.Add(this.flowLayoutPanel2);
            this.gp_fortressres.Controls.Add(this.groupBox21);
            resources.ApplyResources(this.gp_fortressres, "gp_fortressres");
            this.gp_fortressres.Name = "gp_fortressres";
            this.gp_fortressres.TabStop = false;

            // flowLayoutPanel2
            this.flowLayoutPanel2.Controls.Add(this.cb_activate_fortressgat);
            this.flowLayoutPanel2.Controls.Add(this.dt_FortressRes);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";

            // cb_activate_fortressgat
            resources.ApplyResources(this.cb_activate_fortressgat, "cb_activate_fortressgat");
            this.cb_activate_fortressgat.Name = "cb_activate_fortressgat";
            this.cb_activate_fortressgat.UseVisualStyleBackColor = true;

            // dt_FortressRes
            this.dt_FortressRes.Format = DateTimePickerFormat.Time;
            resources.ApplyResources(this.dt_FortressRes, "dt_FortressRes");
            this.dt_FortressRes.Name = "dt_FortressRes";
            this.dt_FortressRes.ShowUpDown = true;
            this.dt_FortressRes.Value = new DateTime(2013, 9, 8, 0, 0, 0, 0);

            // groupBox21
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.Controls.Add(this.flowLayoutPanel1);
            this.groupBox21.Controls.Add(this.cb_fortress_gatwood);
            this.groupBox21.Controls.Add(this.cb_fortress_gatstone);
            this.groupBox21.Controls.Add(this.cb_fortress_gatexp);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;

            // flowLayoutPanel1
            this.flowLayoutPanel1.Controls.Add(this.lbl_gatherstop_FromUntil);
            this.flowLayoutPanel1.Controls.Add(this.dt_gatherstop_from);
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.dt_gatherstop_until);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";

            // lbl_gatherstop_FromUntil
            resources.ApplyResources(this.lbl_gatherstop_FromUntil, "lbl_gatherstop_FromUntil");
            this.lbl_gatherstop_FromUntil.Name = "lbl_gatherstop_FromUntil";
            this.lbl_gatherstop_FromUntil.Click += new EventHandler(this.lbl_gatherstop_FromUntil_Click);

            // dt_gatherstop_from
            resources.ApplyResources(this.dt_gatherstop_from, "dt_gatherstop_from");
            this.dt_gatherstop_from.Format = DateTimePickerFormat.Time;
            this.dt_gatherstop_from.Name = "dt_gatherstop_from";
            this.dt_gatherstop_from.ShowUpDown = true;
            this.dt_gatherstop_from.Value = new DateTime(2013, 9, 8, 0, 0, 0, 0);

            // label1
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";

            // dt_gatherstop_until
            resources.ApplyResources(this.dt_gatherstop_until, "dt_gatherstop_until");
            this.dt_gatherstop_until.Format = DateTimePickerFormat.Time;
            this.dt_gatherstop_until.Name = "dt_gatherstop_until";
            this.dt_gatherstop_until.ShowUpDown = true;
            this.dt_gatherstop_until.Value = new DateTime(2013, 9, 8, 0, 0, 0, 0);

            // cb_fortress_gatwood
            resources.ApplyResources(this.cb_fortress_gatwood, "cb_fortress_gatwood");
            this.cb_fortress_gatwood.Name = "cb_fortress_gatwood";
            this.cb_fortress_gatwood.UseVisualStyleBackColor = true;

            // cb_fortress_gatstone
            resources.ApplyResources(this.cb_fortress_gatstone, "cb_fortress_gatstone");
            this.cb_fortress_gatstone.Name = "cb_fortress_gatstone";
            this.cb_fortress_gatstone.UseVisualStyleBackColor = true;

            // cb_fortress_gatexp
            resources.ApplyResources(this.cb_fortress_gatexp, "cb_fortress_gatexp");
            this.cb_fortress_gatexp.Name = "cb_fortress_gatexp";
            this.cb_fortress_gatexp.UseVisualStyleBackColor = true;

            // cb_fortress_gather_event_aware
            resources.ApplyResources(this.cb_fortress_gather_event_aware, "cb_fortress_gather_event_aware");
            this.cb_fortress_gather_event_aware.Name = "cb_fortress_gather_event_aware";
            this.cb_fortress_gather_event_aware.UseVisualStyleBackColor = true;

            // setting_fortress
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.gb_fortressgems);
            this.Controls.Add(this.gp_fortressbuildings);
            this.Controls.Add(this.gp_fortressunits);
            this.Controls.Add(this.gp_fortressres);
            this.Name = "setting_fortress";
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.gb_fortressgems.ResumeLayout(false);
            this.gb_fortressgems.PerformLayout();
            ((ISupportInitialize)this.pb_help_UWFavAttacks).EndInit();
            this.gp_fortressbuildings.ResumeLayout(false);
            this.gp_fortressbuildings.PerformLayout();
            this.gp_fortressunits.ResumeLayout(false);
            this.gp_fortressunits.PerformLayout();
            this.gp_fortressres.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.LayoutSkipSearchRow();
        }

        /// <summary>
        /// The localized checkbox text may contain a double space marking where the picker goes.
        /// For the text "Skip at  daily", the checkbox keeps "Skip at", the picker goes right after
        /// it, and a new label shows "daily" after the picker. With no double space the picker is
        /// only moved, and no label is made.
        /// </summary>
        private void LayoutSkipSearchRow()
        {
            string text = this.cb_fortress_searchgem_enableskip.Text;
            // This is an ordinal search for the first two consecutive spaces. Later double spaces
            // stay in the suffix.
            int splitIndex = text.IndexOf("  ", StringComparison.Ordinal);
            if (splitIndex >= 0)
            {
                this.cb_fortress_searchgem_enableskip.Text = text.Substring(0, splitIndex);
            }

            // PreferredSize gives the width the shortened text needs. For example, Left 10 and
            // width 120 put the picker at 136, leaving a 6-pixel gap.
            this.dt_skip_search.Left = this.cb_fortress_searchgem_enableskip.Left
                                       + this.cb_fortress_searchgem_enableskip.PreferredSize.Width + 6;
            if (splitIndex < 0)
            {
                return;
            }

            // TrimStart drops the leading spaces of the suffix, so "  daily" becomes "daily".
            // AutoSize lets PreferredSize report the real text height.
            Label suffixLabel = new Label { AutoSize = true, Text = text.Substring(splitIndex).TrimStart() };
            // The label is added to gb_fortressgems, so its Left and Top share the group box
            // coordinates of the checkbox and picker.
            this.gb_fortressgems.Controls.Add(suffixLabel);
            suffixLabel.Left = this.dt_skip_search.Right + 6;
            // Centers the label on the checkbox. With a checkbox height of 24 and a label height
            // of 13, the integer division gives an offset of 5 pixels.
            suffixLabel.Top = this.cb_fortress_searchgem_enableskip.Top
                              + ((this.cb_fortress_searchgem_enableskip.Height - suffixLabel.PreferredSize.Height) / 2);
        }

        /// <summary>
        /// Wired to the label's Click event in InitializeComponent, but it has an empty body, so
        /// clicking the label does nothing.
        /// </summary>
        private void lbl_gatherstop_FromUntil_Click(object sender, EventArgs e)
        {
        }
    }
}
