/*
 * Hosts one grid that shows Mail records. The grid is bound through a BindingSource typed on Mail,
 * with five columns set by hand: Date, Sender, Receiver, Subject and IsRead. The constructor also
 * exposes the grid and keeps a Mail predicate for callers to read.
 */
#region Using Directives

using TorleLix.Common;

using System.ComponentModel;

using Timer = System.Timers.Timer;

#endregion

namespace TorleLix.GUI.Forms;

public class MessageTab : UserControl
{
    // Fields

    #region Private Fields

    private IContainer components;
    /// <summary>
    /// Its DataSource is the Mail type itself, so the columns can bind by property name before any
    /// list of mails is assigned.
    /// </summary>
    private BindingSource mailBindingSource;
    private DataGridView _dgvMails;
    private DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn senderDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn receiverDataGridViewTextBoxColumn;
    private DataGridViewTextBoxColumn subjectDataGridViewTextBoxColumn;
    /// <summary>
    /// This is the only column not marked ReadOnly, so users can tick its check box in the grid.
    /// </summary>
    private DataGridViewCheckBoxColumn isReadDataGridViewCheckBoxColumn;

    #endregion

    #region Constructors

    /// <summary>
    /// InitializeComponent must run first, because it creates _dgvMails and the DataGridView
    /// property is assigned from it.
    /// </summary>
    public MessageTab(Func<Mail, bool> filter)
    {
        InitializeComponent();

        DataGridView = _dgvMails;
        Filter = filter;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion

    // Properties

    #region Public Properties

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public DataGridView DataGridView { get; private set; }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Func<Mail, bool> Filter { get; private set; }

    #endregion

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MessageTab));
        mailBindingSource = new BindingSource(components);
        _dgvMails = new DataGridView();
        dateDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        senderDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        receiverDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        subjectDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
        isReadDataGridViewCheckBoxColumn = new DataGridViewCheckBoxColumn();
        ((ISupportInitialize)mailBindingSource).BeginInit();
        ((ISupportInitialize)_dgvMails).BeginInit();
        SuspendLayout();
        // 
        // mailBindingSource
        // 
        mailBindingSource.DataSource = typeof(Mail);
        // 
        // _dgvMails
        // 
        _dgvMails.AllowUserToAddRows = false;
        _dgvMails.AllowUserToDeleteRows = false;
        _dgvMails.AllowUserToOrderColumns = true;
        _dgvMails.AutoGenerateColumns = false;
        _dgvMails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        _dgvMails.BorderStyle = BorderStyle.Fixed3D;
        _dgvMails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        _dgvMails.Columns.AddRange(new DataGridViewColumn[] { dateDataGridViewTextBoxColumn, senderDataGridViewTextBoxColumn, receiverDataGridViewTextBoxColumn, subjectDataGridViewTextBoxColumn, isReadDataGridViewCheckBoxColumn });
        _dgvMails.DataSource = mailBindingSource;
        resources.ApplyResources(_dgvMails, "_dgvMails");
        _dgvMails.Name = "_dgvMails";
        _dgvMails.RowHeadersVisible = false;
        _dgvMails.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        // 
        // dateDataGridViewTextBoxColumn
        // 
        dateDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        dateDataGridViewTextBoxColumn.DataPropertyName = "Date";
        dateDataGridViewTextBoxColumn.FillWeight = 1F;
        resources.ApplyResources(dateDataGridViewTextBoxColumn, "dateDataGridViewTextBoxColumn");
        dateDataGridViewTextBoxColumn.Name = "dateDataGridViewTextBoxColumn";
        dateDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // senderDataGridViewTextBoxColumn
        // 
        senderDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        senderDataGridViewTextBoxColumn.DataPropertyName = "Sender";
        senderDataGridViewTextBoxColumn.FillWeight = 1F;
        resources.ApplyResources(senderDataGridViewTextBoxColumn, "senderDataGridViewTextBoxColumn");
        senderDataGridViewTextBoxColumn.Name = "senderDataGridViewTextBoxColumn";
        senderDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // receiverDataGridViewTextBoxColumn
        // 
        receiverDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
        receiverDataGridViewTextBoxColumn.DataPropertyName = "Receiver";
        receiverDataGridViewTextBoxColumn.FillWeight = 1F;
        resources.ApplyResources(receiverDataGridViewTextBoxColumn, "receiverDataGridViewTextBoxColumn");
        receiverDataGridViewTextBoxColumn.Name = "receiverDataGridViewTextBoxColumn";
        receiverDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // subjectDataGridViewTextBoxColumn
        // 
        subjectDataGridViewTextBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        subjectDataGridViewTextBoxColumn.DataPropertyName = "Subject";
        subjectDataGridViewTextBoxColumn.FillWeight = 1F;
        resources.ApplyResources(subjectDataGridViewTextBoxColumn, "subjectDataGridViewTextBoxColumn");
        subjectDataGridViewTextBoxColumn.Name = "subjectDataGridViewTextBoxColumn";
        subjectDataGridViewTextBoxColumn.ReadOnly = true;
        // 
        // isReadDataGridViewCheckBoxColumn
        // 
        isReadDataGridViewCheckBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
        isReadDataGridViewCheckBoxColumn.DataPropertyName = "IsRead";
        isReadDataGridViewCheckBoxColumn.FillWeight = 1F;
        resources.ApplyResources(isReadDataGridViewCheckBoxColumn, "isReadDataGridViewCheckBoxColumn");
        isReadDataGridViewCheckBoxColumn.Name = "isReadDataGridViewCheckBoxColumn";
        // 
        // MessageTab
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(_dgvMails);
        Name = "MessageTab";
        ((ISupportInitialize)mailBindingSource).EndInit();
        ((ISupportInitialize)_dgvMails).EndInit();
        ResumeLayout(false);
    }

    #endregion
}
