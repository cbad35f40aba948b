using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using TorleLix.GUI.Attributes;
using TorleLix.Common;

namespace TorleLix.GUI.SettingsFormParts.globalSettings;

[SettingType(SettingType.GlobalSettings)]
public partial class SettingCity : SettingsBase
{
    public override Type ParentType => typeof(SettingBehavior);
    public override string CategoryName => GUI.Properties.Resources.settingCity;
    public override bool IsAdvanced => true;
    public override int Index => 3;

    public SettingCity()
    {
        InitializeComponent();

        RegisterInput(numModificator, GetGlobalSetting((GlobalSettings a) => a.SmartMod));
        RegisterInput(numDungeonMod, GetGlobalSetting((GlobalSettings a) => a.SkillModDungeon));
        RegisterInput(numArenaMod, GetGlobalSetting((GlobalSettings a) => a.SkillModArena));
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Vom Designer generierter Code

    private readonly System.ComponentModel.IContainer components;

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingCity));
        this.lblModificator = new System.Windows.Forms.Label();
        this.numModificator = new System.Windows.Forms.NumericUpDown();
        this.gb_tavern = new System.Windows.Forms.GroupBox();
        this.groupBox1 = new System.Windows.Forms.GroupBox();
        this.label2 = new System.Windows.Forms.Label();
        this.numArenaMod = new System.Windows.Forms.NumericUpDown();
        this.label1 = new System.Windows.Forms.Label();
        this.numDungeonMod = new System.Windows.Forms.NumericUpDown();
        ((System.ComponentModel.ISupportInitialize)(this.numModificator)).BeginInit();
        this.gb_tavern.SuspendLayout();
        this.groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numArenaMod)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.numDungeonMod)).BeginInit();
        this.SuspendLayout();
        // 
        // lblModificator
        // 
        resources.ApplyResources(this.lblModificator, "lblModificator");
        this.lblModificator.Name = "lblModificator";
        // 
        // numModificator
        // 
        this.numModificator.DecimalPlaces = 2;
        this.numModificator.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
        resources.ApplyResources(this.numModificator, "numModificator");
        this.numModificator.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.numModificator.Name = "numModificator";
        // 
        // gb_tavern
        // 
        this.gb_tavern.Controls.Add(this.lblModificator);
        this.gb_tavern.Controls.Add(this.numModificator);
        resources.ApplyResources(this.gb_tavern, "gb_tavern");
        this.gb_tavern.Name = "gb_tavern";
        this.gb_tavern.TabStop = false;
        // 
        // groupBox1
        // 
        this.groupBox1.Controls.Add(this.label2);
        this.groupBox1.Controls.Add(this.numArenaMod);
        this.groupBox1.Controls.Add(this.label1);
        this.groupBox1.Controls.Add(this.numDungeonMod);
        resources.ApplyResources(this.groupBox1, "groupBox1");
        this.groupBox1.Name = "groupBox1";
        this.groupBox1.TabStop = false;
        // 
        // label2
        // 
        resources.ApplyResources(this.label2, "label2");
        this.label2.Name = "label2";
        // 
        // numArenaMod
        // 
        this.numArenaMod.DecimalPlaces = 2;
        this.numArenaMod.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
        resources.ApplyResources(this.numArenaMod, "numArenaMod");
        this.numArenaMod.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.numArenaMod.Name = "numArenaMod";
        // 
        // label1
        // 
        resources.ApplyResources(this.label1, "label1");
        this.label1.Name = "label1";
        // 
        // numDungeonMod
        // 
        this.numDungeonMod.DecimalPlaces = 2;
        this.numDungeonMod.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
        resources.ApplyResources(this.numDungeonMod, "numDungeonMod");
        this.numDungeonMod.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
        this.numDungeonMod.Name = "numDungeonMod";
        // 
        // SettingCity
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.gb_tavern);
        this.Name = "SettingCity";
        ((System.ComponentModel.ISupportInitialize)(this.numModificator)).EndInit();
        this.gb_tavern.ResumeLayout(false);
        this.gb_tavern.PerformLayout();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numArenaMod)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.numDungeonMod)).EndInit();
        this.ResumeLayout(false);
    }

    private System.Windows.Forms.Label lblModificator;
    private System.Windows.Forms.NumericUpDown numModificator;
    private System.Windows.Forms.GroupBox gb_tavern;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.NumericUpDown numArenaMod;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.NumericUpDown numDungeonMod;

    #endregion
}
