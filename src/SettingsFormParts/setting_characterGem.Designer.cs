namespace TorleLix.GUI.SettingsFormParts;

partial class setting_characterGem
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof(setting_characterGem));
        this._gbxGemValue = new System.Windows.Forms.GroupBox();
        this._lblmanualGemValue = new System.Windows.Forms.Label();
        this._rbGemValueAutomatic = new System.Windows.Forms.RadioButton();
        this._rbGemValueManual = new System.Windows.Forms.RadioButton();
        this._rbGemValueDisabled = new System.Windows.Forms.RadioButton();
        this._numBetteritemGemValue = new System.Windows.Forms.NumericUpDown();
        this.gbGems = new System.Windows.Forms.GroupBox();
        pnl_equipGems = new System.Windows.Forms.Panel();
        this.rbSimulateBestGem = new System.Windows.Forms.RadioButton();
        this.numGemReplaceMax = new System.Windows.Forms.NumericUpDown();
        this.rbUseOnlyGems = new System.Windows.Forms.RadioButton();
        this.cbGemReplace = new System.Windows.Forms.CheckBox();
        this.cbGemStrength = new System.Windows.Forms.CheckBox();
        this.cbGemBlack = new System.Windows.Forms.CheckBox();
        this.cbGemDexterity = new System.Windows.Forms.CheckBox();
        this.cbGemLuck = new System.Windows.Forms.CheckBox();
        this.cbGemIntelligence = new System.Windows.Forms.CheckBox();
        this.cbGemEndurance = new System.Windows.Forms.CheckBox();
        this.cbInsertGems = new System.Windows.Forms.CheckBox();
        this._gbxGemValue.SuspendLayout();
        this._numBetteritemGemValue.BeginInit();
        this.gbGems.SuspendLayout();
        pnl_equipGems.SuspendLayout();
        this.numGemReplaceMax.BeginInit();
        base.SuspendLayout();
        // 
        // _gbxGemValue
        // 
        this._gbxGemValue.Controls.Add(this._lblmanualGemValue);
        this._gbxGemValue.Controls.Add(this._rbGemValueAutomatic);
        this._gbxGemValue.Controls.Add(this._rbGemValueManual);
        this._gbxGemValue.Controls.Add(this._rbGemValueDisabled);
        this._gbxGemValue.Controls.Add(this._numBetteritemGemValue);
        resources.ApplyResources (this._gbxGemValue, "_gbxGemValue");
        this._gbxGemValue.Name = "_gbxGemValue";
        this._gbxGemValue.TabStop = false;
        // 
        // _lblmanualGemValue
        // 
        resources.ApplyResources (this._lblmanualGemValue, "_lblmanualGemValue");
        this._lblmanualGemValue.Name = "_lblmanualGemValue";
        // 
        // _rbGemValueAutomatic
        // 
        resources.ApplyResources (this._rbGemValueAutomatic, "_rbGemValueAutomatic");
        this._rbGemValueAutomatic.Checked = true;
        this._rbGemValueAutomatic.Name = "_rbGemValueAutomatic";
        this._rbGemValueAutomatic.TabStop = true;
        this._rbGemValueAutomatic.UseVisualStyleBackColor = true;
        // 
        // _rbGemValueManual
        // 
        resources.ApplyResources (this._rbGemValueManual, "_rbGemValueManual");
        this._rbGemValueManual.Name = "_rbGemValueManual";
        this._rbGemValueManual.UseVisualStyleBackColor = true;
        // 
        // _rbGemValueDisabled
        // 
        resources.ApplyResources (this._rbGemValueDisabled, "_rbGemValueDisabled");
        this._rbGemValueDisabled.Name = "_rbGemValueDisabled";
        this._rbGemValueDisabled.UseVisualStyleBackColor = true;
        // 
        // _numBetteritemGemValue
        // 
        resources.ApplyResources (this._numBetteritemGemValue, "_numBetteritemGemValue");
        this._numBetteritemGemValue.Maximum = new decimal(new int[] {
                1000,
                0,
                0,
                0});
        this._numBetteritemGemValue.Name = "_numBetteritemGemValue";
        // 
        // gbGems
        // 
        this.gbGems.Controls.Add(pnl_equipGems);
        this.gbGems.Controls.Add(this.cbInsertGems);
        resources.ApplyResources (this.gbGems, "gbGems");
        this.gbGems.Name = "gbGems";
        this.gbGems.TabStop = false;
        // 
        // pnl_equipGems
        // 
        resources.ApplyResources (pnl_equipGems, "pnl_equipGems");
        pnl_equipGems.Controls.Add(this.rbSimulateBestGem);
        pnl_equipGems.Controls.Add(this.numGemReplaceMax);
        pnl_equipGems.Controls.Add(this.rbUseOnlyGems);
        pnl_equipGems.Controls.Add(this.cbGemReplace);
        pnl_equipGems.Controls.Add(this.cbGemStrength);
        pnl_equipGems.Controls.Add(this.cbGemBlack);
        pnl_equipGems.Controls.Add(this.cbGemDexterity);
        pnl_equipGems.Controls.Add(this.cbGemLuck);
        pnl_equipGems.Controls.Add(this.cbGemIntelligence);
        pnl_equipGems.Controls.Add(this.cbGemEndurance);
        pnl_equipGems.Name = "pnl_equipGems";
        // 
        // rbSimulateBestGem
        // 
        resources.ApplyResources (this.rbSimulateBestGem, "rbSimulateBestGem");
        this.rbSimulateBestGem.Checked = true;
        this.rbSimulateBestGem.Name = "rbSimulateBestGem";
        this.rbSimulateBestGem.TabStop = true;
        this.rbSimulateBestGem.UseVisualStyleBackColor = true;
        // 
        // numGemReplaceMax
        // 
        resources.ApplyResources (this.numGemReplaceMax, "numGemReplaceMax");
        this.numGemReplaceMax.Maximum = new decimal(new int[] {
                1000,
                0,
                0,
                0});
        this.numGemReplaceMax.Minimum = new decimal(new int[] {
                1,
                0,
                0,
                0});
        this.numGemReplaceMax.Name = "numGemReplaceMax";
        this.numGemReplaceMax.Value = new decimal(new int[] {
                1,
                0,
                0,
                0});
        // 
        // rbUseOnlyGems
        // 
        resources.ApplyResources (this.rbUseOnlyGems, "rbUseOnlyGems");
        this.rbUseOnlyGems.Name = "rbUseOnlyGems";
        this.rbUseOnlyGems.UseVisualStyleBackColor = true;
        // 
        // cbGemReplace
        // 
        resources.ApplyResources (this.cbGemReplace, "cbGemReplace");
        this.cbGemReplace.Name = "cbGemReplace";
        this.cbGemReplace.UseVisualStyleBackColor = true;
        // 
        // cbGemStrength
        // 
        resources.ApplyResources (this.cbGemStrength, "cbGemStrength");
        this.cbGemStrength.Name = "cbGemStrength";
        this.cbGemStrength.UseVisualStyleBackColor = true;
        // 
        // cbGemBlack
        // 
        resources.ApplyResources (this.cbGemBlack, "cbGemBlack");
        this.cbGemBlack.Name = "cbGemBlack";
        this.cbGemBlack.UseVisualStyleBackColor = true;
        // 
        // cbGemDexterity
        // 
        resources.ApplyResources (this.cbGemDexterity, "cbGemDexterity");
        this.cbGemDexterity.Name = "cbGemDexterity";
        this.cbGemDexterity.UseVisualStyleBackColor = true;
        // 
        // cbGemLuck
        // 
        resources.ApplyResources (this.cbGemLuck, "cbGemLuck");
        this.cbGemLuck.Name = "cbGemLuck";
        this.cbGemLuck.UseVisualStyleBackColor = true;
        // 
        // cbGemIntelligence
        // 
        resources.ApplyResources (this.cbGemIntelligence, "cbGemIntelligence");
        this.cbGemIntelligence.Name = "cbGemIntelligence";
        this.cbGemIntelligence.UseVisualStyleBackColor = true;
        // 
        // cbGemEndurance
        // 
        resources.ApplyResources (this.cbGemEndurance, "cbGemEndurance");
        this.cbGemEndurance.Name = "cbGemEndurance";
        this.cbGemEndurance.UseVisualStyleBackColor = true;
        // 
        // cbInsertGems
        // 
        resources.ApplyResources (this.cbInsertGems, "cbInsertGems");
        this.cbInsertGems.Name = "cbInsertGems";
        this.cbInsertGems.UseVisualStyleBackColor = true;
        // 
        // setting_characterGem
        // 
        resources.ApplyResources (this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this._gbxGemValue);
        this.Controls.Add(this.gbGems);
        this.Name = "setting_characterGem";
        this._gbxGemValue.ResumeLayout (false);
        this._gbxGemValue.PerformLayout();
        this._numBetteritemGemValue.EndInit();
        this.gbGems.ResumeLayout (false);
        this.gbGems.PerformLayout();
        pnl_equipGems.ResumeLayout (false);
        pnl_equipGems.PerformLayout();
        this.numGemReplaceMax.EndInit();
        base.ResumeLayout (false);
    }

    #endregion

    private System.Windows.Forms.GroupBox _gbxGemValue;
    private System.Windows.Forms.Label _lblmanualGemValue;
    private System.Windows.Forms.RadioButton _rbGemValueAutomatic;
    private System.Windows.Forms.RadioButton _rbGemValueManual;
    private System.Windows.Forms.RadioButton _rbGemValueDisabled;
    private System.Windows.Forms.NumericUpDown _numBetteritemGemValue;
    private System.Windows.Forms.GroupBox gbGems;
    private System.Windows.Forms.NumericUpDown numGemReplaceMax;
    private System.Windows.Forms.CheckBox cbGemReplace;
    private System.Windows.Forms.CheckBox cbGemBlack;
    private System.Windows.Forms.CheckBox cbGemLuck;
    private System.Windows.Forms.CheckBox cbGemEndurance;
    private System.Windows.Forms.CheckBox cbGemIntelligence;
    private System.Windows.Forms.CheckBox cbGemDexterity;
    private System.Windows.Forms.CheckBox cbGemStrength;
    private System.Windows.Forms.RadioButton rbUseOnlyGems;
    private System.Windows.Forms.RadioButton rbSimulateBestGem;
    private System.Windows.Forms.CheckBox cbInsertGems;
    private System.Windows.Forms.Panel pnl_equipGems;
}
