namespace TorleLix.GUI.SettingsFormParts
{
    partial class setting_city
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setting_city));
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cb_buyNextLowerIfNecessary = new System.Windows.Forms.CheckBox();
            this.cb_excludemount_savin_mushrooms = new System.Windows.Forms.CheckBox();
            this.cb_excludemount_saving_gold = new System.Windows.Forms.CheckBox();
            this.cbx_buy_selected_mount = new System.Windows.Forms.ComboBox();
            this.cb_buy_mount = new System.Windows.Forms.CheckBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.cb_luckyturn_mushroom = new System.Windows.Forms.CheckBox();
            this.num_luckycoinstokeep = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.num_MaxLuckyTurnsPerDay = new System.Windows.Forms.NumericUpDown();
            this.cb_enable_luckyturn = new System.Windows.Forms.CheckBox();
            this.Stadtwache = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.cb_cityguard_waitarena = new System.Windows.Forms.CheckBox();
            this.dt_cityguard_max_time = new System.Windows.Forms.DateTimePicker();
            this.dt_cityguard_min_time = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.num_cityguard_hours = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cb_enable_cityguard = new System.Windows.Forms.CheckBox();
            this.cb_cityguard_event_aware = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.hlp_hellevator_keep_keycards = new System.Windows.Forms.PictureBox();
            this.hlp_hellevator_min_keycards = new System.Windows.Forms.PictureBox();
            this.hlp_calendar_collect = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.num_hellevator_keep_keycards = new System.Windows.Forms.NumericUpDown();
            this.num_hellevator_min_keycards = new System.Windows.Forms.NumericUpDown();
            this.lbl_hellevator_min_keycards = new System.Windows.Forms.Label();
            this.lbl_hellevator_keep_keycards = new System.Windows.Forms.Label();
            this.cb_hellevator_activate = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbl_calendar = new System.Windows.Forms.Label();
            this.cbx_calendar_select = new System.Windows.Forms.ComboBox();
            this.lbl_calendar2 = new System.Windows.Forms.Label();
            this.cb_rewards_tasks_collect = new System.Windows.Forms.CheckBox();
            this.cb_rewards_mail_collect = new System.Windows.Forms.CheckBox();
            this.cb_rewards_advent_collect = new System.Windows.Forms.CheckBox();
            this.groupBox9.SuspendLayout();
            this.groupBox22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_luckycoinstokeep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_MaxLuckyTurnsPerDay)).BeginInit();
            this.Stadtwache.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_cityguard_hours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlp_hellevator_keep_keycards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlp_hellevator_min_keycards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlp_calendar_collect)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_hellevator_keep_keycards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_hellevator_min_keycards)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.cb_buyNextLowerIfNecessary);
            this.groupBox9.Controls.Add(this.cb_excludemount_savin_mushrooms);
            this.groupBox9.Controls.Add(this.cb_excludemount_saving_gold);
            this.groupBox9.Controls.Add(this.cbx_buy_selected_mount);
            this.groupBox9.Controls.Add(this.cb_buy_mount);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // cb_buyNextLowerIfNecessary
            // 
            resources.ApplyResources(this.cb_buyNextLowerIfNecessary, "cb_buyNextLowerIfNecessary");
            this.cb_buyNextLowerIfNecessary.Name = "cb_buyNextLowerIfNecessary";
            this.cb_buyNextLowerIfNecessary.UseVisualStyleBackColor = true;
            // 
            // cb_excludemount_savin_mushrooms
            // 
            resources.ApplyResources(this.cb_excludemount_savin_mushrooms, "cb_excludemount_savin_mushrooms");
            this.cb_excludemount_savin_mushrooms.Name = "cb_excludemount_savin_mushrooms";
            this.cb_excludemount_savin_mushrooms.UseVisualStyleBackColor = true;
            // 
            // cb_excludemount_saving_gold
            // 
            resources.ApplyResources(this.cb_excludemount_saving_gold, "cb_excludemount_saving_gold");
            this.cb_excludemount_saving_gold.Name = "cb_excludemount_saving_gold";
            this.cb_excludemount_saving_gold.UseVisualStyleBackColor = true;
            // 
            // cbx_buy_selected_mount
            // 
            resources.ApplyResources(this.cbx_buy_selected_mount, "cbx_buy_selected_mount");
            this.cbx_buy_selected_mount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_buy_selected_mount.FormattingEnabled = true;
            this.cbx_buy_selected_mount.Name = "cbx_buy_selected_mount";
            // 
            // cb_buy_mount
            // 
            resources.ApplyResources(this.cb_buy_mount, "cb_buy_mount");
            this.cb_buy_mount.Name = "cb_buy_mount";
            this.cb_buy_mount.UseVisualStyleBackColor = true;
            // 
            // groupBox22
            // 
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Controls.Add(this.cb_luckyturn_mushroom);
            this.groupBox22.Controls.Add(this.num_luckycoinstokeep);
            this.groupBox22.Controls.Add(this.label30);
            this.groupBox22.Controls.Add(this.label31);
            this.groupBox22.Controls.Add(this.label10);
            this.groupBox22.Controls.Add(this.num_MaxLuckyTurnsPerDay);
            this.groupBox22.Controls.Add(this.cb_enable_luckyturn);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            // 
            // cb_luckyturn_mushroom
            // 
            resources.ApplyResources(this.cb_luckyturn_mushroom, "cb_luckyturn_mushroom");
            this.cb_luckyturn_mushroom.Name = "cb_luckyturn_mushroom";
            this.cb_luckyturn_mushroom.UseVisualStyleBackColor = true;
            // 
            // num_luckycoinstokeep
            // 
            resources.ApplyResources(this.num_luckycoinstokeep, "num_luckycoinstokeep");
            this.num_luckycoinstokeep.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.num_luckycoinstokeep.Name = "num_luckycoinstokeep";
            this.num_luckycoinstokeep.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // num_MaxLuckyTurnsPerDay
            // 
            resources.ApplyResources(this.num_MaxLuckyTurnsPerDay, "num_MaxLuckyTurnsPerDay");
            this.num_MaxLuckyTurnsPerDay.Name = "num_MaxLuckyTurnsPerDay";
            this.num_MaxLuckyTurnsPerDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cb_enable_luckyturn
            // 
            resources.ApplyResources(this.cb_enable_luckyturn, "cb_enable_luckyturn");
            this.cb_enable_luckyturn.Name = "cb_enable_luckyturn";
            this.cb_enable_luckyturn.UseVisualStyleBackColor = true;
            // 
            // Stadtwache
            // 
            this.Stadtwache.Controls.Add(this.cb_cityguard_event_aware);
            this.Stadtwache.Controls.Add(this.pictureBox3);
            this.Stadtwache.Controls.Add(this.cb_cityguard_waitarena);
            this.Stadtwache.Controls.Add(this.dt_cityguard_max_time);
            this.Stadtwache.Controls.Add(this.dt_cityguard_min_time);
            this.Stadtwache.Controls.Add(this.label16);
            this.Stadtwache.Controls.Add(this.num_cityguard_hours);
            this.Stadtwache.Controls.Add(this.label15);
            this.Stadtwache.Controls.Add(this.label14);
            this.Stadtwache.Controls.Add(this.label13);
            this.Stadtwache.Controls.Add(this.cb_enable_cityguard);
            resources.ApplyResources(this.Stadtwache, "Stadtwache");
            this.Stadtwache.Name = "Stadtwache";
            this.Stadtwache.TabStop = false;
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox3, resources.GetString("pictureBox3.ToolTip"));
            // 
            // cb_cityguard_waitarena
            // 
            resources.ApplyResources(this.cb_cityguard_waitarena, "cb_cityguard_waitarena");
            this.cb_cityguard_waitarena.Name = "cb_cityguard_waitarena";
            this.cb_cityguard_waitarena.UseVisualStyleBackColor = true;
            // 
            // dt_cityguard_max_time
            // 
            this.dt_cityguard_max_time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            resources.ApplyResources(this.dt_cityguard_max_time, "dt_cityguard_max_time");
            this.dt_cityguard_max_time.Name = "dt_cityguard_max_time";
            this.dt_cityguard_max_time.ShowUpDown = true;
            this.dt_cityguard_max_time.Value = new System.DateTime(2013, 9, 8, 23, 59, 59, 0);
            // 
            // dt_cityguard_min_time
            // 
            this.dt_cityguard_min_time.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            resources.ApplyResources(this.dt_cityguard_min_time, "dt_cityguard_min_time");
            this.dt_cityguard_min_time.Name = "dt_cityguard_min_time";
            this.dt_cityguard_min_time.ShowUpDown = true;
            this.dt_cityguard_min_time.Value = new System.DateTime(2013, 9, 8, 0, 0, 0, 0);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // num_cityguard_hours
            // 
            resources.ApplyResources(this.num_cityguard_hours, "num_cityguard_hours");
            this.num_cityguard_hours.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_cityguard_hours.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_cityguard_hours.Name = "num_cityguard_hours";
            this.num_cityguard_hours.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // cb_enable_cityguard
            // 
            resources.ApplyResources(this.cb_enable_cityguard, "cb_enable_cityguard");
            this.cb_enable_cityguard.Name = "cb_enable_cityguard";
            this.cb_enable_cityguard.UseVisualStyleBackColor = true;
            // 
            // cb_cityguard_event_aware
            // 
            resources.ApplyResources(this.cb_cityguard_event_aware, "cb_cityguard_event_aware");
            this.cb_cityguard_event_aware.Name = "cb_cityguard_event_aware";
            this.cb_cityguard_event_aware.UseVisualStyleBackColor = true;
            // 
            // hlp_hellevator_keep_keycards
            // 
            resources.ApplyResources(this.hlp_hellevator_keep_keycards, "hlp_hellevator_keep_keycards");
            this.hlp_hellevator_keep_keycards.Name = "hlp_hellevator_keep_keycards";
            this.hlp_hellevator_keep_keycards.TabStop = false;
            this.toolTip1.SetToolTip(this.hlp_hellevator_keep_keycards, resources.GetString("hlp_hellevator_keep_keycards.ToolTip"));
            // 
            // hlp_hellevator_min_keycards
            // 
            resources.ApplyResources(this.hlp_hellevator_min_keycards, "hlp_hellevator_min_keycards");
            this.hlp_hellevator_min_keycards.Name = "hlp_hellevator_min_keycards";
            this.hlp_hellevator_min_keycards.TabStop = false;
            this.toolTip1.SetToolTip(this.hlp_hellevator_min_keycards, resources.GetString("hlp_hellevator_min_keycards.ToolTip"));
            // 
            // hlp_calendar_collect
            // 
            resources.ApplyResources(this.hlp_calendar_collect, "hlp_calendar_collect");
            this.hlp_calendar_collect.Name = "hlp_calendar_collect";
            this.hlp_calendar_collect.TabStop = false;
            this.toolTip1.SetToolTip(this.hlp_calendar_collect, resources.GetString("hlp_calendar_collect.ToolTip"));
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.hlp_hellevator_min_keycards);
            this.groupBox1.Controls.Add(this.hlp_hellevator_keep_keycards);
            this.groupBox1.Controls.Add(this.num_hellevator_keep_keycards);
            this.groupBox1.Controls.Add(this.num_hellevator_min_keycards);
            this.groupBox1.Controls.Add(this.lbl_hellevator_min_keycards);
            this.groupBox1.Controls.Add(this.lbl_hellevator_keep_keycards);
            this.groupBox1.Controls.Add(this.cb_hellevator_activate);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // num_hellevator_keep_keycards
            // 
            resources.ApplyResources(this.num_hellevator_keep_keycards, "num_hellevator_keep_keycards");
            this.num_hellevator_keep_keycards.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.num_hellevator_keep_keycards.Name = "num_hellevator_keep_keycards";
            // 
            // num_hellevator_min_keycards
            // 
            resources.ApplyResources(this.num_hellevator_min_keycards, "num_hellevator_min_keycards");
            this.num_hellevator_min_keycards.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.num_hellevator_min_keycards.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_hellevator_min_keycards.Name = "num_hellevator_min_keycards";
            this.num_hellevator_min_keycards.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lbl_hellevator_min_keycards
            // 
            resources.ApplyResources(this.lbl_hellevator_min_keycards, "lbl_hellevator_min_keycards");
            this.lbl_hellevator_min_keycards.Name = "lbl_hellevator_min_keycards";
            // 
            // lbl_hellevator_keep_keycards
            // 
            resources.ApplyResources(this.lbl_hellevator_keep_keycards, "lbl_hellevator_keep_keycards");
            this.lbl_hellevator_keep_keycards.Name = "lbl_hellevator_keep_keycards";
            // 
            // cb_hellevator_activate
            // 
            resources.ApplyResources(this.cb_hellevator_activate, "cb_hellevator_activate");
            this.cb_hellevator_activate.Name = "cb_hellevator_activate";
            this.cb_hellevator_activate.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.cb_rewards_advent_collect);
            this.groupBox2.Controls.Add(this.flowLayoutPanel1);
            this.groupBox2.Controls.Add(this.cb_rewards_tasks_collect);
            this.groupBox2.Controls.Add(this.cb_rewards_mail_collect);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.lbl_calendar);
            this.flowLayoutPanel1.Controls.Add(this.cbx_calendar_select);
            this.flowLayoutPanel1.Controls.Add(this.lbl_calendar2);
            this.flowLayoutPanel1.Controls.Add(this.hlp_calendar_collect);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // lbl_calendar
            // 
            resources.ApplyResources(this.lbl_calendar, "lbl_calendar");
            this.lbl_calendar.Name = "lbl_calendar";
            // 
            // cbx_calendar_select
            // 
            resources.ApplyResources(this.cbx_calendar_select, "cbx_calendar_select");
            this.cbx_calendar_select.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_calendar_select.FormattingEnabled = true;
            this.cbx_calendar_select.Name = "cbx_calendar_select";
            // 
            // lbl_calendar2
            // 
            resources.ApplyResources(this.lbl_calendar2, "lbl_calendar2");
            this.lbl_calendar2.Name = "lbl_calendar2";
            // 
            // cb_rewards_tasks_collect
            // 
            resources.ApplyResources(this.cb_rewards_tasks_collect, "cb_rewards_tasks_collect");
            this.cb_rewards_tasks_collect.Name = "cb_rewards_tasks_collect";
            this.cb_rewards_tasks_collect.UseVisualStyleBackColor = true;
            // 
            // cb_rewards_mail_collect
            // 
            resources.ApplyResources(this.cb_rewards_mail_collect, "cb_rewards_mail_collect");
            this.cb_rewards_mail_collect.Name = "cb_rewards_mail_collect";
            this.cb_rewards_mail_collect.UseVisualStyleBackColor = true;
            // 
            // cb_rewards_advent_collect
            // 
            resources.ApplyResources(this.cb_rewards_advent_collect, "cb_rewards_advent_collect");
            this.cb_rewards_advent_collect.Name = "cb_rewards_advent_collect";
            this.cb_rewards_advent_collect.UseVisualStyleBackColor = true;
            // 
            // setting_city
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox22);
            this.Controls.Add(this.Stadtwache);
            this.Name = "setting_city";
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_luckycoinstokeep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_MaxLuckyTurnsPerDay)).EndInit();
            this.Stadtwache.ResumeLayout(false);
            this.Stadtwache.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_cityguard_hours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlp_hellevator_keep_keycards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlp_hellevator_min_keycards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hlp_calendar_collect)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_hellevator_keep_keycards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_hellevator_min_keycards)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox cb_excludemount_savin_mushrooms;
        private System.Windows.Forms.CheckBox cb_excludemount_saving_gold;
        private System.Windows.Forms.ComboBox cbx_buy_selected_mount;
        private System.Windows.Forms.CheckBox cb_buy_mount;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.CheckBox cb_luckyturn_mushroom;
        private System.Windows.Forms.NumericUpDown num_luckycoinstokeep;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown num_MaxLuckyTurnsPerDay;
        private System.Windows.Forms.CheckBox cb_enable_luckyturn;
        private System.Windows.Forms.GroupBox Stadtwache;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.CheckBox cb_cityguard_waitarena;
        private System.Windows.Forms.DateTimePicker dt_cityguard_max_time;
        private System.Windows.Forms.DateTimePicker dt_cityguard_min_time;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.NumericUpDown num_cityguard_hours;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox cb_enable_cityguard;
        private System.Windows.Forms.CheckBox cb_cityguard_event_aware;
        private System.Windows.Forms.CheckBox cb_buyNextLowerIfNecessary;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown num_hellevator_min_keycards;
        private System.Windows.Forms.Label lbl_hellevator_min_keycards;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cb_rewards_mail_collect;
        private System.Windows.Forms.CheckBox cb_rewards_tasks_collect;
        private System.Windows.Forms.NumericUpDown num_hellevator_keep_keycards;
        private System.Windows.Forms.Label lbl_hellevator_keep_keycards;
        private System.Windows.Forms.PictureBox hlp_hellevator_min_keycards;
        private System.Windows.Forms.PictureBox hlp_hellevator_keep_keycards;
        private System.Windows.Forms.ComboBox cbx_calendar_select;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lbl_calendar;
        private System.Windows.Forms.Label lbl_calendar2;
        private System.Windows.Forms.PictureBox hlp_calendar_collect;
        private System.Windows.Forms.CheckBox cb_rewards_advent_collect;
        private System.Windows.Forms.CheckBox cb_hellevator_activate;
    }
}
