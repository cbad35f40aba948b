namespace TorleLix.GUI.FormParts.GuildParts;

partial class GuildSmall
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private readonly System.ComponentModel.IContainer components = null;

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuildSmall));
        this.lblGuildName = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // lblGuildName
        // 
        resources.ApplyResources(this.lblGuildName, "lblGuildName");
        this.lblGuildName.Name = "lblGuildName";
        this.lblGuildName.Click += new System.EventHandler(this.lblGuildName_Click);
        this.lblGuildName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblGuildName_MouseClick);
        // 
        // GuildSmall
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Controls.Add(this.lblGuildName);
        this.Name = "GuildSmall";
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.Label lblGuildName;
}
