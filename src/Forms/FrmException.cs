/*
 * Keeps one reusable error window in which repeats of the same logged error are folded into a
 * single row with a running count and latest occurrence. Each incoming LogEntry is matched against
 * earlier entries, then the list view row tagged with that entry is created or refreshed. The
 * window appears only for entries that have not been sent yet. The user can send selected entries
 * with a comment, or switch the global sending setting to never or always.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Properties;

#endregion

namespace TorleLix.GUI.Forms;

public class FrmException : BaseForm
{
    /// <summary>
    /// Shared instance used by both ShowWindow overloads; it is cleared on FormClosed or by a
    /// send-mode button, so the next call builds a new, empty form.
    /// </summary>
    private static FrmException _window;
    /// <summary>
    /// Holds one entry per distinct error, and list view rows point back to these objects through
    /// their Tag.
    /// </summary>
    private readonly List<ExceptionEntry> _entries = [];
    private IContainer components;
    private SplitContainer splErrorList;
    private ListView lvErrorList;
    private FlowLayoutPanel flpCommands;
    private Button btnNeverSend;
    private Button btnSend;
    private Button btnAlwaysSend;
    private ColumnHeader chEntry;
    private ColumnHeader chSource;
    private ColumnHeader chTime;
    private ColumnHeader chCount;
    private ColumnHeader chSent;
    private ColumnHeader chExMessage;
    private ColumnHeader chExSource;

    public FrmException() : base("FrmException", true)
    {
        InitializeComponent();
        FormClosed += (sender, e) => _window = null;
    }

    public static void ShowWindow()
    {
        _window ??= new FrmException();

        _window.Show();
    }

    public static void ShowWindow(LogEntry ex)
    {
        _window ??= new FrmException();

        // Errors whose matching entry was already sent do not bring up the window; AddException
        // sends such repeats in the background instead.
        if (_window.AddException(ex))
            _window.Show();
    }

    private bool AddException(LogEntry ex)
    {
        var singleEx = AggregateException(ex);

        UpdateUI(singleEx);

        // Once an entry is marked sent, every later repeat is also sent, on a separate thread with
        // an empty comment so the caller is not blocked.
        if (singleEx.Sent && !ex.Sent)
            ThreadManager.NewThread(() => ex.send(""), "AddException", false).Start();

        return !singleEx.Sent;
    }

    private ExceptionEntry AggregateException(LogEntry ex)
    {
        var e = new ExceptionEntry(ex);
        var found = _entries.Find(entry => entry.IsSameException(e));

        if (found != null)
        {
            // A repeat keeps the existing entry and only replaces its latest occurrence, which is
            // what a manual send transmits.
            found.LastOccurance = ex;
            return found;
        }

        _entries.Add(e);
        return e;
    }

    private void UpdateUI(ExceptionEntry ex)
    {
        var found = (from ListViewItem i in lvErrorList.Items where i.Tag == ex select i).FirstOrDefault();

        if (found == null)
        {
            found = new ListViewItem(ex.Entry) { Tag = ex };
            lvErrorList.Items.Add(found);
            found.SubItems.Add(ex.Source);
            found.SubItems.Add(ex.Time.ToString());
            found.SubItems.Add(ex.Count.ToString());
            found.SubItems.Add(ex.Sent.ToLocalizedString());
            found.SubItems.Add(ex.ExceptionMessage);
            found.SubItems.Add(ex.ExceptionSource);
        }
        else
        {
            // Indices follow the column order: 0 entry (item text), 1 source, 2 time, 3 count, 4
            // sent. Only these last three change between occurrences.
            found.SubItems[2].Text = ex.Time.ToString();
            found.SubItems[3].Text = ex.Count.ToString();
            found.SubItems[4].Text = ex.Sent.ToLocalizedString();
        }
    }

    private void FrmException_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Only user closes become hiding, which keeps the entries; other close reasons let the
        // form close and FormClosed clear the instance.
        if (e.CloseReason != CloseReason.UserClosing)
            return;

        e.Cancel = true;
        Hide();
    }

    private void _btnNie_Click(object sender, EventArgs e)
    {
        GlobalSettings.Settings.SendErrorMessages = SendErrorMessage.Never;
        Close();
        _window = null;
    }

    private void _btnAlways_Click(object sender, EventArgs e)
    {
        GlobalSettings.Settings.SendErrorMessages = SendErrorMessage.Always;
        Close();
        _window = null;
    }

    private void btnSend_Click(object sender, EventArgs e)
    {
        if (lvErrorList.SelectedItems.Count <= 0)
            return;

        var comment = "";
        if (Interaction.InputBox(Resources.ExceptionSendUserCommentTitle, Resources.ExceptionSendUserCommentPrompt,
                ref comment) != DialogResult.OK)
            return;

        foreach (var item in lvErrorList.SelectedItems)
        {
            var ex = item as ListViewItem;
            // Rows whose entry was already sent are skipped, so this button sends each entry at
            // most once.
            if (ex.Tag is not ExceptionEntry { Sent: false } exEnt)
                continue;

            exEnt.LastOccurance.send(comment);
            exEnt.Sent = true;

            UpdateUI(exEnt);
        }
    }

    private void lvErrorList_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The send button is enabled only while at least one selected row holds an unsent entry.
        btnSend.Enabled = (from ListViewItem i in lvErrorList.SelectedItems where !(i.Tag as ExceptionEntry).Sent select i).Any();
    }

    #region Vom Designer generierter Code

    /// <summary>
    ///     Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    ///     Required method for Designer support - do not modify
    ///     the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        var resources = new ComponentResourceManager(typeof(FrmException));
        splErrorList = new SplitContainer();
        lvErrorList = new ListView();
        chEntry = new ColumnHeader();
        chSource = new ColumnHeader();
        chTime = new ColumnHeader();
        chCount = new ColumnHeader();
        chSent = new ColumnHeader();
        chExMessage = new ColumnHeader();
        chExSource = new ColumnHeader();
        flpCommands = new FlowLayoutPanel();
        btnSend = new Button();
        btnNeverSend = new Button();
        btnAlwaysSend = new Button();
        splErrorList.BeginInit();
        splErrorList.Panel1.SuspendLayout();
        splErrorList.Panel2.SuspendLayout();
        splErrorList.SuspendLayout();
        flpCommands.SuspendLayout();
        SuspendLayout();
        // 
        // splErrorList
        // 
        resources.ApplyResources(splErrorList, "splErrorList");
        splErrorList.Name = "splErrorList";
        // 
        // splErrorList.Panel1
        // 
        splErrorList.Panel1.Controls.Add(lvErrorList);
        // 
        // splErrorList.Panel2
        // 
        splErrorList.Panel2.Controls.Add(flpCommands);
        // 
        // lvErrorList
        // 
        lvErrorList.Columns.AddRange(
        [
            chEntry,
            chSource,
            chTime,
            chCount,
            chSent,
            chExMessage,
            chExSource
        ]);
        resources.ApplyResources(lvErrorList, "lvErrorList");
        lvErrorList.FullRowSelect = true;
        lvErrorList.Name = "lvErrorList";
        lvErrorList.UseCompatibleStateImageBehavior = false;
        lvErrorList.View = View.Details;
        lvErrorList.SelectedIndexChanged += lvErrorList_SelectedIndexChanged;
        // 
        // chEntry
        // 
        resources.ApplyResources(chEntry, "chEntry");
        // 
        // chSource
        // 
        resources.ApplyResources(chSource, "chSource");
        // 
        // chTime
        // 
        resources.ApplyResources(chTime, "chTime");
        // 
        // chCount
        // 
        resources.ApplyResources(chCount, "chCount");
        // 
        // chSent
        // 
        resources.ApplyResources(chSent, "chSent");
        // 
        // chExMessage
        // 
        resources.ApplyResources(chExMessage, "chExMessage");
        // 
        // chExSource
        // 
        resources.ApplyResources(chExSource, "chExSource");
        // 
        // flpCommands
        // 
        flpCommands.Controls.Add(btnSend);
        flpCommands.Controls.Add(btnNeverSend);
        flpCommands.Controls.Add(btnAlwaysSend);
        resources.ApplyResources(flpCommands, "flpCommands");
        flpCommands.Name = "flpCommands";
        // 
        // btnSend
        // 
        resources.ApplyResources(btnSend, "btnSend");
        btnSend.Name = "btnSend";
        btnSend.UseVisualStyleBackColor = true;
        btnSend.Click += btnSend_Click;
        // 
        // btnNeverSend
        // 
        resources.ApplyResources(btnNeverSend, "btnNeverSend");
        btnNeverSend.Name = "btnNeverSend";
        btnNeverSend.UseVisualStyleBackColor = true;
        btnNeverSend.Click += _btnNie_Click;
        // 
        // btnAlwaysSend
        // 
        resources.ApplyResources(btnAlwaysSend, "btnAlwaysSend");
        btnAlwaysSend.Name = "btnAlwaysSend";
        btnAlwaysSend.UseVisualStyleBackColor = true;
        btnAlwaysSend.Click += _btnAlways_Click;
        // 
        // FrmException
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(splErrorList);
        Name = "FrmException";
        ShowIcon = false;
        ShowInTaskbar = false;
        FormClosing += FrmException_FormClosing;
        splErrorList.Panel1.ResumeLayout(false);
        splErrorList.Panel2.ResumeLayout(false);
        splErrorList.EndInit();
        splErrorList.ResumeLayout(false);
        flpCommands.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion
}
