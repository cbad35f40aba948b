namespace TorleLix.GUI.FormParts.GuildParts;

partial class GuildMedium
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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuildMedium));
        this.lblMemberValue = new System.Windows.Forms.Label();
        this.lblServerValue = new System.Windows.Forms.Label();
        this.lblMember = new System.Windows.Forms.Label();
        this.lblServer = new System.Windows.Forms.Label();
        this.lblNameValue = new System.Windows.Forms.Label();
        this.lblGuildName = new System.Windows.Forms.Label();
        this.lblMemberAverageValue = new System.Windows.Forms.Label();
        this.lblMemberAverage = new System.Windows.Forms.Label();
        this.lblHonorValue = new System.Windows.Forms.Label();
        this.lblHonor = new System.Windows.Forms.Label();
        this.lblRankValue = new System.Windows.Forms.Label();
        this.lblRank = new System.Windows.Forms.Label();
        this.lblGoldValue = new System.Windows.Forms.Label();
        this.lblGold = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // lblMemberValue
        // 
        resources.ApplyResources(this.lblMemberValue, "lblMemberValue");
        this.lblMemberValue.Name = "lblMemberValue";
        // 
        // lblServerValue
        // 
        resources.ApplyResources(this.lblServerValue, "lblServerValue");
        this.lblServerValue.Name = "lblServerValue";
        // 
        // lblMember
        // 
        resources.ApplyResources(this.lblMember, "lblMember");
        this.lblMember.Name = "lblMember";
        // 
        // lblServer
        // 
        resources.ApplyResources(this.lblServer, "lblServer");
        this.lblServer.Name = "lblServer";
        // 
        // lblNameValue
        // 
        resources.ApplyResources(this.lblNameValue, "lblNameValue");
        this.lblNameValue.Name = "lblNameValue";
        // 
        // lblGuildName
        // 
        resources.ApplyResources(this.lblGuildName, "lblGuildName");
        this.lblGuildName.Name = "lblGuildName";
        // 
        // lblMemberAverageValue
        // 
        resources.ApplyResources(this.lblMemberAverageValue, "lblMemberAverageValue");
        this.lblMemberAverageValue.Name = "lblMemberAverageValue";
        // 
        // lblMemberAverage
        // 
        resources.ApplyResources(this.lblMemberAverage, "lblMemberAverage");
        this.lblMemberAverage.Name = "lblMemberAverage";
        // 
        // lblHonorValue
        // 
        resources.ApplyResources(this.lblHonorValue, "lblHonorValue");
        this.lblHonorValue.Name = "lblHonorValue";
        // 
        // lblHonor
        // 
        resources.ApplyResources(this.lblHonor, "lblHonor");
        this.lblHonor.Name = "lblHonor";
        // 
        // lblRankValue
        // 
        resources.ApplyResources(this.lblRankValue, "lblRankValue");
        this.lblRankValue.Name = "lblRankValue";
        // 
        // lblRank
        // 
        resources.ApplyResources(this.lblRank, "lblRank");
        this.lblRank.Name = "lblRank";
        // 
        // lblGoldValue
        // 
        resources.ApplyResources(this.lblGoldValue, "lblGoldValue");
        this.lblGoldValue.Name = "lblGoldValue";
        // 
        // lblGold
        // 
        resources.ApplyResources(this.lblGold, "lblGold");
        this.lblGold.Name = "lblGold";
        // 
        // GuildMedium
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.Controls.Add(this.lblGoldValue);
        this.Controls.Add(this.lblGold);
        this.Controls.Add(this.lblRankValue);
        this.Controls.Add(this.lblRank);
        this.Controls.Add(this.lblHonorValue);
        this.Controls.Add(this.lblHonor);
        this.Controls.Add(this.lblMemberAverageValue);
        this.Controls.Add(this.lblMemberAverage);
        this.Controls.Add(this.lblMemberValue);
        this.Controls.Add(this.lblServerValue);
        this.Controls.Add(this.lblMember);
        this.Controls.Add(this.lblServer);
        this.Controls.Add(this.lblNameValue);
        this.Controls.Add(this.lblGuildName);
        this.Name = "GuildMedium";
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
    private System.Windows.Forms.Label lblMemberValue;
    private System.Windows.Forms.Label lblServerValue;
    private System.Windows.Forms.Label lblMember;
    private System.Windows.Forms.Label lblServer;
    private System.Windows.Forms.Label lblNameValue;
    private System.Windows.Forms.Label lblGuildName;
    private System.Windows.Forms.Label lblMemberAverageValue;
    private System.Windows.Forms.Label lblMemberAverage;
    private System.Windows.Forms.Label lblHonorValue;
    private System.Windows.Forms.Label lblHonor;
    private System.Windows.Forms.Label lblRankValue;
    private System.Windows.Forms.Label lblRank;
    private System.Windows.Forms.Label lblGoldValue;
    private System.Windows.Forms.Label lblGold;
}
