namespace TorleLix.GUI.SettingsFormParts
{
    partial class setting_traderPotion
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setting_traderPotion));
            this.gb_trader_bottles = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnl_use_potion = new System.Windows.Forms.Panel();
            this.cb_use_mainBottles = new System.Windows.Forms.CheckBox();
            this.pb_help_am_MinMaxBuildingDelay = new System.Windows.Forms.PictureBox();
            this.cb_use_wingBottles = new System.Windows.Forms.CheckBox();
            this.cb_use_constBottles = new System.Windows.Forms.CheckBox();
            this.cb_use_luckBottles = new System.Windows.Forms.CheckBox();
            this.cb_use_bottles = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnl_buy_potions = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_buy_bottles_fl_mush = new System.Windows.Forms.CheckBox();
            this.cb_buy_bottles_const = new System.Windows.Forms.CheckBox();
            this.cb_buy_bottles_k = new System.Windows.Forms.CheckBox();
            this.cb_buy_bottles_luck = new System.Windows.Forms.CheckBox();
            this.cb_buy_bottles_m = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_buy_bottles_fl = new System.Windows.Forms.CheckBox();
            this.cb_buy_bottles_xxl = new System.Windows.Forms.CheckBox();
            this.cb_buy_bottles_main = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.num_MaxGold = new System.Windows.Forms.NumericUpDown();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label27 = new System.Windows.Forms.Label();
            this.num_buy_mushrooms_to_browse = new System.Windows.Forms.NumericUpDown();
            this.label28 = new System.Windows.Forms.Label();
            this.cb_buy_potions = new System.Windows.Forms.CheckBox();
            this.cb_BuyNotUsefulItems = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.gb_trader_bottles.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnl_use_potion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_help_am_MinMaxBuildingDelay)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.pnl_buy_potions.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_MaxGold)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_buy_mushrooms_to_browse)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_trader_bottles
            // 
            this.gb_trader_bottles.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.gb_trader_bottles, "gb_trader_bottles");
            this.gb_trader_bottles.Name = "gb_trader_bottles";
            this.gb_trader_bottles.TabStop = false;
            this.gb_trader_bottles.Enter += new System.EventHandler(this.gb_trader_bottles_Enter);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnl_use_potion);
            this.groupBox1.Controls.Add(this.cb_use_bottles);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // pnl_use_potion
            // 
            this.pnl_use_potion.Controls.Add(this.cb_use_mainBottles);
            this.pnl_use_potion.Controls.Add(this.pb_help_am_MinMaxBuildingDelay);
            this.pnl_use_potion.Controls.Add(this.cb_use_wingBottles);
            this.pnl_use_potion.Controls.Add(this.cb_use_constBottles);
            this.pnl_use_potion.Controls.Add(this.cb_use_luckBottles);
            resources.ApplyResources(this.pnl_use_potion, "pnl_use_potion");
            this.pnl_use_potion.Name = "pnl_use_potion";
            // 
            // cb_use_mainBottles
            // 
            resources.ApplyResources(this.cb_use_mainBottles, "cb_use_mainBottles");
            this.cb_use_mainBottles.Name = "cb_use_mainBottles";
            this.cb_use_mainBottles.Tag = "";
            this.cb_use_mainBottles.UseVisualStyleBackColor = true;
            // 
            // pb_help_am_MinMaxBuildingDelay
            // 
            this.pb_help_am_MinMaxBuildingDelay.Image = global::TorleLix.GUI.Properties.Resources.help_16_16;
            resources.ApplyResources(this.pb_help_am_MinMaxBuildingDelay, "pb_help_am_MinMaxBuildingDelay");
            this.pb_help_am_MinMaxBuildingDelay.Name = "pb_help_am_MinMaxBuildingDelay";
            this.pb_help_am_MinMaxBuildingDelay.TabStop = false;
            this.toolTip1.SetToolTip(this.pb_help_am_MinMaxBuildingDelay, resources.GetString("pb_help_am_MinMaxBuildingDelay.ToolTip"));
            // 
            // cb_use_wingBottles
            // 
            resources.ApplyResources(this.cb_use_wingBottles, "cb_use_wingBottles");
            this.cb_use_wingBottles.Name = "cb_use_wingBottles";
            this.cb_use_wingBottles.UseVisualStyleBackColor = true;
            // 
            // cb_use_constBottles
            // 
            resources.ApplyResources(this.cb_use_constBottles, "cb_use_constBottles");
            this.cb_use_constBottles.Name = "cb_use_constBottles";
            this.cb_use_constBottles.UseVisualStyleBackColor = true;
            // 
            // cb_use_luckBottles
            // 
            resources.ApplyResources(this.cb_use_luckBottles, "cb_use_luckBottles");
            this.cb_use_luckBottles.Name = "cb_use_luckBottles";
            this.cb_use_luckBottles.Tag = "";
            this.cb_use_luckBottles.UseVisualStyleBackColor = true;
            // 
            // cb_use_bottles
            // 
            resources.ApplyResources(this.cb_use_bottles, "cb_use_bottles");
            this.cb_use_bottles.Name = "cb_use_bottles";
            this.cb_use_bottles.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pnl_buy_potions);
            this.groupBox2.Controls.Add(this.flowLayoutPanel2);
            this.groupBox2.Controls.Add(this.flowLayoutPanel1);
            this.groupBox2.Controls.Add(this.cb_buy_potions);
            this.groupBox2.Controls.Add(this.cb_BuyNotUsefulItems);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // pnl_buy_potions
            // 
            this.pnl_buy_potions.Controls.Add(this.label1);
            this.pnl_buy_potions.Controls.Add(this.cb_buy_bottles_fl_mush);
            this.pnl_buy_potions.Controls.Add(this.cb_buy_bottles_const);
            this.pnl_buy_potions.Controls.Add(this.cb_buy_bottles_k);
            this.pnl_buy_potions.Controls.Add(this.cb_buy_bottles_luck);
            this.pnl_buy_potions.Controls.Add(this.cb_buy_bottles_m);
            this.pnl_buy_potions.Controls.Add(this.label2);
            this.pnl_buy_potions.Controls.Add(this.cb_buy_bottles_fl);
            this.pnl_buy_potions.Controls.Add(this.cb_buy_bottles_xxl);
            this.pnl_buy_potions.Controls.Add(this.cb_buy_bottles_main);
            resources.ApplyResources(this.pnl_buy_potions, "pnl_buy_potions");
            this.pnl_buy_potions.Name = "pnl_buy_potions";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cb_buy_bottles_fl_mush
            // 
            resources.ApplyResources(this.cb_buy_bottles_fl_mush, "cb_buy_bottles_fl_mush");
            this.cb_buy_bottles_fl_mush.Name = "cb_buy_bottles_fl_mush";
            this.cb_buy_bottles_fl_mush.UseVisualStyleBackColor = true;
            // 
            // cb_buy_bottles_const
            // 
            resources.ApplyResources(this.cb_buy_bottles_const, "cb_buy_bottles_const");
            this.cb_buy_bottles_const.Name = "cb_buy_bottles_const";
            this.cb_buy_bottles_const.UseVisualStyleBackColor = true;
            // 
            // cb_buy_bottles_k
            // 
            resources.ApplyResources(this.cb_buy_bottles_k, "cb_buy_bottles_k");
            this.cb_buy_bottles_k.Name = "cb_buy_bottles_k";
            this.cb_buy_bottles_k.UseVisualStyleBackColor = true;
            // 
            // cb_buy_bottles_luck
            // 
            resources.ApplyResources(this.cb_buy_bottles_luck, "cb_buy_bottles_luck");
            this.cb_buy_bottles_luck.Name = "cb_buy_bottles_luck";
            this.cb_buy_bottles_luck.UseVisualStyleBackColor = true;
            // 
            // cb_buy_bottles_m
            // 
            resources.ApplyResources(this.cb_buy_bottles_m, "cb_buy_bottles_m");
            this.cb_buy_bottles_m.Name = "cb_buy_bottles_m";
            this.cb_buy_bottles_m.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // cb_buy_bottles_fl
            // 
            resources.ApplyResources(this.cb_buy_bottles_fl, "cb_buy_bottles_fl");
            this.cb_buy_bottles_fl.Name = "cb_buy_bottles_fl";
            this.cb_buy_bottles_fl.UseVisualStyleBackColor = true;
            // 
            // cb_buy_bottles_xxl
            // 
            resources.ApplyResources(this.cb_buy_bottles_xxl, "cb_buy_bottles_xxl");
            this.cb_buy_bottles_xxl.Name = "cb_buy_bottles_xxl";
            this.cb_buy_bottles_xxl.UseVisualStyleBackColor = true;
            // 
            // cb_buy_bottles_main
            // 
            resources.ApplyResources(this.cb_buy_bottles_main, "cb_buy_bottles_main");
            this.cb_buy_bottles_main.Name = "cb_buy_bottles_main";
            this.cb_buy_bottles_main.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label8);
            this.flowLayoutPanel2.Controls.Add(this.num_MaxGold);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // num_MaxGold
            // 
            resources.ApplyResources(this.num_MaxGold, "num_MaxGold");
            this.num_MaxGold.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.num_MaxGold.Name = "num_MaxGold";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.label27);
            this.flowLayoutPanel1.Controls.Add(this.num_buy_mushrooms_to_browse);
            this.flowLayoutPanel1.Controls.Add(this.label28);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // num_buy_mushrooms_to_browse
            // 
            resources.ApplyResources(this.num_buy_mushrooms_to_browse, "num_buy_mushrooms_to_browse");
            this.num_buy_mushrooms_to_browse.Name = "num_buy_mushrooms_to_browse";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // cb_buy_potions
            // 
            resources.ApplyResources(this.cb_buy_potions, "cb_buy_potions");
            this.cb_buy_potions.Name = "cb_buy_potions";
            this.cb_buy_potions.UseVisualStyleBackColor = true;
            // 
            // cb_BuyNotUsefulItems
            // 
            resources.ApplyResources(this.cb_BuyNotUsefulItems, "cb_BuyNotUsefulItems");
            this.cb_BuyNotUsefulItems.Name = "cb_BuyNotUsefulItems";
            this.cb_BuyNotUsefulItems.UseVisualStyleBackColor = true;
            // 
            // setting_traderPotion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_trader_bottles);
            this.Name = "setting_traderPotion";
            this.gb_trader_bottles.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnl_use_potion.ResumeLayout(false);
            this.pnl_use_potion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_help_am_MinMaxBuildingDelay)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnl_buy_potions.ResumeLayout(false);
            this.pnl_buy_potions.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_MaxGold)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_buy_mushrooms_to_browse)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gb_trader_bottles;
        private System.Windows.Forms.CheckBox cb_buy_potions;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.NumericUpDown num_MaxGold;
        private System.Windows.Forms.NumericUpDown num_buy_mushrooms_to_browse;
        private System.Windows.Forms.CheckBox cb_BuyNotUsefulItems;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox cb_buy_bottles_fl_mush;
        private System.Windows.Forms.CheckBox cb_buy_bottles_k;
        private System.Windows.Forms.CheckBox cb_use_bottles;
        private System.Windows.Forms.CheckBox cb_buy_bottles_m;
        private System.Windows.Forms.CheckBox cb_buy_bottles_fl;
        private System.Windows.Forms.CheckBox cb_buy_bottles_xxl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox cb_use_mainBottles;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cb_use_constBottles;
        private System.Windows.Forms.CheckBox cb_use_luckBottles;
        private System.Windows.Forms.PictureBox pb_help_am_MinMaxBuildingDelay;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.CheckBox cb_buy_bottles_main;
        private System.Windows.Forms.CheckBox cb_buy_bottles_const;
        private System.Windows.Forms.CheckBox cb_buy_bottles_luck;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel pnl_use_potion;
        private System.Windows.Forms.Panel pnl_buy_potions;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox cb_use_wingBottles;
    }
}
