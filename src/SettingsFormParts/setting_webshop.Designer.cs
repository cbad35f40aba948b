namespace TorleLix.GUI.SettingsFormParts;
partial class setting_webshop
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setting_webshop));
        this.cb_webshop_collect_mush = new System.Windows.Forms.CheckBox();
        this.pb_free_mush = new System.Windows.Forms.PictureBox();
        this.gb_webshop = new System.Windows.Forms.GroupBox();
        this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        ((System.ComponentModel.ISupportInitialize)(this.pb_free_mush)).BeginInit();
        this.gb_webshop.SuspendLayout();
        this.flowLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // cb_webshop_collect_mush
        // 
        resources.ApplyResources(this.cb_webshop_collect_mush, "cb_webshop_collect_mush");
        this.cb_webshop_collect_mush.Name = "cb_webshop_collect_mush";
        this.cb_webshop_collect_mush.UseVisualStyleBackColor = true;
        // 
        // pb_free_mush
        // 
        this.pb_free_mush.Image = global::TorleLix.GUI.Properties.Resources.help_16_16;
        resources.ApplyResources(this.pb_free_mush, "pb_free_mush");
        this.pb_free_mush.Name = "pb_free_mush";
        this.pb_free_mush.TabStop = false;
        this.toolTip1.SetToolTip(this.pb_free_mush, resources.GetString("pb_free_mush.ToolTip"));
        // 
        // gb_webshop
        // 
        this.gb_webshop.Controls.Add(this.flowLayoutPanel1);
        resources.ApplyResources(this.gb_webshop, "gb_webshop");
        this.gb_webshop.Name = "gb_webshop";
        this.gb_webshop.TabStop = false;
        // 
        // flowLayoutPanel1
        // 
        resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
        this.flowLayoutPanel1.Controls.Add(this.cb_webshop_collect_mush);
        this.flowLayoutPanel1.Controls.Add(this.pb_free_mush);
        this.flowLayoutPanel1.Name = "flowLayoutPanel1";
        // 
        // setting_webshop
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.gb_webshop);
        this.Name = "setting_webshop";
        ((System.ComponentModel.ISupportInitialize)(this.pb_free_mush)).EndInit();
        this.gb_webshop.ResumeLayout(false);
        this.gb_webshop.PerformLayout();
        this.flowLayoutPanel1.ResumeLayout(false);
        this.flowLayoutPanel1.PerformLayout();
        this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.CheckBox cb_webshop_collect_mush;
    private System.Windows.Forms.PictureBox pb_free_mush;
    private System.Windows.Forms.GroupBox gb_webshop;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
    private System.Windows.Forms.ToolTip toolTip1;
}
