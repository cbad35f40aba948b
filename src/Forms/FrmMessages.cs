/*
 * Shows a mailbox window with one tab per filter over a MailBox's mails, a read-only pane for the
 * opened mail, and a reply editor. Each tab's grid click goes to one handler, which loads the mail
 * on a worker thread and fills the reading pane and reply fields. Every refresh goes through
 * refreshDisplay: it shows the progress box and starts backgroundWorker1 unless it is already
 * running. DoWork calls _box.update, and RunWorkerCompleted rebinds every tab's grid to a
 * filtered, newest-first list. Delete, archive and send run on ThreadManager threads and end in
 * refreshDisplay or finishLoading. The form listens to the mailbox's count-changed event from
 * construction until closing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Properties;
using System.Drawing;
using System.Collections.Specialized;

namespace TorleLix.GUI.Forms {
    public class FrmMessages : BaseForm {
        private readonly MailBox _box;
        private IContainer components;
        private Label lbl_msg_count;
        /// <summary>
        /// Tab order follows insertion order: messages, fights, guild fights. Keys are resource
        /// strings used as tab titles. The predicates are cast to Func&lt;Mail, bool&gt; so the
        /// object-typed dictionary can hold them, and initializeDisplay casts them back.
        /// </summary>
        private static readonly OrderedDictionary filterList = new OrderedDictionary {
            {Resources.MailTabMessages, ((Func<Mail, bool>) (m=>m.Type == MessageType.DirectMessage || m.Type ==MessageType.UndefinedMessage || m.Type==MessageType.Information || m.Type == MessageType.GuildMessage || m.Type == MessageType.GuildInvitation))},
            {Resources.MailTabFights,((Func<Mail,bool>) (m=>m.Type == MessageType.Battled || m.Type==MessageType.Defended))},
            {Resources.MailTabGuildFights, ((Func<Mail,bool>) (m => m.IsGuildFightMsg))}
        };

        private CheckBox _ckbMarkAll;
        private Label _lblMailCount;
        private Button bt_message_del;
        private RichTextBox rb_message_ans;
        private Button bt_message_save;
        private TextBox tb_message_rcp;
        private RichTextBox tbox_messagecontent;
        private Button bt_sendmessage;
        private TextBox tb_message_cc;
        private Button _btnDeleteRead;
        private BindingSource mailBindingSource;
        private SaveFileDialog _sfdMail;
        private Button _btnMarkAsRead;
        private Button bt_refresh;
        private BackgroundWorker backgroundWorker1;
        private Button bt_delete_SFMails;
        private TabControl _mailtabs;
        private Button btn_discard;

        /// <summary>
        /// Builds the controls first, then throws outside design-time, so the runtime path is the
        /// private constructor reached through ShowWindow.
        /// </summary>
        public FrmMessages() : base("FrmMessages", true) {
            InitializeComponent();
            if(LicenseManager.UsageMode != LicenseUsageMode.Designtime) {
                throw new InvalidOperationException("Use ShowWindow(MailBox)");
            }
        }

        /// <summary>
        /// Subscribes to the count event before the tabs exist. A non-empty target prefills the
        /// recipient box.
        /// </summary>
        private FrmMessages(MailBox mails, string target = "") : base("FrmMessages", true) {
            InitializeComponent();
            _box = mails;
            _box.OnMailCountChanged += _box_OnMailCountChanged;
            initializeDisplay();
            if(target != "") {
                tb_message_rcp.Text = target;
            }
        }

        /// <summary>
        /// Every page's Tag holds its MessageTab. All other handlers cast SelectedTab.Tag back to
        /// MessageTab, so any page added to _mailtabs must carry one.
        /// </summary>
        private void initializeDisplay() {
            foreach(DictionaryEntry d in filterList) {
                var tabPage = new TabPage((string)d.Key);
                var messageTab = new MessageTab((Func<Mail, bool>)d.Value) { Dock = DockStyle.Fill };
                tabPage.Controls.Add(messageTab);
                tabPage.Tag = messageTab;
                messageTab.DataGridView.CellClick += _dgvMails_CellClick;
                _mailtabs.TabPages.Add(tabPage);
            }
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            // Raises the minimum height to the loaded height, so the form cannot shrink vertically
            // below its first size. The width limit is unchanged.
            MinimumSize = new Size(MinimumSize.Width, Math.Max(MinimumSize.Height, Height));
        }

        public static void ShowWindow(MailBox box, string target = "") {
            if(box != null)
                new FrmMessages(box, target).Show();
            else
                new FrmMessages().Show();
        }

        private void FrmMessages_Shown(object sender, EventArgs e) {
            // The named thread immediately marshals back to the UI thread. An empty mailbox is not
            // refreshed here. Of the two refreshDisplay calls, the second starts nothing while the
            // worker is still busy.
            ThreadManager.NewThread(() => this.InvokeIfRequired(() => {
                if(_box.AllMails.Count > 0) {
                    refreshDisplay();
                    _box_OnMailCountChanged(new object(), new GenericEventArgs<int> { Value = _box.AllMails.Count });
                }
            }), "Mailbox update").Start();
        }

        private void FrmMessages_FormClosing(object sender, FormClosingEventArgs e) {
            foreach(TabPage tabPage in _mailtabs.TabPages) {
                ((MessageTab)tabPage.Tag).DataGridView.CellClick -= _dgvMails_CellClick;
            }
            // Without this, the mailbox would keep calling into the closed form on later count
            // changes.
            _box.OnMailCountChanged -= _box_OnMailCountChanged;
        }

        private void finishLoading() {
            ProgressBox.finish("");
        }

        private void _box_OnMailCountChanged(object sender, GenericEventArgs<int> e) {
            // Only the label update is marshaled. refreshDisplay runs on the raising thread and
            // marshals its own steps.
            this.InvokeIfRequired(() =>
                _lblMailCount.Text = string.Format(Resources.NachrichtenAnzahl, e.Value));
            refreshDisplay();
        }

        private void refreshDisplay() {
            // Invoke blocks until the progress box is up. The IsBusy check folds overlapping
            // refresh requests into the update already running.
            Invoke(new Action(() => ProgressBox.ShowProgress("Please wait", Resources.ProgressUpdateMailbox, 0, true)));
            this.InvokeIfRequired(() => {
                if(!backgroundWorker1.IsBusy)
                    backgroundWorker1.RunWorkerAsync();
            });
        }

        /// <summary>
        /// Selects or deselects every row of the current tab, then replays a click so the buttons
        /// and reading pane follow. After unchecking, no row is selected, the row index is -1, and
        /// the three buttons are disabled.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e) {
            foreach(DataGridViewRow r in ((MessageTab)_mailtabs.SelectedTab.Tag).DataGridView.Rows) {
                r.Selected = _ckbMarkAll.Checked;
            }
            var d = ((MessageTab)_mailtabs.SelectedTab.Tag).DataGridView;
            _dgvMails_CellClick(new object(), new DataGridViewCellEventArgs(d.SelectedColumns.Count > 0 ? d.SelectedColumns[0].Index : -1, d.SelectedRows.Count > 0 ? d.SelectedRows[0].Index : -1));
        }

        /// <summary>
        /// Deletes every read mail off the UI thread, then refreshes.
        /// </summary>
        private void _btnDeleteRead_Click(object sender, EventArgs e) {
            Invoke(new Action(() => ProgressBox.ShowProgress("Please wait", "Deleting messages..", 0, true)));
            ThreadManager.NewThread(() => {
                _box.DeleteAll(DeleteType.Read);
                refreshDisplay();
            }, "_btnDeleteRead_Click").Start();
        }

        private void bt_message_del_Click(object sender, EventArgs e) {
            Invoke(new Action(() => ProgressBox.ShowProgress("Please wait", "Deleting messages..", 0, true)));
            // Selected mails are collected on the UI thread before the worker starts. With none
            // selected, only the progress box is finished.
            var mails = new System.Collections.Generic.List<Mail>();
            foreach(DataGridViewRow r in ((MessageTab)_mailtabs.SelectedTab.Tag).DataGridView.SelectedRows) {
                mails.Add((Mail)r.DataBoundItem);
            }
            if(mails.Count > 0) {
                ThreadManager.NewThread(() => {
                    _box.delete(mails.ToArray());
                    refreshDisplay();
                }, "bt_message_del_Click").Start();
            }
            else {
                finishLoading();
            }
        }

        private void bt_message_save_Click(object sender, EventArgs e) {
            // The suggested file name is the account name plus .txt. After archiving, only the
            // progress box is finished; no refresh follows.
            _sfdMail.FileName = _box.Account.Name + ".txt";
            if(_sfdMail.ShowDialog() == DialogResult.OK) {
                Invoke(new Action(() => ProgressBox.ShowProgress("Please wait", "Archiving messages..", 0, true)));
                ThreadManager.NewThread(() => {
                    _box.archive(_sfdMail.FileName);
                    finishLoading();
                }, "bt_message_save_Click").Start();
            }
        }

        private void bt_sendmessage_Click(object sender, EventArgs e) {
            Invoke(new Action(() => ProgressBox.ShowProgress("Please wait", "Sending message..", 0, true)));
            // The subject comes from the field that a click prefills with "RE: " plus the subject.
            string subject = tb_message_cc.Text;
            string message = rb_message_ans.Text;
            // Recipients are split on ';' into Players with only Name set. For example, "a;b"
            // gives two players, and "a;" gives "a" plus an empty name.
            var target = tb_message_rcp.Text.Split(';').Select(s => new Player(null) { Name = s }).ToArray();
            ThreadManager.NewThread(() => {
                // A false result shows an error box. The refresh runs either way.
                if(!_box.send(subject, message, target))
                    Invoke(new Action(() => MessageBox.Show(Resources.MeldungNachrichtFehler)));
                refreshDisplay();
            }, "bt_sendmessage_Click").Start();
        }

        private void btn_discard_Click(object sender, EventArgs e) {
            // Clears all three fields. The reply box stays empty, without its placeholder, until
            // the mouse leaves it.
            tb_message_cc.Text = tb_message_rcp.Text = rb_message_ans.Text = "";
        }

        private void bt_refresh_Click(object sender, EventArgs e) {
            refreshDisplay();
        }

        /// <summary>
        /// Wired to _btnMarkAsRead's click. Sets IsRead to false on each selected mail of the
        /// current tab, then refreshes.
        /// </summary>
        private void _btnMarkAsUnRead_Click(object sender, EventArgs e) {
            foreach(DataGridViewRow r in ((MessageTab)_mailtabs.SelectedTab.Tag).DataGridView.SelectedRows) {
                ((Mail)r.DataBoundItem).IsRead = false;
            }
            refreshDisplay();
        }

        private void bt_delete_SFMails_Click(object sender, EventArgs e) {
            Invoke(new Action(() => ProgressBox.ShowProgress("Please wait", "Deleting all SF messages..", 0, true)));
            // The button stays disabled while the loop walks _box.AllMails. It deletes each mail
            // whose sender name equals the fixed literal, one call per mail.
            ThreadManager.NewThread(() => {
                Invoke(new Action(() => bt_delete_SFMails.Enabled = false));
                foreach(Mail m in _box.AllMails) {
                    if(m.Sender.Name == "Shakes & Fidget")
                        m.delete();
                }
                this.InvokeIfRequired(refreshDisplay);
                Invoke(new Action(() => bt_delete_SFMails.Enabled = true));
            }, "_btnDeleteSFMails_Click").Start();
        }

        /// <summary>
        /// A row index below 0 or an empty grid disables the delete and mark buttons. Otherwise the
        /// mail is loaded on a thread, shown through the UI thread, and only then marked read.
        /// </summary>
        private void _dgvMails_CellClick(object sender, DataGridViewCellEventArgs e) {
            var messageTab = (MessageTab)_mailtabs.SelectedTab.Tag;
            if(e.RowIndex >= 0 && messageTab.DataGridView.Rows.Count > 0) {
                var m = (Mail)messageTab.DataGridView.Rows[e.RowIndex].DataBoundItem;
                // Reflection finds the MessageType field named by the mail's type. If that field
                // carries DeletableAttribute, all three buttons are enabled; otherwise all three
                // are disabled.
                bt_message_del.Enabled =
                    _btnDeleteRead.Enabled =
                        _btnMarkAsRead.Enabled =
                            typeof(MessageType).GetField(m.Type.ToString()).IsDefined(typeof(DeletableAttribute), false);

                ThreadManager.NewThread(() => {
                    m.load();
                    this.InvokeIfRequired(() => {
                        tbox_messagecontent.Text = m.Message;
                        // After a mailbox refresh the reply fields keep what the user entered.
                        if(!(sender is BackgroundWorker)) {
                            tb_message_rcp.Text = m.Sender.Name;
                            tb_message_cc.Text = "RE: " + m.Subject;
                        }
                    });
                    m.IsRead = true;
                }, "m.load").Start();
            }
            else
                bt_message_del.Enabled =
                    _btnMarkAsRead.Enabled =
                        _btnDeleteRead.Enabled = false;
        }

        /// <summary>
        /// Focuses the current grid and replays a click on its selected row. A BackgroundWorker
        /// sender is passed through so a refresh keeps the reply fields; a user tab switch passes a
        /// plain object, so the fields are overwritten.
        /// </summary>
        private void _mailtabs_SelectedIndexChanged(object sender, EventArgs e) {
            var d = ((MessageTab)_mailtabs.SelectedTab.Tag).DataGridView;
            d.Select();
            _dgvMails_CellClick(sender is BackgroundWorker ? sender : new object(), new DataGridViewCellEventArgs(d.SelectedColumns.Count > 0 ? d.SelectedColumns[0].Index : -1, d.SelectedRows.Count > 0 ? d.SelectedRows[0].Index : -1));
        }

        private void tbox_messagecontent_KeyPress(object sender, KeyPressEventArgs e) {
            // Marks every key press as handled, so typed characters never change the reading pane.
            e.Handled = true;
        }

        /// <summary>
        /// Placeholder handling. RichTextBox uses "\n" line breaks, so both sides are compared with
        /// their breaks removed. If the text is still the standard text, it is cleared and the
        /// normal color restored.
        /// </summary>
        private void rb_message_ans_MouseEnter(object sender, EventArgs e) {
            var text = Resources.FrmMessageStdText;
            if(rb_message_ans.Text.Replace("\n", "")
                    .Equals(text.Replace("\r\n", ""))) {
                rb_message_ans.Text = "";
                rb_message_ans.ForeColor = SystemColors.ControlText;
            }
        }

        private void rb_message_ans_MouseLeave(object sender, EventArgs e) {
            // The Replace does not change emptiness, so this fires only on empty text. It then
            // restores the placeholder in dark gray.
            if(rb_message_ans.Text.Replace("\n", "\r\n") == "") {
                rb_message_ans.Text = Resources.FrmMessageStdText;
                rb_message_ans.ForeColor = Color.DarkGray;
            }
        }

        /// <summary>
        /// Runs on the worker thread, so showing progress goes through Invoke.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e) {
            Invoke(new Action(() => ProgressBox.ShowProgress("Please wait", Resources.ProgressUpdateMailbox, 0, true)));
            _box.update();
        }

        /// <summary>
        /// For each tab, remembers the current row, rebinds the grid, and restores the row when it
        /// is nonzero and still in range. Row 0 needs no restore.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            Invoke(new Action(() => ProgressBox.ShowProgress("Please wait", Resources.ProgressUpdateMailbox, 60, false)));
            int i = 0;
            foreach(TabPage tabPage in _mailtabs.TabPages) {
                Invoke(new Action(() => ProgressBox.ShowProgress("Please wait", Resources.ProgressUpdateMailbox, 60 + (i / _mailtabs.TabPages.Count * 100), false)));
                int selectedRow = 0;
                var newSelection = ((MessageTab)tabPage.Tag).DataGridView;
                if(newSelection.Rows.Count > 0 && newSelection.CurrentCell != null) {
                    selectedRow = newSelection.CurrentCell.RowIndex;
                }
                MessageTab currentTab = (MessageTab)tabPage.Tag;
                // If the form or a grid was disposed during the update, the progress box is
                // finished and the rebinding stops.
                if(IsDisposed || newSelection.IsDisposed) {
                    finishLoading();
                    return;
                }
                this.InvokeIfRequired(() => {
                    // A new BindingList is built each time from the tab's predicate, newest date
                    // first.
                    newSelection.DataSource = new BindingList<Mail>(_box.AllMails.Where(currentTab.Filter).OrderByDescending(m => m.Date).ToList());
                    // The read-status column stays visible only on the first tab (i == 0).
                    if(i != 0 && currentTab.DataGridView.Columns["isReadDataGridViewCheckBoxColumn"].Visible)
                        currentTab.DataGridView.Columns["isReadDataGridViewCheckBoxColumn"].Visible = false;
                });
                if(selectedRow != 0 && selectedRow < newSelection.Rows.Count) {
                    newSelection.CurrentCell = newSelection.Rows[selectedRow].Cells[0];
                }
                i++;
            }
            _lblMailCount.Text = string.Format(Resources.NachrichtenAnzahl, _box.AllMails.Count);
            // Passes the worker as sender, so reselection keeps the user's reply fields.
            _mailtabs_SelectedIndexChanged(sender, new EventArgs());
            finishLoading();
        }

        /// <summary>
        /// Disposes the components container before the base class cleanup.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, applies their localized layout and text from the form's resources,
        /// and wires every handler above to its control and to the form's Shown and FormClosing
        /// events.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(FrmMessages));
            this._sfdMail = new SaveFileDialog();
            this.mailBindingSource = new BindingSource(this.components);
            this.bt_refresh = new Button();
            this._btnMarkAsRead = new Button();
            this._btnDeleteRead = new Button();
            this.lbl_msg_count = new Label();
            this._ckbMarkAll = new CheckBox();
            this._lblMailCount = new Label();
            this.bt_message_del = new Button();
            this.rb_message_ans = new RichTextBox();
            this.bt_message_save = new Button();
            this.tb_message_rcp = new TextBox();
            this.tbox_messagecontent = new RichTextBox();
            this.bt_sendmessage = new Button();
            this.tb_message_cc = new TextBox();
            this.backgroundWorker1 = new BackgroundWorker();
            this.bt_delete_SFMails = new Button();
            this._mailtabs = new TabControl();
            this.btn_discard = new System.Windows.Forms.Button();
            ((ISupportInitialize)(this.mailBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _sfdMail
            // 
            resources.ApplyResources(this._sfdMail, "_sfdMail");
            // 
            // mailBindingSource
            // 
            this.mailBindingSource.DataSource = typeof(Mail);
            // 
            // bt_refresh
            // 
            resources.ApplyResources(this.bt_refresh, "bt_refresh");
            this.bt_refresh.Name = "bt_refresh";
            this.bt_refresh.UseVisualStyleBackColor = true;
            this.bt_refresh.Click += new System.EventHandler(this.bt_refresh_Click);
            // 
            // _btnMarkAsRead
            // 
            resources.ApplyResources(this._btnMarkAsRead, "_btnMarkAsRead");
            this._btnMarkAsRead.Name = "_btnMarkAsRead";
            this._btnMarkAsRead.UseVisualStyleBackColor = true;
            this._btnMarkAsRead.Click += new System.EventHandler(this._btnMarkAsUnRead_Click);
            // 
            // _btnDeleteRead
            // 
            resources.ApplyResources(this._btnDeleteRead, "_btnDeleteRead");
            this._btnDeleteRead.Name = "_btnDeleteRead";
            this._btnDeleteRead.UseVisualStyleBackColor = true;
            this._btnDeleteRead.Click += new System.EventHandler(this._btnDeleteRead_Click);
            // 
            // lbl_msg_count
            // 
            resources.ApplyResources(this.lbl_msg_count, "lbl_msg_count");
            this.lbl_msg_count.Name = "lbl_msg_count";
            // 
            // _ckbMarkAll
            // 
            resources.ApplyResources(this._ckbMarkAll, "_ckbMarkAll");
            this._ckbMarkAll.Name = "_ckbMarkAll";
            this._ckbMarkAll.UseVisualStyleBackColor = true;
            this._ckbMarkAll.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // _lblMailCount
            // 
            resources.ApplyResources(this._lblMailCount, "_lblMailCount");
            this._lblMailCount.Name = "_lblMailCount";
            // 
            // bt_message_del
            // 
            resources.ApplyResources(this.bt_message_del, "bt_message_del");
            this.bt_message_del.Name = "bt_message_del";
            this.bt_message_del.UseVisualStyleBackColor = true;
            this.bt_message_del.Click += new System.EventHandler(this.bt_message_del_Click);
            // 
            // rb_message_ans
            // 
            resources.ApplyResources(this.rb_message_ans, "rb_message_ans");
            this.rb_message_ans.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(130)))), ((int)(((byte)(130)))));
            this.rb_message_ans.Name = "rb_message_ans";
            this.rb_message_ans.MouseEnter += new System.EventHandler(this.rb_message_ans_MouseEnter);
            this.rb_message_ans.MouseLeave += new System.EventHandler(this.rb_message_ans_MouseLeave);
            // 
            // bt_message_save
            // 
            resources.ApplyResources(this.bt_message_save, "bt_message_save");
            this.bt_message_save.Name = "bt_message_save";
            this.bt_message_save.UseCompatibleTextRendering = true;
            this.bt_message_save.UseVisualStyleBackColor = true;
            this.bt_message_save.Click += new System.EventHandler(this.bt_message_save_Click);
            // 
            // tb_message_rcp
            // 
            resources.ApplyResources(this.tb_message_rcp, "tb_message_rcp");
            this.tb_message_rcp.Name = "tb_message_rcp";
            // 
            // tbox_messagecontent
            // 
            resources.ApplyResources(this.tbox_messagecontent, "tbox_messagecontent");
            this.tbox_messagecontent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tbox_messagecontent.Name = "tbox_messagecontent";
            this.tbox_messagecontent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbox_messagecontent_KeyPress);
            // 
            // bt_sendmessage
            // 
            resources.ApplyResources(this.bt_sendmessage, "bt_sendmessage");
            this.bt_sendmessage.Name = "bt_sendmessage";
            this.bt_sendmessage.UseVisualStyleBackColor = true;
            this.bt_sendmessage.Click += new System.EventHandler(this.bt_sendmessage_Click);
            // 
            // tb_message_cc
            // 
            resources.ApplyResources(this.tb_message_cc, "tb_message_cc");
            this.tb_message_cc.Name = "tb_message_cc";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // bt_delete_SFMails
            // 
            resources.ApplyResources(this.bt_delete_SFMails, "bt_delete_SFMails");
            this.bt_delete_SFMails.Name = "bt_delete_SFMails";
            this.bt_delete_SFMails.UseVisualStyleBackColor = true;
            this.bt_delete_SFMails.Click += new System.EventHandler(this.bt_delete_SFMails_Click);
            // 
            // _mailtabs
            // 
            resources.ApplyResources(this._mailtabs, "_mailtabs");
            this._mailtabs.Name = "_mailtabs";
            this._mailtabs.SelectedIndex = 0;
            this._mailtabs.SelectedIndexChanged += new System.EventHandler(this._mailtabs_SelectedIndexChanged);
            // 
            // btn_discard
            // 
            resources.ApplyResources(this.btn_discard, "btn_discard");
            this.btn_discard.Name = "btn_discard";
            this.btn_discard.UseVisualStyleBackColor = true;
            this.btn_discard.Click += new System.EventHandler(this.btn_discard_Click);
            // 
            // FrmMessages
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bt_sendmessage);
            this.Controls.Add(this.btn_discard);
            this.Controls.Add(this._lblMailCount);
            this.Controls.Add(this.bt_delete_SFMails);
            this.Controls.Add(this._mailtabs);
            this.Controls.Add(this.bt_refresh);
            this.Controls.Add(this._btnMarkAsRead);
            this.Controls.Add(this._btnDeleteRead);
            this.Controls.Add(this.lbl_msg_count);
            this.Controls.Add(this._ckbMarkAll);
            this.Controls.Add(this.bt_message_del);
            this.Controls.Add(this.rb_message_ans);
            this.Controls.Add(this.bt_message_save);
            this.Controls.Add(this.tb_message_rcp);
            this.Controls.Add(this.tbox_messagecontent);
            this.Controls.Add(this.tb_message_cc);
            this.MaximizeBox = false;
            this.Name = "FrmMessages";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMessages_FormClosing);
            this.Shown += new System.EventHandler(this.FrmMessages_Shown);
            ((ISupportInitialize)(this.mailBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
