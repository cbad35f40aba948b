namespace TorleLix.GUI.FormParts.HallOfFamePages
{
    partial class HoFGuild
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoFGuild));
            _dgvGuild = new System.Windows.Forms.DataGridView();
            rankDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            nameDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            honorDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            guildBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)_dgvGuild).BeginInit();
            ((System.ComponentModel.ISupportInitialize)guildBindingSource).BeginInit();
            SuspendLayout();
            // 
            // _dgvGuild
            // 
            _dgvGuild.AllowUserToAddRows = false;
            _dgvGuild.AllowUserToDeleteRows = false;
            _dgvGuild.AutoGenerateColumns = false;
            _dgvGuild.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            _dgvGuild.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            _dgvGuild.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            _dgvGuild.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { rankDataGridViewTextBoxColumn1, nameDataGridViewTextBoxColumn1, honorDataGridViewTextBoxColumn1 });
            _dgvGuild.DataSource = guildBindingSource;
            resources.ApplyResources(_dgvGuild, "_dgvGuild");
            _dgvGuild.Name = "_dgvGuild";
            _dgvGuild.RowHeadersVisible = false;
            _dgvGuild.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            _dgvGuild.CellClick += _dgvGuild_CellClick;
            _dgvGuild.CellDoubleClick += _dgvGuild_CellDoubleClick;
            _dgvGuild.ColumnHeaderMouseClick += _dgvGuild_ColumnHeaderMouseClick;
            // 
            // rankDataGridViewTextBoxColumn1
            // 
            rankDataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            rankDataGridViewTextBoxColumn1.DataPropertyName = "Rank";
            resources.ApplyResources(rankDataGridViewTextBoxColumn1, "rankDataGridViewTextBoxColumn1");
            rankDataGridViewTextBoxColumn1.Name = "rankDataGridViewTextBoxColumn1";
            rankDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn1
            // 
            nameDataGridViewTextBoxColumn1.DataPropertyName = "Name";
            resources.ApplyResources(nameDataGridViewTextBoxColumn1, "nameDataGridViewTextBoxColumn1");
            nameDataGridViewTextBoxColumn1.Name = "nameDataGridViewTextBoxColumn1";
            nameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // honorDataGridViewTextBoxColumn1
            // 
            honorDataGridViewTextBoxColumn1.DataPropertyName = "Honor";
            resources.ApplyResources(honorDataGridViewTextBoxColumn1, "honorDataGridViewTextBoxColumn1");
            honorDataGridViewTextBoxColumn1.Name = "honorDataGridViewTextBoxColumn1";
            honorDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // guildBindingSource
            // 
            guildBindingSource.DataSource = typeof(Common.Guild);
            // 
            // HoFGuild
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(_dgvGuild);
            Name = "HoFGuild";
            ((System.ComponentModel.ISupportInitialize)_dgvGuild).EndInit();
            ((System.ComponentModel.ISupportInitialize)guildBindingSource).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView _dgvGuild;
        private System.Windows.Forms.BindingSource guildBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn rankDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn honorDataGridViewTextBoxColumn1;
    }
}
