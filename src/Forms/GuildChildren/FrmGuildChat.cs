/*
 * Shows one guild's chat in a grid and sends messages as one of that guild's loaded accounts.
 * UpdateContent switches the form to a guild: it refills the sender combo, restores the sender
 * last chosen for that guild, and binds the grid to that guild's message list. The lists sit in a
 * static dictionary, so all form instances share them. While the form is visible, a background
 * thread calls UpdateGuild every second and the guild's events feed the list; hiding the form
 * cancels polling and detaches those handlers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Utilities;
using TorleLix.GUI.Properties;


namespace TorleLix.GUI.Forms.GuildChildren;


public sealed partial class FrmGuildChat: BaseForm
{
    /// <summary>
    /// Static, so shared by every FrmGuildChat; a guild's list is filled once from g.Messages and
    /// then grows through OnNewMessage events.
    /// </summary>
    private static readonly Dictionary<Guild, SortableBindingList<GuildMessage>> _messages = [];
    /// <summary>
    /// Remembers the sender picked for each guild, so switching back to a guild reselects that
    /// account.
    /// </summary>
    private readonly Dictionary<Guild, Account> _lastChosenGuildAccounts = [];
    private readonly System.Threading.Lock _pollLock = new();
    /// <summary>
    /// Belongs to the current poll thread; it is cancelled when the form hides and replaced by each
    /// new StartPollTimer run.
    /// </summary>
    private CancellationTokenSource _cancelTasks;
    private Guild _selectedGuild;


    /// <summary>
    ///     Thread that periodically updates the guild chat
    /// </summary>
    private Thread PollThread;
    
    
    /// <summary>
    ///     Track whether message handlers are currently attached.
    /// </summary>
    private bool _messageHandlersActive;


    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public Account SelectedAccount { get; private set; }


    public FrmGuildChat() : base("FrmGuildChat", false)
    {
        InitializeComponent();
        InitializePartSpecifics();
    }


    public FrmGuildChat(Guild g, Account preSelAccount = null) : base("FrmGuildChat", true)
    {
        InitializeComponent();
        Icon = Icon.FromHandle(new Bitmap(Resources.guild).GetHicon());
        // _selectedGuild is set before UpdateContent, so UpdateContent sees no guild change and
        // detaches nothing.
        _selectedGuild = g;

        UpdateContent(g);
        _cbxChooseSender_SelectedIndexChanged(null, EventArgs.Empty);

        InitializePartSpecifics();
        SyncMessageHandlers(true);

        // Setting SelectedItem fires the combo handler, which also stores this account as the
        // guild's last choice.
        if (preSelAccount != null)
        {
            _cbxChooseSender.SelectedItem = preSelAccount;
        }
    }


    private void InitializePartSpecifics()
    {
        // The date column appears only when guild messages are stored.
        dateDataGridViewTextBoxColumn.Visible = GlobalSettings.Settings.StoreGuildMessages;
        Bot.CurrentBot.OnAccountStatusChanged += CurrentBot_OnAccountStatusChanged;
    }


    private void CurrentBot_OnAccountStatusChanged(object sender, GenericEventArgs<Tuple<Account, TypeOfAccountChange>> e)
    {
        (Account account, TypeOfAccountChange change) = e.Value;

        // Refreshes when the combo is empty, or when a change other than removal concerns an
        // account already listed; a removal with a non-empty combo does not refresh.
        if (_selectedGuild != null && (_cbxChooseSender.Items.Count == 0 || change != TypeOfAccountChange.Removed &&
            _cbxChooseSender.Items.Cast<Account>()
            .Any(cbi => cbi == account))
        )
        {
            this.InvokeIfRequired(() => UpdateContent(_selectedGuild));
        }
    }


    public void UpdateContent(Guild g)
    {
        if (IsDisposed || Disposing)
            return;

        Text = $"{Resources.GuildFormTitle} - {g.Name} ({g.Server})";

        // The handlers leave the previous guild; they are attached to this one at the end.
        if (g != _selectedGuild)
            SyncMessageHandlers(false);
        _selectedGuild = g;
        // Only loaded accounts can send; members that are not Account objects are skipped.
        Account[] loadedAccounts = g.Member.OfType<Account>().Where(a => a.IsLoaded).ToArray();

        _cbxChooseSender.Items.Clear();
        _cbxChooseSender.Items.AddRange(loadedAccounts);

        if (_cbxChooseSender.Items.Count > 0)
        {
            // If the remembered account is no longer listed, for example because it was unloaded,
            // index 0 is selected instead.
            _cbxChooseSender.SelectedIndex = _lastChosenGuildAccounts.TryGetValue(g, out Account acc) && _cbxChooseSender.Items.Contains(acc)
                ? _cbxChooseSender.Items.IndexOf(acc)
                : 0;
        }

        _btnSend.Enabled = _cbxChooseSender.Items.Count > 0;

        // On a guild's first view, its messages are copied while g.Messages is locked; later views
        // reuse the same list.
        if (!_messages.TryGetValue(g, out SortableBindingList<GuildMessage> msgs))
        {
            msgs = new SortableBindingList<GuildMessage>();
            if (g.Messages != null)
            {
                lock (g.Messages)
                {
                    g.Messages.ForEach(msgs.Add);
                }
            }
            _messages[g] = msgs;
        }

        // Replaces the designer's BindingSource with the guild's list.
        _dgvGuildChat.DataSource = msgs;
        
        if (Visible)
            StartPollTimer();

        SyncMessageHandlers(true);
    }


    private void _dgvGuildChat_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex >= 0)
        {
            if (_dgvGuildChat.Rows[e.RowIndex].DataBoundItem is GuildMessage gm)
            {
                // Clicking a row replaces any typed text with a whisper command to that message's
                // author.
                _txtMessage.Text = "/w " + gm.Author;
            }
        }
    }


    private void _cbxChooseSender_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Guards against an index of -1 when nothing is selected.
        if (_cbxChooseSender.SelectedIndex >= 0 && _cbxChooseSender.SelectedIndex < _cbxChooseSender.Items.Count)
        {
            if (_cbxChooseSender.SelectedItem is Account a && _selectedGuild != null)
            {
                SelectedAccount = a;

                _lastChosenGuildAccounts[_selectedGuild] = a;
                OnSelectedAccountChanged?.Invoke(this, new GenericEventArgs<Account>(a));
            }
        }
    }


    private void _btnSend_Click(object sender, EventArgs e)
    {
        if (_selectedGuild == null)
            return;

        string text = _txtMessage.Text;
        if (SelectedAccount == null)
        {
            MessageBox.Show(Resources.ChooseAccount, "No account chosen for sending the message");
            return;
        }

        // The account and text are captured before the box is cleared, so clearing it does not
        // change what the send thread uses.
        Account account = SelectedAccount;
            
        // The send runs on its own thread, so the UI does not wait for the server.
        ThreadManager.NewThread(() => _selectedGuild.send(account, text), "Guild.send", false).Start();
        
        _txtMessage.Text = "";
    }


    private void _txtMessage_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
        {
            _btnSend_Click(sender, e);
            // Stops the Enter key from also reaching the text box as input.
            e.SuppressKeyPress = true;
            e.Handled = true;
        }
    }


    private void _guild_OnNewMessage(object sender, GenericEventArgs<GuildMessage> e)
    {
        // The add is marshalled to the UI thread because the list is bound to the grid.
        if (sender is Guild g && _messages.TryGetValue(g, out SortableBindingList<GuildMessage> msgs) && e.Value is not null)
        
            this.InvokeIfRequired(() => msgs.Add(e.Value));
        
        // Scrolls to the last row even when no message was added.
        _dgvGuildChat.InvokeIfRequired(() =>
        {
            if (_dgvGuildChat.Rows.Count > 0)
            {
                _dgvGuildChat.FirstDisplayedScrollingRowIndex = _dgvGuildChat.Rows[^1].Index;
            }
        });
    }


    private void _guild_OnMessageClear(object sender, EventArgs e)
    {
        if (sender is Guild g && _messages.TryGetValue(g, out SortableBindingList<GuildMessage> msgs))
            this.InvokeIfRequired(msgs.Clear);
    }


    /// <summary>
    ///     Update the guild title and account combo if guild details change.
    /// </summary>
    private void _selectedGuild_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Any property change rebuilds the whole view: the title, the sender combo and the
        // binding.
        if (_selectedGuild != null)
            this.InvokeIfRequired(() => UpdateContent(_selectedGuild));
    }

    internal void FrmGuildChat_VisibleChanged(object sender, EventArgs e)
    {
        if (MdiParent != null)
        {
            // Inside an MDI parent the form is shown without a border.
            FormBorderStyle = FormBorderStyle.None;
        }

        if (Visible)
        {
            if(_selectedGuild != null)
                StartPollTimer();
            
            SyncMessageHandlers(true);
        }
        else
        {
            // Ends the poll loop; the thread exits after its current one-second sleep.
            _cancelTasks?.Cancel();

            SyncMessageHandlers(false);
        }
    }


    private void SyncMessageHandlers(bool turnOn)
    {
        if (_selectedGuild == null)
            return;

        // Calling twice in the same direction does nothing, so handlers are never attached twice.
        if (turnOn == _messageHandlersActive)
            return;

        if (turnOn)
        {
            _selectedGuild.OnMessageClear += _guild_OnMessageClear;
            _selectedGuild.OnNewMessage   += _guild_OnNewMessage;
            _selectedGuild.PropertyChanged += _selectedGuild_PropertyChanged;
        }
        else
        {
            _selectedGuild.OnMessageClear -= _guild_OnMessageClear;
            _selectedGuild.OnNewMessage   -= _guild_OnNewMessage;
            _selectedGuild.PropertyChanged -= _selectedGuild_PropertyChanged;
        }

        _messageHandlersActive = turnOn;
    }

    private void StartPollTimer()
    {
        if (IsDisposed || Disposing)
            return;
    
        using Lock.Scope ls = _pollLock.EnterScope();
        
        // A running, uncancelled poll thread is kept. For example, UpdateContent and
        // VisibleChanged can both call this method, and only one thread is started.
        if (PollThread is { IsAlive: true } && _cancelTasks is { IsCancellationRequested: false })
            return;
    
        _cancelTasks = new CancellationTokenSource();
        CancellationToken pollToken = _cancelTasks.Token;
        // The loop checks both its own token and the one ThreadManager passes in. It reads
        // _selectedGuild and SelectedAccount on every pass, so a guild or sender change takes
        // effect without a restart.
        PollThread = ThreadManager.NewThread(ct =>
        {
            while (!pollToken.IsCancellationRequested && !ct.IsCancellationRequested)
            {
                // Manual poll: grab fresh server messages into the local buffer.
                _selectedGuild?.UpdateGuild(SelectedAccount);
                Thread.Sleep(1000);
            }
        }, "ChatPollThread_" + Handle, false, true);
        
        PollThread.Start();
    }
    
    private void FrmGuildChat_FormClosing(object sender, FormClosingEventArgs e)
    {
        Visible = false;
        // The bot event is static-lifetime, so unsubscribing releases this form from it.
        Bot.CurrentBot.OnAccountStatusChanged -= CurrentBot_OnAccountStatusChanged;

        _selectedGuild?.PropertyChanged -= _selectedGuild_PropertyChanged;
        SyncMessageHandlers(false);

        // The explicit call runs the hidden branch, which cancels polling.
        FrmGuildChat_VisibleChanged(this, e);
    }


    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            // Repeats the unsubscriptions so they also happen when the form is disposed without
            // closing.
            Bot.CurrentBot.OnAccountStatusChanged -= CurrentBot_OnAccountStatusChanged;
            _selectedGuild?.PropertyChanged -= _selectedGuild_PropertyChanged;
            SyncMessageHandlers(false);
            components?.Dispose();
        }
        base.Dispose(disposing);
    }
}
