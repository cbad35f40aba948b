/*
 * Shows one guild's members in a list and offers member and fight actions through two context
 * menus, each opened from a picture box. UpdateContent is the entry point: it stores the guild,
 * enables menu items from officer availability and the fight and defense times, adjusts icons for
 * SelectedAccount when one is set, then rebuilds the list. Selecting in the list sets
 * SelectedMember, which the details and promote actions use. Server actions run on ThreadManager
 * threads, and any follow-up UI work is marshalled back with Invoke. Attacking opens a guild
 * chooser whose selection runs two fight simulations and asks for confirmation before the fight
 * starts.
 */
using System.ComponentModel;
using TorleLix.Common;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Properties;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GameImg = TorleLix.GUI.Properties.GameImg;

namespace TorleLix.GUI.Forms.GuildChildren
{
    public sealed class FrmGuildMember : Form
    {
        /// <summary>
        /// Guild last passed to UpdateContent; null until then, and most handlers return early
        /// while it is null.
        /// </summary>
        private Guild SelectedGuild;
        /// <summary>
        /// The open guild chooser, if any; while it is non-null tsmAttack_Click will not open
        /// another, and it is cleared when that form closes or a fight is confirmed.
        /// </summary>
        private FrmHallOfFame chooseGuildForm;
        /// <summary>
        /// Menu that toggleMenu opened last, so opening the other menu can hide it first.
        /// </summary>
        private ContextMenuStrip lastShown;
        private IContainer components;
        private SplitContainer splitContainer2;
        private ListView lvMember;
        private ColumnHeader chDefault;
        private Panel panel1;
        private PictureBox pbGuildPortal;
        private PictureBox pbMemberActions;
        private PictureBox pbFightActions;
        private ToolStripMenuItem tsmAttack;
        private ToolStripMenuItem tsmDefend;
        private ToolStripMenuItem tsmRaid;
        private ToolStripMenuItem tsmCatapult;
        private ToolStripMenuItem tsmInvite;
        private ToolStripMenuItem tsmKick;
        private ToolStripMenuItem tsmDetails;
        private ToolStripMenuItem tsmPromote;
        private ToolTip toolTip1;
        private ContextMenuStrip cmnuFightActions;
        private ContextMenuStrip cmnuMemberActions;

        /// <summary>
        /// Account that performs the actions; it should be set before UpdateContent, because
        /// account-specific state is only applied when it is non-null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Account SelectedAccount { get; set; }

        /// <summary>
        /// Player tagged on the first selected list item, or null when nothing is selected.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public GuildPlayer SelectedMember { get; set; }

        public FrmGuildMember()
        {
            InitializeComponent();
            // With the list empty, the first refreshMemberList sees a count mismatch and fills it
            // whenever the guild has members.
            lvMember.Items.Clear();
        }

        #region  UI 

        public void UpdateContent(Guild guild)
        {
            SelectedGuild = guild;
            pbGuildPortal.Enabled = false;
            var officerAvailable = guild.OfficerAvailable();
            // Attack and raid need an available officer and a NextFight time already in the past;
            // a NextFight five minutes ahead disables both.
            tsmAttack.Enabled = officerAvailable && guild.NextFight < DateTime.Now;
            tsmRaid.Enabled = officerAvailable && guild.NextFight < DateTime.Now;
            tsmPromote.Enabled = officerAvailable;
            tsmCatapult.Enabled = officerAvailable;
            tsmInvite.Enabled = officerAvailable;
            // These start disabled; lvMember_SelectedIndexChanged and the account checks below
            // turn them back on.
            tsmDetails.Enabled = false;
            tsmKick.Enabled = false;
            tsmDefend.Enabled = false;

            // True while either an attack by this guild or a defense of it is still pending.
            bool fightTimeFrame = guild.NextFight > DateTime.Now || guild.NextDefense > DateTime.Now;
            if (SelectedAccount != null)
            {
                bool isEligibleForDefenceRegistration = IsEligibleForDefenseRegistration(guild, SelectedAccount);

                // refreshMemberButtons runs right after and writes tsmDefend's image and Enabled
                // again, so its values are the ones that remain.
                if (fightTimeFrame && isEligibleForDefenceRegistration)
                {
                    //Enable defend button
                    tsmDefend.Enabled = true;
                    tsmDefend.Image = Properties.Resources.registerForFight_no;
                }
                else if (fightTimeFrame)
                {
                    tsmDefend.Image = Properties.Resources.registerForFight;
                }

                refreshMemberButtons(SelectedAccount);
            }

            // The list is rebuilt even when no account is selected.
            refreshMemberList();
        }


        /// <summary>
        /// True if any of three cases below holds, tested in order; false at once when the account
        /// has no guild.
        /// </summary>
        private static bool IsEligibleForDefenseRegistration(Guild guild, Account account)
        {
            var ownGuild = account.Guild;
            if (ownGuild == null)
                return false;

            //Both guilds are attacking each other
            if (guild.NextFight > DateTime.Now && ownGuild.NextDefense > DateTime.Now &&
                guild.AttackedGuildID > 0 && ownGuild.AttackingGuildID > 0
                && account.AttackStatus != AttackState.Defence)
            {
                return true;
            }

            // Own guild is only attacking (fight pending, defense time passed) and the account has
            // not registered for the fight yet.
            if (ownGuild.NextFight > DateTime.Now &&
                ownGuild.NextDefense < DateTime.Now &&
                ownGuild.AttackedGuildID > 0
                && account.AttackStatus != AttackState.FightRegistered)
            {
                return true;
            }

            // Own guild is only defending and the account has not registered for the defense yet.
            if (ownGuild.NextFight < DateTime.Now &&
                ownGuild.NextDefense > DateTime.Now &&
                ownGuild.AttackingGuildID > 0
                && account.AttackStatus != AttackState.DefenceRegistered)
            {
                return true;
            }
            return false;
        }

        private void refreshMemberList()
        {
            if (SelectedGuild == null) return;

            // Sorted by rank, then level, then treasure skill, all descending; each item keeps its
            // GuildPlayer in Tag for the handlers.
            var items = SelectedGuild.Member
                                     .OrderByDescending(m => m.GuildRank)
                                     .ThenByDescending(m => m.Level)
                                     .ThenByDescending(m => m.OwnTreasureSkill)
                                     .ToList()
                                     .Select(m => new ListViewItem(m.Name) { Tag = m })
                                     .ToList();

            // Styling goes on the new items before the comparison; when the lists match, these
            // items are dropped and the existing ones stay as they are.
            ApplyMemberListStyling(lvMember, items);

            // Items are replaced only on a change, so a refresh keeps the user's selection;
            // selecting the first item raises SelectedIndexChanged, which sets SelectedMember.
            if (!MemberListMatches(items))
            {
                lvMember.Items.Clear();
                lvMember.Items.AddRange(items.ToArray());
                if (lvMember.Items.Count > 0)
                    lvMember.Items[0].Selected = true;
            }
            lvMember.AutoResizeColumns(ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// Items whose Tag is not a GuildPlayer are left unstyled; players flagged NotExisting get
        /// a struck-through font.
        /// </summary>
        private static void ApplyMemberListStyling(ListView listView, System.Collections.Generic.List<ListViewItem> items)
        {
            foreach (var item in items)
            {
                if (item.Tag is not GuildPlayer player)
                    continue;

                item.ForeColor = GetRankColor(player.GuildRank);
                item.Group = GetRankGroup(listView, player.GuildRank);

                if (player.NotExisting)
                    item.Font = new Font(item.Font, FontStyle.Strikeout);
            }
        }

        private static Color GetRankColor(GuildRank rank)
        {
            // The lighter color of each pair is used when GLOBALDSKIN is set; ranks other than the
            // three listed get Color.Empty, leaving the list's default fore color.
            bool useLightPalette = GlobalSettings.Settings.GLOBALDSKIN;
            return rank switch
            {
                GuildRank.GuildLeader => useLightPalette ? Color.Red : Color.DarkRed,
                GuildRank.GuildSecondLeader => useLightPalette ? Color.LightCyan : Color.DarkBlue,
                GuildRank.Deputie => useLightPalette ? Color.LightGray : Color.DarkGray,
                _ => Color.Empty
            };
        }

        private static ListViewGroup GetRankGroup(ListView listView, GuildRank rank)
        {
            // Needs the four groups the designer loads from resources; with fewer, items get no
            // group.
            if (listView?.Groups == null || listView.Groups.Count < 4)
                return null;

            // Leader goes to group 0, second leader to 1, deputy to 3 and every other rank to 2.
            return rank switch
            {
                GuildRank.GuildLeader => listView.Groups[0],
                GuildRank.GuildSecondLeader => listView.Groups[1],
                GuildRank.Deputie => listView.Groups[3],
                _ => listView.Groups[2]
            };
        }

        /// <summary>
        /// Lists match only with equal counts and, position by position, equal tagged players with
        /// equal ranks; two members swapping places gives false.
        /// </summary>
        private bool MemberListMatches(System.Collections.Generic.List<ListViewItem> newItems)
        {
            if (newItems.Count != lvMember.Items.Count)
                return false;

            for (int i = 0; i < newItems.Count; i++)
            {
                var newMember = newItems[i].Tag as GuildPlayer;
                var oldMember = lvMember.Items[i].Tag as GuildPlayer;

                if (!Equals(newMember, oldMember))
                    return false;

                if (newMember?.GuildRank != oldMember?.GuildRank)
                    return false;
            }

            return true;
        }

        private void refreshMemberButtons(Account a)
        {
            var disableButtons = false;

            // Once the account has fought the guild portal, the button turns grey and is disabled.
            pbGuildPortal.Image = a.HasGuildPortalFought ? GameImg.btn_guild_portal_grey : GameImg.btn_guild_portal;
            pbGuildPortal.Enabled = !a.HasGuildPortalFought;

            if (lvMember.SelectedItems.Count > 0)
            {
                // Kick needs the account's rank to be at least the selected member's, compared as
                // enum values.
                if (lvMember.SelectedItems[0].Tag is GuildPlayer m)
                    tsmKick.Enabled = a.GuildRank >= m.GuildRank;
                else
                    tsmKick.Enabled = false;
            }
            else
            {
                tsmKick.Enabled = false;
            }

            // Default icons; each pending event below may swap one for its checked variant or set
            // disableButtons when the account's status does not fit that event.
            var registerIcon = GameImg.registerForFight_no;
            var attackIcon = GameImg.guildFight;
            var raidIcon = GameImg.raid;

            if (SelectedGuild != null)
            {
                // A defense is pending against the shown guild; the account counts as registered
                // if it is in DefenceRegistered or Defence state.
                if (SelectedGuild.AttackingGuild != null && SelectedGuild.AttackingGuildID > 0 && SelectedGuild.NextDefense > DateTime.Now)
                {
                    if (a.AttackStatus is AttackState.DefenceRegistered or AttackState.Defence)
                        registerIcon = GameImg.registerForFight;
                    else
                        disableButtons = true;
                }

                if (SelectedGuild.AttackedGuild != null && SelectedGuild.AttackedGuildID > 0 && SelectedGuild.NextFight > DateTime.Now)
                {
                    if ((a.AttackStatus is AttackState.Defence or AttackState.FightRegistered) && !SelectedGuild.IsRaid)
                        attackIcon = GameImg.btn_guild_attack_check;
                    else
                        disableButtons = true;

                    // While this guild's attack is pending, attack stays disabled; otherwise it
                    // follows OfficerAvailable alone, replacing the NextFight check made in
                    // UpdateContent.
                    tsmAttack.Enabled = false;
                }
                else
                {
                    tsmAttack.Enabled = SelectedGuild.OfficerAvailable();
                }

                // A raid is tracked through the same AttackedGuildID and NextFight values as an
                // attack, told apart by IsRaid.
                if (SelectedGuild.IsRaid && SelectedGuild.AttackedGuildID > 0 && SelectedGuild.NextFight > DateTime.Now)
                {
                    if (a.AttackStatus is AttackState.FightRegistered or AttackState.Defence)
                        raidIcon = GameImg.btn_guild_raid_check;
                    else
                        disableButtons = true;

                }
            }

            tsmDefend.Image = registerIcon;
            tsmAttack.Image = attackIcon;
            tsmRaid.Image = raidIcon;
            // tsmDefend ends up enabled exactly when one of the three checks above set
            // disableButtons.
            tsmDefend.Enabled = disableButtons;
        }
        #endregion

        #region  Events


        private void tsmKick_Click(object sender, EventArgs e)
        {
            cmnuMemberActions.Hide();

            // SelectedAccount is copied into a local below so each queued kick uses the account
            // chosen at click time.
            if (SelectedGuild == null || lvMember.SelectedItems.Count <= 0 || SelectedAccount == null) return;

            var account = SelectedAccount;
            // Each selected member is kicked on its own thread; three selected members start three
            // threads.
            foreach (ListViewItem o in lvMember.SelectedItems)
            {
                var player = o.Tag as GuildPlayer;
                if (player != null) ThreadManager.NewThread(() => Guild.Kick(player, account), "Guild.Kick").Start();
            }
        }

        private void tsmDetails_Click(object sender, EventArgs e)
        {
            cmnuMemberActions.Hide();

            if (SelectedMember != null)
            {
                // The guild tells little of a member: its character as the server has it, as the hall of fame's player page asks for it.
                SelectedMember.UpdateWithOther(SelectedMember.Server.GetRandomAccount()?.Send(new CharacterCommand(SelectedMember.Name)).OtherPlayer);
                // Runs on the UI thread, so the request above completes before the character
                // window opens.
                FrmAccount.ShowCharacter(SelectedMember);
            }
        }

        private void tsmPromote_Click(object sender, EventArgs e)
        {
            cmnuMemberActions.Hide();

            if (SelectedGuild != null && SelectedMember != null && SelectedAccount != null)
            {
                var member = SelectedMember;
                var account = SelectedAccount;
                // Member and account are copied first so a later selection change does not alter
                // the promotion.
                ThreadManager.NewThread(() => Guild.Promote(member, account), "Guild.promote").Start();
            }
        }

        private void tsmAttack_Click(object sender, EventArgs e)
        {
            cmnuFightActions.Hide();

            // Opens the chooser only if none is open, the guild is not in a raid, a member is
            // selected, an officer is available and NextFight has passed.
            if (chooseGuildForm == null && SelectedGuild != null && !SelectedGuild.IsRaid && lvMember.SelectedItems.Count != 0 && SelectedAccount != null && SelectedGuild.OfficerAvailable() && SelectedGuild.NextFight < DateTime.Now)
            {
                // The second argument true opens the hall of fame in the mode this form uses for
                // choosing a guild.
                chooseGuildForm = new FrmHallOfFame(SelectedGuild.Server, true);
                chooseGuildForm.Show();
                chooseGuildForm.getHallOfFameComponent<FormParts.HallOfFamePages.HoFGuild>().OnSelectedItem += FrmGuildMember_OnSelectedItem;
                // Clearing the field when the chooser closes lets a later click open a new one.
                chooseGuildForm.FormClosed += (_, _) => chooseGuildForm = null;
            }
        }

        private void FrmGuildMember_OnSelectedItem(object sender, object selectedItem)
        {
            // The progress box is finished on every exit path before the confirmation dialog can
            // appear.
            ProgressBox.ShowProgress("Please wait", "Calculating opponent guild strength", 0);

            if (selectedItem is not Guild targetGuild)
            {
                ProgressBox.finish("");
                return;
            }

            // The target is refreshed first; SelectedGuild is checked afterwards, so a null own
            // guild still ends the flow without a simulation.
            EnsureGuildDataUpToDate(targetGuild);

            if (SelectedGuild == null)
            {
                ProgressBox.finish("");
                return;
            }

            EnsureGuildDataUpToDate(SelectedGuild);

            var simulator = new FightSimulator();
            // Two simulations differ only in the last flag; WinRatio times 100 gives a percentage,
            // so 0.42 becomes 42.
            double winRatio = (double)(simulator.SimulateGuildFight(SelectedGuild, targetGuild, false).WinRatio * 100);
            double estimatedWinRatio = (double)(simulator.SimulateGuildFight(SelectedGuild, targetGuild, true).WinRatio * 100);

            ProgressBox.finish("");

            if (!ConfirmGuildFight(targetGuild, winRatio, estimatedWinRatio))
                return;

            // Unsubscribing and closing the chooser before starting means that chooser cannot
            // raise a second fight.
            CleanUpGuildSelectionForm();
            StartGuildFight(targetGuild);
        }

        private static void EnsureGuildDataUpToDate(Guild guild)
        {
            // Reloads only when the guild has no members or any member's class is still
            // ClassUnknown; guild data is updated before the member data.
            if (guild.Member.Length == 0 || guild.Member.Any(m => m.Class == ClassType.ClassUnknown))
            {
                guild.UpdateGuild();
                guild.UpdateGildMember();
            }
        }

        private static bool ConfirmGuildFight(Guild targetGuild, double winRatio, double estimatedWinRatio)
        {
            // The format string joins two resources; argument 0 is the win ratio, 1 a line break,
            // 2 the estimated ratio, and the target's name is the caption; true only on Yes.
            return MessageBox.Show(
                string.Format(TorleLix.Properties.Resources.GuildFightAdvice + Environment.NewLine + Properties.Resources.FrageKampfStarten,
                    winRatio.Round(2),
                    Environment.NewLine,
                    estimatedWinRatio.Round(2)),
                targetGuild.Name,
                MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        private void CleanUpGuildSelectionForm()
        {
            if (chooseGuildForm == null) return;

            // The form is copied to a local because the field is set to null right after, and the
            // FormClosed handler clears it as well.
            var form = chooseGuildForm;
            this.InvokeIfRequired(() => form.getHallOfFameComponent<FormParts.HallOfFamePages.HoFGuild>().OnSelectedItem -= FrmGuildMember_OnSelectedItem);
            this.InvokeIfRequired(form.Close);
            chooseGuildForm = null;
        }

        private void StartGuildFight(Guild targetGuild)
        {
            if (SelectedAccount == null) return;

            var account = SelectedAccount;
            // The fight starts and its result is handled on a worker thread, so the UI stays
            // responsive meanwhile.
            ThreadManager.NewThread(() =>
            {
                var result = Guild.StartGuildFight(targetGuild, account);
                HandleFightResult(result, targetGuild);
            }, "Guild.startGuildFight").Start();
        }

        private void HandleFightResult(StartFightResult result, Guild target)
        {
            // Four failures map to messages; any other result, including success, shows nothing.
            // Only AlreadyUnderAttack supplies a title, which becomes the format argument of its
            // message.
            var (message, title) = result switch
            {
                StartFightResult.AlreadyUnderAttack => (Properties.Resources.ErrGuildUnderAttack, target.Name),
                StartFightResult.Expensive => (Properties.Resources.ErrGuildFightTooExpensive, (string)null),
                StartFightResult.NotFound => (Properties.Resources.ErrGuildToAttackNotFound, (string)null),
                StartFightResult.Min3000Points => (Properties.Resources.ErrGuild3000Points, (string)null),
                _ => (null, null)
            };

            if (message != null)
                ShowFightError(message, title);
        }

        private void ShowFightError(string message, string title = null)
        {
            // Called from the worker thread, so the dialog is shown on the UI thread through
            // Invoke; the title is formatted into the message, not used as the caption.
            Invoke(() =>
            {
                MessageBox.Show(
                    title != null ? string.Format(message, title) : message,
                    "Fehler!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            });
        }

        private void tsmDefend_Click(object sender, EventArgs e)
        {
            cmnuFightActions.Hide();

            if (SelectedGuild == null || SelectedAccount == null) return;

            var account = SelectedAccount;
            try
            {
                // Registration runs on a worker; the button state is refreshed afterwards on the
                // UI thread with the same account.
                ThreadManager.NewThread(() =>
                {
                    account.Taskers.Guild.RegisterForGuildFights(false);
                    Invoke(() => refreshMemberButtons(account));
                }, "Guilddefense_register").Start();
            }
            catch (InvalidOperationException exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void tsmRaid_Click(object sender, EventArgs e)
        {
            cmnuFightActions.Hide();

            // Confirmation is asked before the account check, so the dialog appears even without a
            // selected account.
            if (MessageBox.Show("Start raid?",
                    "Raid", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            if (SelectedAccount == null) return;

            var account = SelectedAccount;
            ThreadManager.NewThread(() =>
            {
                var result = Guild.StartRaid(account);

                // Expensive is the only raid result that is reported to the user.
                if (result == StartFightResult.Expensive)
                    Invoke(() => MessageBox.Show(Properties.Resources.ErrGuildFightTooExpensive, @"Error!", MessageBoxButtons.OK, MessageBoxIcon.Warning));
            }, "Guild.startGuildRaid").Start();
        }

        private void tsmCatapult_Click(object sender, EventArgs e)
        {
            cmnuFightActions.Hide();
            // Only hides the menu and shows an information box; no request is sent.
            MessageBox.Show("This function does not work in the bot at the moment. Sorry.", "Not implemented", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
        }

        private void lvMember_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Opens the character of the first selected member only.
            if (lvMember.SelectedItems.Count > 0)
            {
                var player = lvMember.SelectedItems[0].Tag as GuildPlayer;
                if (player != null) FrmAccount.ShowCharacter(player);
            }
        }
        private void lvMember_ItemMouseHover(object sender, ListViewItemMouseHoverEventArgs e)
        {
            var member = e.Item?.Tag as GuildPlayer;
            // One tooltip covers the whole list and shows the hovered member's LastOnline value.
            if (member != null) toolTip1.SetToolTip(lvMember, member.LastOnline.ToString());
        }

        private void lvMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Details and promote need exactly one selected member; kick needs any, replacing the
            // rank check from refreshMemberButtons until its next run.
            tsmDetails.Enabled = lvMember.SelectedItems.Count == 1;
            tsmKick.Enabled = lvMember.SelectedItems.Count > 0;
            tsmPromote.Enabled = lvMember.SelectedItems.Count == 1;
            SelectedMember = lvMember.SelectedItems.Count > 0 ? lvMember.SelectedItems[0].Tag as GuildPlayer : null;
        }

        private void pbFightActions_Click(object sender, EventArgs e)
        {
            toggleMenu(cmnuFightActions);
        }

        private void pbMemberActions_Click(object sender, EventArgs e)
        {
            toggleMenu(cmnuMemberActions);
        }

        private void toggleMenu(ContextMenuStrip ms)
        {
            // A second click on the same picture box closes its menu.
            if (ms.Visible)
            {
                ms.Hide();
                return;
            }

            if (lastShown != null && lastShown.Visible)
            {
                lastShown.Hide();
            }

            ms.BringToFront();
            // Placed so the menu's bottom-right corner sits at the cursor: X minus its width, Y
            // minus its height.
            ms.Show(this, new Point(PointToClient(Cursor.Position).X - ms.Width, PointToClient(Cursor.Position).Y - ms.Height));
            lastShown = ms;
        }

        private void tsmInvite_Click(object sender, EventArgs e)
        {
            cmnuMemberActions.Hide();
            if (SelectedGuild == null || SelectedAccount == null) return;

            var name = "";
            // The name starts empty and stays empty on cancel or blank input, in which case
            // nothing is sent.
            Interaction.InputBox(Properties.Resources.QuestionInputPlayerNameForInvite, Properties.Resources.Spielername, ref name);
            if (name != "")
            {
                var player = SelectedAccount;
                // The invitee is built only from the account's server and the entered name.
                ThreadManager.NewThread(() => Guild.InviteGuild(new Player(player.Server) { Name = name }, player), "Guild.inviteGuild").Start();
            }
        }

        private void pbGuildPortal_Click(object sender, EventArgs e)
        {
            // Entry needs an account that has not fought the portal yet and is level 99 or higher.
            if (SelectedAccount != null && !SelectedAccount.HasGuildPortalFought && SelectedAccount.Level>=99)
                GuildPortal.enter(SelectedAccount);
        }

        #endregion

        private void FrmGuildMember_VisibleChanged(object sender, EventArgs e)
        {
            // Borderless while hosted as an MDI child.
            if (MdiParent != null)
                FormBorderStyle = FormBorderStyle.None;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components owns the tooltip and both context menus.
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the four list groups load from resources in the order GetRankGroup
        /// indexes, and tsmDefend starts with the not-registered icon.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var resources = new ComponentResourceManager(typeof(FrmGuildMember));
            splitContainer2 = new SplitContainer();
            lvMember = new ListView();
            chDefault = new ColumnHeader();
            panel1 = new Panel();
            pbGuildPortal = new PictureBox();
            pbMemberActions = new PictureBox();
            pbFightActions = new PictureBox();
            tsmInvite = new ToolStripMenuItem();
            tsmKick = new ToolStripMenuItem();
            tsmDetails = new ToolStripMenuItem();
            tsmPromote = new ToolStripMenuItem();
            tsmAttack = new ToolStripMenuItem();
            tsmDefend = new ToolStripMenuItem();
            tsmRaid = new ToolStripMenuItem();
            tsmCatapult = new ToolStripMenuItem();
            toolTip1 = new ToolTip(components);
            cmnuFightActions = new ContextMenuStrip(components);
            cmnuMemberActions = new ContextMenuStrip(components);
            ((ISupportInitialize)splitContainer2).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)pbGuildPortal).BeginInit();
            ((ISupportInitialize)pbMemberActions).BeginInit();
            ((ISupportInitialize)pbFightActions).BeginInit();
            cmnuFightActions.SuspendLayout();
            cmnuMemberActions.SuspendLayout();
            SuspendLayout();
            // 
            // splitContainer2
            // 
            resources.ApplyResources(splitContainer2, "splitContainer2");
            splitContainer2.FixedPanel = FixedPanel.Panel2;
            splitContainer2.Name = "splitContainer2";
            splitContainer2.Panel1.Controls.Add(lvMember);
            splitContainer2.Panel2.Controls.Add(panel1);
            // 
            // lvMember
            // 
            lvMember.Columns.AddRange(new ColumnHeader[] { chDefault });
            resources.ApplyResources(lvMember, "lvMember");
            lvMember.Groups.AddRange(new ListViewGroup[]
            {
                (ListViewGroup)resources.GetObject("lvMember.Groups"),
                (ListViewGroup)resources.GetObject("lvMember.Groups1"),
                (ListViewGroup)resources.GetObject("lvMember.Groups2"),
                (ListViewGroup)resources.GetObject("lvMember.Groups3")
            });
            lvMember.HeaderStyle = ColumnHeaderStyle.None;
            lvMember.Name = "lvMember";
            lvMember.UseCompatibleStateImageBehavior = false;
            lvMember.View = View.Details;
            lvMember.ItemMouseHover += lvMember_ItemMouseHover;
            lvMember.SelectedIndexChanged += lvMember_SelectedIndexChanged;
            lvMember.MouseDoubleClick += lvMember_MouseDoubleClick;
            // 
            // chDefault
            // 
            resources.ApplyResources(chDefault, "chDefault");
            // 
            // panel1
            // 
            panel1.Controls.Add(pbGuildPortal);
            panel1.Controls.Add(pbMemberActions);
            panel1.Controls.Add(pbFightActions);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // pbGuildPortal
            // 
            pbGuildPortal.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(pbGuildPortal, "pbGuildPortal");
            pbGuildPortal.Name = "pbGuildPortal";
            pbGuildPortal.TabStop = false;
            pbGuildPortal.Click += pbGuildPortal_Click;
            // 
            // pbMemberActions
            // 
            pbMemberActions.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(pbMemberActions, "pbMemberActions");
            pbMemberActions.Name = "pbMemberActions";
            pbMemberActions.TabStop = false;
            pbMemberActions.Click += pbMemberActions_Click;
            // 
            // pbFightActions
            // 
            pbFightActions.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(pbFightActions, "pbFightActions");
            pbFightActions.Name = "pbFightActions";
            pbFightActions.TabStop = false;
            pbFightActions.Click += pbFightActions_Click;
            // 
            // tsmInvite
            // 
            resources.ApplyResources(tsmInvite, "tsmInvite");
            tsmInvite.Name = "tsmInvite";
            tsmInvite.Click += tsmInvite_Click;
            // 
            // tsmKick
            // 
            resources.ApplyResources(tsmKick, "tsmKick");
            tsmKick.Name = "tsmKick";
            tsmKick.Click += tsmKick_Click;
            // 
            // tsmDetails
            // 
            resources.ApplyResources(tsmDetails, "tsmDetails");
            tsmDetails.Name = "tsmDetails";
            tsmDetails.Click += tsmDetails_Click;
            // 
            // tsmPromote
            // 
            resources.ApplyResources(tsmPromote, "tsmPromote");
            tsmPromote.Name = "tsmPromote";
            tsmPromote.Click += tsmPromote_Click;
            // 
            // tsmAttack
            // 
            resources.ApplyResources(tsmAttack, "tsmAttack");
            tsmAttack.Name = "tsmAttack";
            tsmAttack.Click += tsmAttack_Click;
            // 
            // tsmDefend
            // 
            tsmDefend.Image = Properties.Resources.registerForFight_no;
            tsmDefend.Name = "tsmDefend";
            resources.ApplyResources(tsmDefend, "tsmDefend");
            tsmDefend.Click += tsmDefend_Click;
            // 
            // tsmRaid
            // 
            resources.ApplyResources(tsmRaid, "tsmRaid");
            tsmRaid.Name = "tsmRaid";
            tsmRaid.Click += tsmRaid_Click;
            // 
            // tsmCatapult
            // 
            resources.ApplyResources(tsmCatapult, "tsmCatapult");
            tsmCatapult.Name = "tsmCatapult";
            tsmCatapult.Click += tsmCatapult_Click;
            // 
            // cmnuFightActions
            // 
            cmnuFightActions.Items.AddRange(new ToolStripItem[] { tsmAttack, tsmDefend, tsmRaid, tsmCatapult });
            cmnuFightActions.Name = "cmnuFightActions";
            resources.ApplyResources(cmnuFightActions, "cmnuFightActions");
            // 
            // cmnuMemberActions
            // 
            cmnuMemberActions.Items.AddRange(new ToolStripItem[] { tsmInvite, tsmKick, tsmDetails, tsmPromote });
            cmnuMemberActions.Name = "contextMenuStrip1";
            resources.ApplyResources(cmnuMemberActions, "cmnuMemberActions");
            // 
            // FrmGuildMember
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainer2);
            FormBorderStyle = FormBorderStyle.None;
            Name = "FrmGuildMember";
            VisibleChanged += FrmGuildMember_VisibleChanged;
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainer2).EndInit();
            splitContainer2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)pbGuildPortal).EndInit();
            ((ISupportInitialize)pbMemberActions).EndInit();
            ((ISupportInitialize)pbFightActions).EndInit();
            cmnuFightActions.ResumeLayout(false);
            cmnuMemberActions.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
