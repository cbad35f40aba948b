using System.ComponentModel;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.Forms.GuildChildren;

public partial class FrmGuildChat
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private IContainer components = null;


    public event System.EventHandler<GenericEventArgs<Account>> OnSelectedAccountChanged;
    private TableLayoutPanel tableLayoutPanel3;
    private TableLayoutPanel tableLayoutPanel10;
    private TextBox _txtMessage;
    private ComboBox _cbxChooseSender;
    private Button _btnSend;
    private DataGridView _dgvGuildChat;
    private BindingSource guildMessageBindingSource;
    private DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn timeDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn authorDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn messageDataGridViewTextBoxColumn;
    #region Component Designer generated code


    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGuildChat));
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this._txtMessage = new System.Windows.Forms.TextBox();
            this._cbxChooseSender = new System.Windows.Forms.ComboBox();
            this._btnSend = new System.Windows.Forms.Button();
            this._dgvGuildChat = new System.Windows.Forms.DataGridView();
            this.dateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.authorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.messageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.guildMessageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dgvGuildChat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.guildMessageBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel10, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this._dgvGuildChat, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // tableLayoutPanel10
            // 
            resources.ApplyResources(this.tableLayoutPanel10, "tableLayoutPanel10");
            this.tableLayoutPanel10.Controls.Add(this._txtMessage, 1, 0);
            this.tableLayoutPanel10.Controls.Add(this._cbxChooseSender, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this._btnSend, 2, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            // 
            // _txtMessage
            // 
            resources.ApplyResources(this._txtMessage, "_txtMessage");
            this._txtMessage.Name = "_txtMessage";
            this._txtMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this._txtMessage_KeyDown);
            // 
            // _cbxChooseSender
            // 
            resources.ApplyResources(this._cbxChooseSender, "_cbxChooseSender");
            this._cbxChooseSender.FormattingEnabled = true;
            this._cbxChooseSender.Name = "_cbxChooseSender";
            this._cbxChooseSender.SelectedIndexChanged += new System.EventHandler(this._cbxChooseSender_SelectedIndexChanged);
            // 
            // _btnSend
            // 
            resources.ApplyResources(this._btnSend, "_btnSend");
            this._btnSend.Name = "_btnSend";
            this._btnSend.UseVisualStyleBackColor = true;
            this._btnSend.Click += new System.EventHandler(this._btnSend_Click);
            // 
            // _dgvGuildChat
            // 
            resources.ApplyResources(this._dgvGuildChat, "_dgvGuildChat");
            this._dgvGuildChat.AllowUserToAddRows = false;
            this._dgvGuildChat.AllowUserToDeleteRows = false;
            this._dgvGuildChat.AllowUserToOrderColumns = true;
            this._dgvGuildChat.AutoGenerateColumns = false;
            this._dgvGuildChat.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this._dgvGuildChat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dgvGuildChat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateDataGridViewTextBoxColumn,
            this.timeDataGridViewTextBoxColumn,
            this.authorDataGridViewTextBoxColumn,
            this.messageDataGridViewTextBoxColumn});
            this._dgvGuildChat.DataSource = this.guildMessageBindingSource;
            this._dgvGuildChat.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this._dgvGuildChat.Name = "_dgvGuildChat";
            this._dgvGuildChat.ReadOnly = true;
            this._dgvGuildChat.RowHeadersVisible = false;
            this._dgvGuildChat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this._dgvGuildChat.ShowEditingIcon = false;
            this._dgvGuildChat.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._dgvGuildChat_CellContentClick);
            // 
            // dateDataGridViewTextBoxColumn
            // 
            this.dateDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dateDataGridViewTextBoxColumn.DataPropertyName = "Date";
            resources.ApplyResources(this.dateDataGridViewTextBoxColumn, "dateDataGridViewTextBoxColumn");
            this.dateDataGridViewTextBoxColumn.Name = "dateDataGridViewTextBoxColumn";
            this.dateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // timeDataGridViewTextBoxColumn
            // 
            this.timeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.timeDataGridViewTextBoxColumn.DataPropertyName = "Time";
            resources.ApplyResources(this.timeDataGridViewTextBoxColumn, "timeDataGridViewTextBoxColumn");
            this.timeDataGridViewTextBoxColumn.Name = "timeDataGridViewTextBoxColumn";
            this.timeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // authorDataGridViewTextBoxColumn
            // 
            this.authorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.authorDataGridViewTextBoxColumn.DataPropertyName = "Author";
            resources.ApplyResources(this.authorDataGridViewTextBoxColumn, "authorDataGridViewTextBoxColumn");
            this.authorDataGridViewTextBoxColumn.Name = "authorDataGridViewTextBoxColumn";
            this.authorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // messageDataGridViewTextBoxColumn
            // 
            this.messageDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.messageDataGridViewTextBoxColumn.DataPropertyName = "Message";
            resources.ApplyResources(this.messageDataGridViewTextBoxColumn, "messageDataGridViewTextBoxColumn");
            this.messageDataGridViewTextBoxColumn.Name = "messageDataGridViewTextBoxColumn";
            this.messageDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // guildMessageBindingSource
            // 
            this.guildMessageBindingSource.DataSource = typeof(TorleLix.Common.GuildMessage);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "FrmGuildChat";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGuildChat_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.FrmGuildChat_VisibleChanged);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._dgvGuildChat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.guildMessageBindingSource)).EndInit();
            this.ResumeLayout(false);
    }

    #endregion
}
