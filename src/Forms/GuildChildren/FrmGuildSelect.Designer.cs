using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TorleLix.GUI.Forms.GuildChildren
{
    partial class FrmGuildSelect
    {
        private IContainer components;
        private SplitContainer splGuildList;
        private Panel pListType;
        private RadioButton rbSmall;
        private RadioButton rbMedium;
        private RadioButton rbLarge;
        private TableLayoutPanel tlpGuildList;
        private SaveFileDialog saveFileDialog1;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmGuildSelect));
            splGuildList = new SplitContainer();
            pListType = new Panel();
            rbSmall = new RadioButton();
            rbMedium = new RadioButton();
            rbLarge = new RadioButton();
            tlpGuildList = new TableLayoutPanel();
            saveFileDialog1 = new SaveFileDialog();
            ((ISupportInitialize)splGuildList).BeginInit();
            splGuildList.Panel1.SuspendLayout();
            splGuildList.Panel2.SuspendLayout();
            splGuildList.SuspendLayout();
            pListType.SuspendLayout();
            SuspendLayout();
            // 
            // splGuildList
            // 
            splGuildList.BackColor = SystemColors.ControlLight;
            splGuildList.BorderStyle = BorderStyle.Fixed3D;
            resources.ApplyResources(splGuildList, "splGuildList");
            splGuildList.FixedPanel = FixedPanel.Panel1;
            splGuildList.Name = "splGuildList";
            // 
            // splGuildList.Panel1
            // 
            splGuildList.Panel1.BackColor = SystemColors.Control;
            splGuildList.Panel1.Controls.Add(pListType);
            // 
            // splGuildList.Panel2
            // 
            splGuildList.Panel2.Controls.Add(tlpGuildList);
            // 
            // pListType
            // 
            resources.ApplyResources(pListType, "pListType");
            pListType.BackColor = SystemColors.Control;
            pListType.Controls.Add(rbSmall);
            pListType.Controls.Add(rbMedium);
            pListType.Controls.Add(rbLarge);
            pListType.Name = "pListType";
            // 
            // rbSmall
            // 
            resources.ApplyResources(rbSmall, "rbSmall");
            rbSmall.Checked = true;
            rbSmall.Name = "rbSmall";
            rbSmall.TabStop = true;
            rbSmall.UseVisualStyleBackColor = true;
            rbSmall.CheckedChanged += rbFontSizes_CheckedChanged;
            // 
            // rbMedium
            // 
            resources.ApplyResources(rbMedium, "rbMedium");
            rbMedium.Name = "rbMedium";
            rbMedium.UseVisualStyleBackColor = true;
            rbMedium.CheckedChanged += rbFontSizes_CheckedChanged;
            // 
            // rbLarge
            // 
            resources.ApplyResources(rbLarge, "rbLarge");
            rbLarge.Name = "rbLarge";
            rbLarge.UseVisualStyleBackColor = true;
            rbLarge.CheckedChanged += rbFontSizes_CheckedChanged;
            // 
            // tlpGuildList
            // 
            resources.ApplyResources(tlpGuildList, "tlpGuildList");
            tlpGuildList.BackColor = SystemColors.Window;
            tlpGuildList.Name = "tlpGuildList";
            // 
            // FrmGuildSelect
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            ControlBox = false;
            Controls.Add(splGuildList);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmGuildSelect";
            ShowIcon = false;
            ShowInTaskbar = false;
            VisibleChanged += FrmGuildSelect_VisibleChanged;
            splGuildList.Panel1.ResumeLayout(false);
            splGuildList.Panel1.PerformLayout();
            splGuildList.Panel2.ResumeLayout(false);
            splGuildList.Panel2.PerformLayout();
            ((ISupportInitialize)splGuildList).EndInit();
            splGuildList.ResumeLayout(false);
            pListType.ResumeLayout(false);
            pListType.PerformLayout();
            ResumeLayout(false);
        }
    }
}
