/*
 * Shows one guild in a single reusable window built from four embedded child forms: a guild
 * picker, a details pane, a chat pane and a member list. Choosing a guild, in the picker or
 * through ShowWindow, subscribes to that guild's change notifications. Each change rebuilds the
 * title and status line and pushes the guild to the chat, member and details panes. Selecting an
 * account in chat forwards it to the member and details panes. Showing the window applies the
 * saved layout flags to decide which panes are visible.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Forms.GuildChildren;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.Forms
{
    public class FrmGuild : BaseForm
    {
        /// <summary>
        /// Shared instance for both ShowWindow overloads; it is set back to null only when the form
        /// really closes.
        /// </summary>
        private static FrmGuild _guild;
        private Guild _selectedGuild;
        private IContainer components;
        private StatusStrip stGuildInfo;
        private ToolStripStatusLabel lblGuildDetails;
        private ToolStripStatusLabel lblBlock;
        private BindingSource accountBindingSource;
        private BindingSource guildPlayerBindingSource;
        private BindingSource guildMessageBindingSource;
        private SplitContainer splitCont_Main;
        private SplitContainer splitCont_Second;
        private SplitContainer splitCont_Mid;
        /// <summary>
        /// The child forms are created with the window and last as long as it does, because hiding
        /// keeps the instance alive.
        /// </summary>
        private readonly FrmGuildSelect select = new FrmGuildSelect();
        private readonly FrmGuildMember member = new FrmGuildMember();
        private readonly FrmGuildDetails details = new FrmGuildDetails();
        private readonly FrmGuildChat chat = new FrmGuildChat();

        private FrmGuild() : base("FrmGuild", true)
        {
            InitializeComponent();
            FormClosed += (sender, e) => _guild = null;

            // Each child form becomes a non-top-level form docked into its panel (not an MDI child:
            // Mono refuses a form with an MDI parent in a panel).
            select.Dock = DockStyle.Fill;
            select.TopLevel = false;
            select.Show();
            select.OnGuildSelect += Select_OnGuildSelect;
            splitCont_Main.Panel1.Controls.Add(select);

            chat.FormBorderStyle = FormBorderStyle.None;
            chat.Dock = DockStyle.Fill;
            chat.TopLevel = false;
            chat.Show();
            chat.OnSelectedAccountChanged += Chat_OnSelectedAccountChanged;
            splitCont_Mid.Panel2.Controls.Add(chat);

            details.Dock = DockStyle.Fill;
            details.TopLevel = false;
            details.Show();
            splitCont_Mid.Panel1.Controls.Add(details);

            member.Dock = DockStyle.Fill;
            member.TopLevel = false;
            member.Show();
            splitCont_Second.Panel2.Controls.Add(member);
        }

        private void Chat_OnSelectedAccountChanged(object sender, GenericEventArgs<Account> e)
        {
            member.SelectedAccount = e.Value;
            details.SelectedAccount = e.Value;
        }

        private void Select_OnGuildSelect(object sender, GenericEventArgs<Guild> e)
        {
            SelectGuild(e.Value);
        }

        public static void ShowWindow()
        {
            _guild ??= new FrmGuild();

            _guild.Show();
        }

        public static void ShowWindow(Guild g)
        {
            _guild ??= new FrmGuild();

            _guild.SelectGuild(g);
            _guild.Show();
        }

        private void SelectGuild(Guild g)
        {
            // Removing the handler from the previous guild first means only the selected guild
            // triggers redraws, and reselecting the same guild leaves exactly one subscription. g
            // must not be null.
            if (_selectedGuild != null)
                _selectedGuild.PropertyChanged -= G_PropertyChanged;

            select.SelectGuild(g);
            _selectedGuild = g;
            g.PropertyChanged += G_PropertyChanged;
            UpdateContent(g);
        }

        private void UpdateContent(Guild g)
        {
            Text = $"{Resources.GuildFormTitle} - {g.Name} ({g.Server})";
            // The member figure counts everyone except Knight and HonoraryKnight ranks, with the
            // full roster in parentheses; for example, 10 members of whom 2 are knights show as 8
            // (10).
            lblGuildDetails.Text =
                $"{Resources.Honor}: {g.Honor} - {Resources.Rank}: {g.Rank} - {Resources.KnightHall}: {g.KnightHall} - {Resources.Members}: {g.Member.Count(m => m.GuildRank is not GuildRank.Knight and not GuildRank.HonoraryKnight)} ({g.Member.Length}) / {g.Fortress}";
            lblGuildDetails.Text += " - ";
            // The first matching branch wins: an upcoming non-raid fight names the target guild,
            // an AttackedGuildID of -1 shows the grace period, and an upcoming raid shows the next
            // raid. Otherwise both placeholders are dashes.
            if (g.AttackedGuild != null && g.NextFight > DateTime.Now && !g.IsRaid && g.AttackedGuildID > 0)
                lblGuildDetails.Text += string.Format(Resources.FightAgainst, g.AttackedGuild.Name,
                    g.NextFight.ToString("dd.MM.yyyy HH:mm:ss"));
            else if (g.AttackedGuildID == -1)
                lblGuildDetails.Text +=
                    string.Format(Resources.FightGraceTime, g.NextFight.ToString("dd.MM.yyyy HH:mm:ss"));
            else if (g.IsRaid && g.NextFight > DateTime.Now && g.AttackedGuildID > 0)
                lblGuildDetails.Text += string.Format(Resources.FightAgainst, g.NextRaid.ToLocalizedString(),
                    g.NextFight);
            else
                lblGuildDetails.Text += string.Format(Resources.FightAgainst, "--", "--");

            lblGuildDetails.Text += ", ";
            // Defense falls back to dashes unless an attacking guild and a future defense time are
            // both known.
            if (g.AttackingGuild != null && g.NextDefense > DateTime.Now && g.AttackingGuildID > 0)
                lblGuildDetails.Text += string.Format(Resources.DefenseAgainst, g.AttackingGuild.Name, g.NextDefense);
            else
                lblGuildDetails.Text += string.Format(Resources.DefenseAgainst, "--", "--");

            chat.UpdateContent(g);
            member.UpdateContent(g);
            details.UpdateContent(g);
        }

        /// <summary>
        /// Redraws from _selectedGuild rather than from sender. Invoke blocks the calling thread
        /// until the UI thread has finished the update.
        /// </summary>
        private void G_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The guild changes on the thread that read it from the server.
            Invoke(() => UpdateContent(_selectedGuild));
        }

        /// <summary>
        /// Runs on both show and hide. Each split panel collapses when its bit is missing from
        /// GuildWindowLayout, so layout changes in settings take effect the next time the window is
        /// shown.
        /// </summary>
        private void FrmGuild_VisibleChanged(object sender, EventArgs e)
        {
            var layout = GlobalSettings.Settings.GuildWindowLayout;
            splitCont_Main.Panel1Collapsed = (layout & GuildWindowParts.PlayerSelect) != GuildWindowParts.PlayerSelect;
            splitCont_Second.Panel2Collapsed =
                (layout & GuildWindowParts.MemberList) != GuildWindowParts.MemberList;
            splitCont_Mid.Panel2Collapsed = (layout & GuildWindowParts.Chat) != GuildWindowParts.Chat;
            splitCont_Mid.Panel1Collapsed = (layout & GuildWindowParts.Details) != GuildWindowParts.Details;
            chat.FrmGuildChat_VisibleChanged(sender, e);
            select.RefreshGuildList();
        }

        private void FrmGuild_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a restart, a Task Manager close or a Windows shutdown lets the form really
            // close and FormClosed clear _guild. Any other close hides the window and keeps the
            // child forms.
            if (BaseProgram.RestartAfterClose || e.CloseReason == CloseReason.TaskManagerClosing ||
                e.CloseReason == CloseReason.WindowsShutDown) return;

            Hide();
            e.Cancel = true;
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
        /// Nesting: the picker goes into splitCont_Main.Panel1, whose Panel2 holds
        /// splitCont_Second. That container's Panel1 holds splitCont_Mid, with details in its
        /// Panel1 and chat in its Panel2, and its own Panel2 holds the member list.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(FrmGuild));
            stGuildInfo = new StatusStrip();
            lblGuildDetails = new ToolStripStatusLabel();
            lblBlock = new ToolStripStatusLabel();
            guildMessageBindingSource = new BindingSource(components);
            guildPlayerBindingSource = new BindingSource(components);
            accountBindingSource = new BindingSource(components);
            splitCont_Main = new SplitContainer();
            splitCont_Second = new SplitContainer();
            splitCont_Mid = new SplitContainer();
            stGuildInfo.SuspendLayout();

            ((ISupportInitialize) guildMessageBindingSource).BeginInit();
            ((ISupportInitialize) guildPlayerBindingSource).BeginInit();
            ((ISupportInitialize) accountBindingSource).BeginInit();
            ((ISupportInitialize) splitCont_Main).BeginInit();
            splitCont_Main.Panel2.SuspendLayout();
            splitCont_Main.SuspendLayout();
            ((ISupportInitialize) splitCont_Second).BeginInit();
            splitCont_Second.Panel1.SuspendLayout();
            splitCont_Second.SuspendLayout();
            ((ISupportInitialize) splitCont_Mid).BeginInit();
            splitCont_Mid.SuspendLayout();
            SuspendLayout();
            // 
            // stGuildInfo
            // 
            stGuildInfo.Items.AddRange(new ToolStripItem[]
            {
                lblGuildDetails,
                lblBlock
            });
            resources.ApplyResources(stGuildInfo, "stGuildInfo");
            stGuildInfo.Name = "stGuildInfo";
            // 
            // lblGuildDetails
            // 
            lblGuildDetails.Name = "lblGuildDetails";
            resources.ApplyResources(lblGuildDetails, "lblGuildDetails");
            // 
            // lblBlock
            // 
            lblBlock.Name = "lblBlock";
            resources.ApplyResources(lblBlock, "lblBlock");
            lblBlock.Spring = true;
            // 
            // guildMessageBindingSource
            // 
            guildMessageBindingSource.DataSource = typeof(GuildMessage);
            // 
            // guildPlayerBindingSource
            // 
            guildPlayerBindingSource.DataSource = typeof(GuildPlayer);
            // 
            // accountBindingSource
            // 
            accountBindingSource.DataSource = typeof(Account);
            // 
            // splitCont_Main
            // 
            resources.ApplyResources(splitCont_Main, "splitCont_Main");
            splitCont_Main.Name = "splitCont_Main";
            // 
            // splitCont_Main.Panel2
            // 
            splitCont_Main.Panel2.Controls.Add(splitCont_Second);
            // 
            // splitCont_Second
            // 
            resources.ApplyResources(splitCont_Second, "splitCont_Second");
            splitCont_Second.Name = "splitCont_Second";
            // 
            // splitCont_Second.Panel1
            // 
            splitCont_Second.Panel1.Controls.Add(splitCont_Mid);
            splitCont_Second.Tag = "In Panel 2 des Main Panels";
            // 
            // splitCont_Mid
            // 
            resources.ApplyResources(splitCont_Mid, "splitCont_Mid");
            splitCont_Mid.FixedPanel = FixedPanel.Panel1;
            splitCont_Mid.Name = "splitCont_Mid";
            // 
            // FrmGuild
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitCont_Main);
            Controls.Add(stGuildInfo);
            IsMdiContainer = true;
            Name = "FrmGuild";
            ShowIcon = false;
            FormClosing += FrmGuild_FormClosing;
            VisibleChanged += FrmGuild_VisibleChanged;
            stGuildInfo.ResumeLayout(false);
            stGuildInfo.PerformLayout();
            ((ISupportInitialize) guildMessageBindingSource).EndInit();
            ((ISupportInitialize) guildPlayerBindingSource).EndInit();
            ((ISupportInitialize) accountBindingSource).EndInit();
            splitCont_Main.Panel2.ResumeLayout(false);
            ((ISupportInitialize) splitCont_Main).EndInit();
            splitCont_Main.ResumeLayout(false);
            splitCont_Second.Panel1.ResumeLayout(false);
            ((ISupportInitialize) splitCont_Second).EndInit();
            splitCont_Second.ResumeLayout(false);
            ((ISupportInitialize) splitCont_Mid).EndInit();
            splitCont_Mid.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
