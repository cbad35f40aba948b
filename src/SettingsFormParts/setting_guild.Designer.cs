namespace TorleLix.GUI.SettingsFormParts
{
    partial class setting_guild
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setting_guild));
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.pb_help_UWFavAttacks = new System.Windows.Forms.PictureBox();
            this.cb_guild_hydra_useLateMush = new System.Windows.Forms.CheckBox();
            this.cb_guild_hydra_afterQuest = new System.Windows.Forms.CheckBox();
            this.cb_guild_hydra = new System.Windows.Forms.CheckBox();
            this.cb_enable_guildportalAfterQuests = new System.Windows.Forms.CheckBox();
            this.cb_guildbattle_raid = new System.Windows.Forms.CheckBox();
            this.cb_guildbattle_def = new System.Windows.Forms.CheckBox();
            this.cb_guildbattle_angriff = new System.Windows.Forms.CheckBox();
            this.cb_guild_portal = new System.Windows.Forms.CheckBox();
            this.cb_guild_joinbattle = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_help_UWFavAttacks)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.pb_help_UWFavAttacks);
            this.groupBox14.Controls.Add(this.cb_guild_hydra_useLateMush);
            this.groupBox14.Controls.Add(this.cb_guild_hydra_afterQuest);
            this.groupBox14.Controls.Add(this.cb_guild_hydra);
            this.groupBox14.Controls.Add(this.cb_enable_guildportalAfterQuests);
            this.groupBox14.Controls.Add(this.cb_guildbattle_raid);
            this.groupBox14.Controls.Add(this.cb_guildbattle_def);
            this.groupBox14.Controls.Add(this.cb_guildbattle_angriff);
            this.groupBox14.Controls.Add(this.cb_guild_portal);
            this.groupBox14.Controls.Add(this.cb_guild_joinbattle);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // pb_help_UWFavAttacks
            // 
            this.pb_help_UWFavAttacks.Image = global::TorleLix.GUI.Properties.Resources.help_16_16;
            resources.ApplyResources(this.pb_help_UWFavAttacks, "pb_help_UWFavAttacks");
            this.pb_help_UWFavAttacks.Name = "pb_help_UWFavAttacks";
            this.pb_help_UWFavAttacks.TabStop = false;
            this.toolTip1.SetToolTip(this.pb_help_UWFavAttacks, resources.GetString("pb_help_UWFavAttacks.ToolTip"));
            // 
            // cb_guild_hydra_useLateMush
            // 
            resources.ApplyResources(this.cb_guild_hydra_useLateMush, "cb_guild_hydra_useLateMush");
            this.cb_guild_hydra_useLateMush.Name = "cb_guild_hydra_useLateMush";
            this.cb_guild_hydra_useLateMush.UseVisualStyleBackColor = true;
            // 
            // cb_guild_hydra_afterQuest
            // 
            resources.ApplyResources(this.cb_guild_hydra_afterQuest, "cb_guild_hydra_afterQuest");
            this.cb_guild_hydra_afterQuest.Name = "cb_guild_hydra_afterQuest";
            this.cb_guild_hydra_afterQuest.UseVisualStyleBackColor = true;
            // 
            // cb_guild_hydra
            // 
            resources.ApplyResources(this.cb_guild_hydra, "cb_guild_hydra");
            this.cb_guild_hydra.Name = "cb_guild_hydra";
            this.cb_guild_hydra.UseVisualStyleBackColor = true;
            // 
            // cb_enable_guildportalAfterQuests
            // 
            resources.ApplyResources(this.cb_enable_guildportalAfterQuests, "cb_enable_guildportalAfterQuests");
            this.cb_enable_guildportalAfterQuests.Name = "cb_enable_guildportalAfterQuests";
            this.cb_enable_guildportalAfterQuests.UseVisualStyleBackColor = true;
            // 
            // cb_guildbattle_raid
            // 
            resources.ApplyResources(this.cb_guildbattle_raid, "cb_guildbattle_raid");
            this.cb_guildbattle_raid.Name = "cb_guildbattle_raid";
            this.cb_guildbattle_raid.UseVisualStyleBackColor = true;
            // 
            // cb_guildbattle_def
            // 
            resources.ApplyResources(this.cb_guildbattle_def, "cb_guildbattle_def");
            this.cb_guildbattle_def.Name = "cb_guildbattle_def";
            this.cb_guildbattle_def.UseVisualStyleBackColor = true;
            // 
            // cb_guildbattle_angriff
            // 
            resources.ApplyResources(this.cb_guildbattle_angriff, "cb_guildbattle_angriff");
            this.cb_guildbattle_angriff.Name = "cb_guildbattle_angriff";
            this.cb_guildbattle_angriff.UseVisualStyleBackColor = true;
            // 
            // cb_guild_portal
            // 
            resources.ApplyResources(this.cb_guild_portal, "cb_guild_portal");
            this.cb_guild_portal.Name = "cb_guild_portal";
            this.cb_guild_portal.UseVisualStyleBackColor = true;
            // 
            // cb_guild_joinbattle
            // 
            resources.ApplyResources(this.cb_guild_joinbattle, "cb_guild_joinbattle");
            this.cb_guild_joinbattle.Name = "cb_guild_joinbattle";
            this.cb_guild_joinbattle.UseVisualStyleBackColor = true;
            // 
            // setting_guild
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox14);
            this.Name = "setting_guild";
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_help_UWFavAttacks)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.CheckBox cb_guildbattle_raid;
        private System.Windows.Forms.CheckBox cb_guildbattle_def;
        private System.Windows.Forms.CheckBox cb_guildbattle_angriff;
        private System.Windows.Forms.CheckBox cb_guild_portal;
        private System.Windows.Forms.CheckBox cb_guild_joinbattle;
        private System.Windows.Forms.CheckBox cb_guild_hydra_useLateMush;
        private System.Windows.Forms.CheckBox cb_guild_hydra_afterQuest;
        private System.Windows.Forms.CheckBox cb_guild_hydra;
        private System.Windows.Forms.CheckBox cb_enable_guildportalAfterQuests;
        private System.Windows.Forms.PictureBox pb_help_UWFavAttacks;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
