using TorleLix.Common;

namespace TorleLix.GUI.SettingsFormParts
{
    partial class setting_characterSkills
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox _gbSkilltype;
        private System.Windows.Forms.RadioButton _rbSkillPerSimulation;
        private System.Windows.Forms.RadioButton _rbSkillPerRatio;
        private System.Windows.Forms.GroupBox _gbTime;
        private System.Windows.Forms.CheckBox rb_skilling_before_work;
        private System.Windows.Forms.CheckBox rb_skilling_after_quests;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.NumericUpDown num_char_luck;
        private System.Windows.Forms.TrackBar track_char_luck;
        private System.Windows.Forms.NumericUpDown num_char_stamina;
        private System.Windows.Forms.TrackBar track_char_stamina;
        private System.Windows.Forms.NumericUpDown num_char_intelligence;
        private System.Windows.Forms.TrackBar track_char_intelligence;
        private System.Windows.Forms.NumericUpDown num_char_dexterity;
        private System.Windows.Forms.TrackBar track_char_dexterity;
        private System.Windows.Forms.NumericUpDown num_char_strength;
        private System.Windows.Forms.RadioButton rbSkillEqually;
        private System.Windows.Forms.RadioButton rbSkillEquallyThen60_40;
        private System.Windows.Forms.TrackBar track_char_strength;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setting_characterSkills));
            this._gbSkilltype = new System.Windows.Forms.GroupBox();
            this.rbSkillEquallyThen60_40 = new System.Windows.Forms.RadioButton();
            this.rbSkillEqually = new System.Windows.Forms.RadioButton();
            this._rbSkillPerSimulation = new System.Windows.Forms.RadioButton();
            this._rbSkillPerRatio = new System.Windows.Forms.RadioButton();
            this._gbTime = new System.Windows.Forms.GroupBox();
            this.rb_skilling_before_work = new System.Windows.Forms.CheckBox();
            this.rb_skilling_after_quests = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.num_char_luck = new System.Windows.Forms.NumericUpDown();
            this.track_char_luck = new System.Windows.Forms.TrackBar();
            this.num_char_stamina = new System.Windows.Forms.NumericUpDown();
            this.track_char_stamina = new System.Windows.Forms.TrackBar();
            this.num_char_intelligence = new System.Windows.Forms.NumericUpDown();
            this.track_char_intelligence = new System.Windows.Forms.TrackBar();
            this.num_char_dexterity = new System.Windows.Forms.NumericUpDown();
            this.track_char_dexterity = new System.Windows.Forms.TrackBar();
            this.num_char_strength = new System.Windows.Forms.NumericUpDown();
            this.track_char_strength = new System.Windows.Forms.TrackBar();
            this._gbSkilltype.SuspendLayout();
            this._gbTime.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_char_luck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_char_luck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_char_stamina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_char_stamina)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_char_intelligence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_char_intelligence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_char_dexterity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_char_dexterity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_char_strength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_char_strength)).BeginInit();
            this.SuspendLayout();
            // 
            // _gbSkilltype
            // 
            this._gbSkilltype.Controls.Add(this.rbSkillEquallyThen60_40);
            this._gbSkilltype.Controls.Add(this.rbSkillEqually);
            this._gbSkilltype.Controls.Add(this._rbSkillPerSimulation);
            this._gbSkilltype.Controls.Add(this._rbSkillPerRatio);
            resources.ApplyResources(this._gbSkilltype, "_gbSkilltype");
            this._gbSkilltype.Name = "_gbSkilltype";
            this._gbSkilltype.TabStop = false;
            // 
            // rbSkillEquallyThen60_40
            // 
            resources.ApplyResources(this.rbSkillEquallyThen60_40, "rbSkillEquallyThen60_40");
            this.rbSkillEquallyThen60_40.Name = "rbSkillEquallyThen60_40";
            this.rbSkillEquallyThen60_40.UseVisualStyleBackColor = true;
            // 
            // rbSkillEqually
            // 
            resources.ApplyResources(this.rbSkillEqually, "rbSkillEqually");
            this.rbSkillEqually.Checked = true;
            this.rbSkillEqually.Name = "rbSkillEqually";
            this.rbSkillEqually.UseVisualStyleBackColor = true;
            // 
            // _rbSkillPerSimulation
            // 
            resources.ApplyResources(this._rbSkillPerSimulation, "_rbSkillPerSimulation");
            this._rbSkillPerSimulation.Name = "_rbSkillPerSimulation";
            this._rbSkillPerSimulation.UseVisualStyleBackColor = true;
            // 
            // _rbSkillPerRatio
            // 
            resources.ApplyResources(this._rbSkillPerRatio, "_rbSkillPerRatio");
            this._rbSkillPerRatio.Name = "_rbSkillPerRatio";
            this._rbSkillPerRatio.UseVisualStyleBackColor = true;
            // 
            // _gbTime
            // 
            this._gbTime.Controls.Add(this.rb_skilling_before_work);
            this._gbTime.Controls.Add(this.rb_skilling_after_quests);
            resources.ApplyResources(this._gbTime, "_gbTime");
            this._gbTime.Name = "_gbTime";
            this._gbTime.TabStop = false;
            // 
            // rb_skilling_before_work
            // 
            resources.ApplyResources(this.rb_skilling_before_work, "rb_skilling_before_work");
            this.rb_skilling_before_work.Name = "rb_skilling_before_work";
            this.rb_skilling_before_work.UseVisualStyleBackColor = true;
            // 
            // rb_skilling_after_quests
            // 
            resources.ApplyResources(this.rb_skilling_after_quests, "rb_skilling_after_quests");
            this.rb_skilling_after_quests.Name = "rb_skilling_after_quests";
            this.rb_skilling_after_quests.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.label25);
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.label22);
            this.groupBox8.Controls.Add(this.num_char_luck);
            this.groupBox8.Controls.Add(this.track_char_luck);
            this.groupBox8.Controls.Add(this.num_char_stamina);
            this.groupBox8.Controls.Add(this.track_char_stamina);
            this.groupBox8.Controls.Add(this.num_char_intelligence);
            this.groupBox8.Controls.Add(this.track_char_intelligence);
            this.groupBox8.Controls.Add(this.num_char_dexterity);
            this.groupBox8.Controls.Add(this.track_char_dexterity);
            this.groupBox8.Controls.Add(this.num_char_strength);
            this.groupBox8.Controls.Add(this.track_char_strength);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // num_char_luck
            // 
            resources.ApplyResources(this.num_char_luck, "num_char_luck");
            this.num_char_luck.Name = "num_char_luck";
            this.num_char_luck.ValueChanged += new System.EventHandler(this.num_char_ValueChanged);
            // 
            // track_char_luck
            // 
            resources.ApplyResources(this.track_char_luck, "track_char_luck");
            this.track_char_luck.Maximum = 100;
            this.track_char_luck.Name = "track_char_luck";
            this.track_char_luck.ValueChanged += new System.EventHandler(this.track_char_ValueChanged);
            // 
            // num_char_stamina
            // 
            resources.ApplyResources(this.num_char_stamina, "num_char_stamina");
            this.num_char_stamina.Name = "num_char_stamina";
            this.num_char_stamina.ValueChanged += new System.EventHandler(this.num_char_ValueChanged);
            // 
            // track_char_stamina
            // 
            resources.ApplyResources(this.track_char_stamina, "track_char_stamina");
            this.track_char_stamina.Maximum = 100;
            this.track_char_stamina.Name = "track_char_stamina";
            this.track_char_stamina.ValueChanged += new System.EventHandler(this.track_char_ValueChanged);
            // 
            // num_char_intelligence
            // 
            resources.ApplyResources(this.num_char_intelligence, "num_char_intelligence");
            this.num_char_intelligence.Name = "num_char_intelligence";
            this.num_char_intelligence.ValueChanged += new System.EventHandler(this.num_char_ValueChanged);
            // 
            // track_char_intelligence
            // 
            resources.ApplyResources(this.track_char_intelligence, "track_char_intelligence");
            this.track_char_intelligence.Maximum = 100;
            this.track_char_intelligence.Name = "track_char_intelligence";
            this.track_char_intelligence.ValueChanged += new System.EventHandler(this.track_char_ValueChanged);
            // 
            // num_char_dexterity
            // 
            resources.ApplyResources(this.num_char_dexterity, "num_char_dexterity");
            this.num_char_dexterity.Name = "num_char_dexterity";
            this.num_char_dexterity.ValueChanged += new System.EventHandler(this.num_char_ValueChanged);
            // 
            // track_char_dexterity
            // 
            resources.ApplyResources(this.track_char_dexterity, "track_char_dexterity");
            this.track_char_dexterity.Maximum = 100;
            this.track_char_dexterity.Name = "track_char_dexterity";
            this.track_char_dexterity.ValueChanged += new System.EventHandler(this.track_char_ValueChanged);
            // 
            // num_char_strength
            // 
            resources.ApplyResources(this.num_char_strength, "num_char_strength");
            this.num_char_strength.Name = "num_char_strength";
            this.num_char_strength.ValueChanged += new System.EventHandler(this.num_char_ValueChanged);
            // 
            // track_char_strength
            // 
            resources.ApplyResources(this.track_char_strength, "track_char_strength");
            this.track_char_strength.Maximum = 100;
            this.track_char_strength.Name = "track_char_strength";
            this.track_char_strength.ValueChanged += new System.EventHandler(this.track_char_ValueChanged);
            // 
            // setting_characterSkills
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._gbTime);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this._gbSkilltype);
            this.Name = "setting_characterSkills";
            this._gbSkilltype.ResumeLayout(false);
            this._gbSkilltype.PerformLayout();
            this._gbTime.ResumeLayout(false);
            this._gbTime.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_char_luck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_char_luck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_char_stamina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_char_stamina)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_char_intelligence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_char_intelligence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_char_dexterity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_char_dexterity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_char_strength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.track_char_strength)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
