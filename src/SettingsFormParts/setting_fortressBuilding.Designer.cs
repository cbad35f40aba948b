namespace TorleLix.GUI.SettingsFormParts;

partial class setting_fortressBuilding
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setting_fortressBuilding));
        this.rb_fortress_expbuilding_own = new System.Windows.Forms.RadioButton();
        this.rb_fortress_expbuilding_level = new System.Windows.Forms.RadioButton();
        this.gb_fortress_ownbexp = new System.Windows.Forms.GroupBox();
        this.lb_fortress_building_priority_chooser = new System.Windows.Forms.ListBox();
        this.btn_fortress_remove_building = new System.Windows.Forms.Button();
        this.lb_fortress_building_priority_result = new System.Windows.Forms.ListBox();
        this.btn_fortress_add_building = new System.Windows.Forms.Button();
        this.bt_fortress_moveitem_priority_up = new System.Windows.Forms.Button();
        this.bt_fortress_moveitem_priority_down = new System.Windows.Forms.Button();
        this.gb_fortress_building = new System.Windows.Forms.GroupBox();
        this.ckbFallback = new System.Windows.Forms.CheckBox();
        this.gb_fortress_ownbexp.SuspendLayout();
        this.gb_fortress_building.SuspendLayout();
        this.SuspendLayout();
        // 
        // rb_fortress_expbuilding_own
        // 
        resources.ApplyResources(this.rb_fortress_expbuilding_own, "rb_fortress_expbuilding_own");
        this.rb_fortress_expbuilding_own.Name = "rb_fortress_expbuilding_own";
        this.rb_fortress_expbuilding_own.UseVisualStyleBackColor = true;
        this.rb_fortress_expbuilding_own.CheckedChanged += new System.EventHandler(this.rb_fortress_expbuilding_own_CheckedChanged);
        // 
        // rb_fortress_expbuilding_level
        // 
        resources.ApplyResources(this.rb_fortress_expbuilding_level, "rb_fortress_expbuilding_level");
        this.rb_fortress_expbuilding_level.Checked = true;
        this.rb_fortress_expbuilding_level.Name = "rb_fortress_expbuilding_level";
        this.rb_fortress_expbuilding_level.TabStop = true;
        this.rb_fortress_expbuilding_level.UseVisualStyleBackColor = true;
        // 
        // gb_fortress_ownbexp
        // 
        this.gb_fortress_ownbexp.Controls.Add(this.lb_fortress_building_priority_chooser);
        this.gb_fortress_ownbexp.Controls.Add(this.btn_fortress_remove_building);
        this.gb_fortress_ownbexp.Controls.Add(this.lb_fortress_building_priority_result);
        this.gb_fortress_ownbexp.Controls.Add(this.btn_fortress_add_building);
        this.gb_fortress_ownbexp.Controls.Add(this.bt_fortress_moveitem_priority_up);
        this.gb_fortress_ownbexp.Controls.Add(this.bt_fortress_moveitem_priority_down);
        resources.ApplyResources(this.gb_fortress_ownbexp, "gb_fortress_ownbexp");
        this.gb_fortress_ownbexp.Name = "gb_fortress_ownbexp";
        this.gb_fortress_ownbexp.TabStop = false;
        // 
        // lb_fortress_building_priority_chooser
        // 
        resources.ApplyResources(this.lb_fortress_building_priority_chooser, "lb_fortress_building_priority_chooser");
        this.lb_fortress_building_priority_chooser.FormattingEnabled = true;
        this.lb_fortress_building_priority_chooser.Name = "lb_fortress_building_priority_chooser";
        // 
        // btn_fortress_remove_building
        // 
        resources.ApplyResources(this.btn_fortress_remove_building, "btn_fortress_remove_building");
        this.btn_fortress_remove_building.Name = "btn_fortress_remove_building";
        this.btn_fortress_remove_building.UseVisualStyleBackColor = true;
        this.btn_fortress_remove_building.Click += new System.EventHandler(this.btn_fortress_remove_building_Click);
        // 
        // lb_fortress_building_priority_result
        // 
        resources.ApplyResources(this.lb_fortress_building_priority_result, "lb_fortress_building_priority_result");
        this.lb_fortress_building_priority_result.FormattingEnabled = true;
        this.lb_fortress_building_priority_result.Name = "lb_fortress_building_priority_result";
        // 
        // btn_fortress_add_building
        // 
        resources.ApplyResources(this.btn_fortress_add_building, "btn_fortress_add_building");
        this.btn_fortress_add_building.Name = "btn_fortress_add_building";
        this.btn_fortress_add_building.UseVisualStyleBackColor = true;
        this.btn_fortress_add_building.Click += new System.EventHandler(this.btn_fortress_add_building_Click);
        // 
        // bt_fortress_moveitem_priority_up
        // 
        resources.ApplyResources(this.bt_fortress_moveitem_priority_up, "bt_fortress_moveitem_priority_up");
        this.bt_fortress_moveitem_priority_up.Name = "bt_fortress_moveitem_priority_up";
        this.bt_fortress_moveitem_priority_up.UseVisualStyleBackColor = true;
        this.bt_fortress_moveitem_priority_up.Click += new System.EventHandler(this.bt_fortress_moveitem_priority_up_Click);
        // 
        // bt_fortress_moveitem_priority_down
        // 
        resources.ApplyResources(this.bt_fortress_moveitem_priority_down, "bt_fortress_moveitem_priority_down");
        this.bt_fortress_moveitem_priority_down.Name = "bt_fortress_moveitem_priority_down";
        this.bt_fortress_moveitem_priority_down.UseVisualStyleBackColor = true;
        this.bt_fortress_moveitem_priority_down.Click += new System.EventHandler(this.bt_fortress_moveitem_priority_down_Click);
        // 
        // gb_fortress_building
        // 
        this.gb_fortress_building.Controls.Add(this.ckbFallback);
        this.gb_fortress_building.Controls.Add(this.rb_fortress_expbuilding_level);
        this.gb_fortress_building.Controls.Add(this.rb_fortress_expbuilding_own);
        this.gb_fortress_building.Controls.Add(this.gb_fortress_ownbexp);
        resources.ApplyResources(this.gb_fortress_building, "gb_fortress_building");
        this.gb_fortress_building.Name = "gb_fortress_building";
        this.gb_fortress_building.TabStop = false;
        // 
        // ckbFallback
        // 
        resources.ApplyResources(this.ckbFallback, "ckbFallback");
        this.ckbFallback.Checked = true;
        this.ckbFallback.CheckState = System.Windows.Forms.CheckState.Checked;
        this.ckbFallback.Name = "ckbFallback";
        this.ckbFallback.UseVisualStyleBackColor = true;
        // 
        // $this
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.gb_fortress_building);
        this.Name = "setting_fortressBuilding";
        this.gb_fortress_ownbexp.ResumeLayout(false);
        this.gb_fortress_building.ResumeLayout(false);
        this.gb_fortress_building.PerformLayout();
        this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.RadioButton rb_fortress_expbuilding_own;
    private System.Windows.Forms.RadioButton rb_fortress_expbuilding_level;
    private System.Windows.Forms.GroupBox gb_fortress_ownbexp;
    private System.Windows.Forms.ListBox lb_fortress_building_priority_chooser;
    private System.Windows.Forms.Button btn_fortress_remove_building;
    private System.Windows.Forms.ListBox lb_fortress_building_priority_result;
    private System.Windows.Forms.Button btn_fortress_add_building;
    private System.Windows.Forms.Button bt_fortress_moveitem_priority_up;
    private System.Windows.Forms.Button bt_fortress_moveitem_priority_down;
    private System.Windows.Forms.GroupBox gb_fortress_building;
    private System.Windows.Forms.CheckBox ckbFallback;
}
