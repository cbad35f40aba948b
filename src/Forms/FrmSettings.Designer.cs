namespace TorleLix.GUI.Forms
{
    partial class FrmSettings
    {
        private readonly System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettings));
            this.tv_settingslist = new System.Windows.Forms.TreeView();
            this.cb_advanced = new System.Windows.Forms.CheckBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.panel_content = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSaveClose = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnUndo = new System.Windows.Forms.Button();
            this.tbSearch = new TorleLix.GUI.CustomControls.CustomTextBox();
            this.btn_eraseInput = new System.Windows.Forms.Button();
            this.btnUndoCurrent = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tv_settingslist
            // 
            resources.ApplyResources(this.tv_settingslist, "tv_settingslist");
            this.tv_settingslist.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tv_settingslist.HideSelection = false;
            this.tv_settingslist.LineColor = System.Drawing.Color.FromArgb(160, 160, 160);
            this.tv_settingslist.Name = "tv_settingslist";
            this.tv_settingslist.ShowNodeToolTips = true;
            this.tv_settingslist.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tv_settingslist_NodeMouseClick);
            // 
            // cb_advanced
            // 
            resources.ApplyResources(this.cb_advanced, "cb_advanced");
            this.cb_advanced.Name = "cb_advanced";
            this.cb_advanced.UseVisualStyleBackColor = true;
            this.cb_advanced.CheckedChanged += new System.EventHandler(this.cb_advanced_CheckedChanged);
            // 
            // btn_save
            // 
            resources.ApplyResources(this.btn_save, "btn_save");
            this.btn_save.Name = "btn_save";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // panel_content
            // 
            resources.ApplyResources(this.panel_content, "panel_content");
            this.panel_content.Name = "panel_content";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnSaveClose
            // 
            resources.ApplyResources(this.btnSaveClose, "btnSaveClose");
            this.btnSaveClose.Name = "btnSaveClose";
            this.btnSaveClose.UseVisualStyleBackColor = true;
            this.btnSaveClose.Click += new System.EventHandler(this.btnSaveClose_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUndo
            // 
            resources.ApplyResources(this.btnUndo, "btnUndo");
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.UseVisualStyleBackColor = true;
            this.btnUndo.Click += new System.EventHandler(this.btnUndo_Click);
            // 
            // tbSearch
            // 
            this.tbSearch.DelayedTextChangedTimeout = 0;
            this.tbSearch.ForeColor = System.Drawing.Color.Gray;
            this.tbSearch.Hint = null;
            resources.ApplyResources(this.tbSearch, "tbSearch");
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.TextChanged += new System.EventHandler(this.tbSearch_TextChanged);
            // 
            // btn_eraseInput
            // 
            this.btn_eraseInput.BackColor = System.Drawing.SystemColors.Window;
            this.btn_eraseInput.BackgroundImage = TorleLix.GUI.Properties.Resources.erase;
            resources.ApplyResources(this.btn_eraseInput, "btn_eraseInput");
            this.btn_eraseInput.FlatAppearance.BorderSize = 0;
            this.btn_eraseInput.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.btn_eraseInput.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.btn_eraseInput.Name = "btn_eraseInput";
            this.btn_eraseInput.UseVisualStyleBackColor = true;
            this.btn_eraseInput.Click += new System.EventHandler(this.btn_eraseInput_Click);
            // 
            // btnUndoCurrent
            // 
            resources.ApplyResources(this.btnUndoCurrent, "btnUndoCurrent");
            this.btnUndoCurrent.Name = "btnUndoCurrent";
            this.btnUndoCurrent.UseVisualStyleBackColor = true;
            this.btnUndoCurrent.Click += new System.EventHandler(this.btnUndoCurrent_Click);
            // 
            // FrmSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnUndoCurrent);
            this.Controls.Add(this.btn_eraseInput);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnUndo);
            this.Controls.Add(this.btnSaveClose);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel_content);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.cb_advanced);
            this.Controls.Add(this.tv_settingslist);
            this.Name = "FrmSettings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSettings_FormClosing);
            this.Shown += new System.EventHandler(this.FrmSettings_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TreeView tv_settingslist;
        private System.Windows.Forms.CheckBox cb_advanced;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Panel panel_content;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSaveClose;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnUndo;
        private TorleLix.GUI.CustomControls.CustomTextBox tbSearch;
        private System.Windows.Forms.Button btn_eraseInput;
        private System.Windows.Forms.Button btnUndoCurrent;
    }
}
