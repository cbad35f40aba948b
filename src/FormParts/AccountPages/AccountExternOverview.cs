/*
 * A page shows a character's overview: experience, level, armor, class, album, arena and guild
 * figures, and three potion slots. The constructor builds the controls and subscribes to the
 * character's PropertyChanged. It then calls the handler once with an empty property name so every
 * case in it runs, and finally attaches the plain data bindings. The handler later adds guild
 * bindings once a guild exists, and refreshes the album tooltip and potion images. Buttons open
 * the guild window, or let the user pick an account on the same server to send mail to this
 * character.
 */
namespace TorleLix.GUI.FormParts.AccountPages
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TorleLix.Common;
    using TorleLix.GUI.CustomControls;
    using TorleLix.GUI.Forms;
    using TorleLix.GUI.Misc;
    using TorleLix.GUI.Properties;

    public class AccountExternOverview : AccountPageBase
    {
        private readonly IContainer components = null;
        private GroupBox gb_overview;
        private Label lbl_main_exp_value;
        private Button btn_guild;
        private ThemedProgressBar bar_experience;
        private Button btn_attack;
        private Button btn_mail;
        private Label lbl_main_exp;
        private GroupBox gb_charinfos;
        private Label lbl_main_armor_value;
        private Label lbl_main_armor;
        private Label lbl_sa_value;
        private Label lbl_sa;
        private Label lbl_main_class_value;
        private Label lbl_main_level_value;
        private Label lbl_main_accname_value;
        private Label lbl_main_accname;
        private Label lbl_main_class;
        private Label lbl_main_level;
        private GroupBox gb_arena;
        private Label lbl_main_arenaxp_value;
        private Label lbl_arena_honor_value;
        private Label lbl_arena_rank_value;
        private Label lbl_main_rank;
        private Label lbl_main_honor;
        private Label lbl_main_arenaxp;
        private GroupBox gb_guild;
        private Label lbl_main_guild_value;
        private Label lbl_main_guild_honor_value;
        private Label lbl_main_guild_rank_value;
        private Label lbl_main_guild;
        private Label lbl_main_guild_rank;
        private Label lbl_main_guild_honor;
        private GroupBox gb_potions;
        private PictureBox pb_potion3;
        private PictureBox pb_potion2;
        private PictureBox pb_potion1;

        public override AccountPageUseCase UseCase => AccountPageUseCase.NonAccountsOnly;
        public override System.Drawing.Size MinSize => MinimumSize;

        public AccountExternOverview(Player player, Control parent)
            : base(parent, player, 1, Resources.Overview)
        {
            InitializeComponent();

            ActiveCharacter.PropertyChanged += ActiveCharacter_PropertyChanged;
            // An empty PropertyName matches every case in the handler, so this one call sets the
            // guild bindings (when a guild is present), the album tooltip and all three potion
            // images.
            ActiveCharacter_PropertyChanged(null, new PropertyChangedEventArgs(""));

            // With formatting on, a null source shows "0", and 12345.6 shows as "12,345.6".
            lbl_arena_honor_value.DataBindings.Add("Text", ActiveCharacter, "Honor", true, DataSourceUpdateMode.OnPropertyChanged, "0", "#,##0.##");
            lbl_arena_rank_value.DataBindings.Add("Text", ActiveCharacter, "Rank", true, DataSourceUpdateMode.OnPropertyChanged, "0", "#,##0.##");
            lbl_main_arenaxp_value.DataBindings.Add("Text", ActiveCharacter, "ArenaXP", true);
            lbl_main_level_value.DataBindings.Add("Text", ActiveCharacter, "Level", true);
            lbl_main_armor_value.DataBindings.Add("Text", ActiveCharacter, "Armor", true);
            // Example: Experience 1500 and ExperienceForNextLevel 6000 give the two Pretty()
            // strings joined by " / ", then " - 25%".
            lbl_main_exp_value.AddCustomBinding("Text", ActiveCharacter, "ExperienceStr",
                () => Convert.ToInt64(ActiveCharacter.Experience).Pretty() + " / " + Convert.ToInt64(ActiveCharacter.ExperienceForNextLevel).Pretty() + " - " +
                (Math.Round((double)ActiveCharacter.Experience / (double)ActiveCharacter.ExperienceForNextLevel * 100, 0)).ToString() + "%");
            // Guarded against a zero requirement. The cast truncates where the label rounds:
            // 2999/6000 gives 49 here but "50%" in the text.
            bar_experience.AddCustomBinding("Value", ActiveCharacter, nameof(ActiveCharacter.Experience),
                () => ActiveCharacter.ExperienceForNextLevel > 0 ? (int)((double)ActiveCharacter.Experience / (double)ActiveCharacter.ExperienceForNextLevel * 100d) : 0);
            lbl_main_accname_value.DataBindings.Add("Text", ActiveCharacter, "Name", true);
            lbl_main_class_value.DataBindings.Add("Text", ActiveCharacter, "Class", true);
            lbl_sa_value.DataBindings.Add("Text", ActiveCharacter, "AlbumString", true);
            // These Enabled flags are set once here; the handler does not update them when Guild
            // changes later.
            lbl_main_guild_value.Enabled = ActiveCharacter.Guild != null;
            btn_guild.Enabled = ActiveCharacter.Guild != null;
        }

        private void ActiveCharacter_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (ActiveCharacter.Guild != null)
            {
                if (e.PropertyName == "Guild" || e.PropertyName == "")
                {
                    // Guards against binding Text twice, which would throw on a repeated Guild
                    // notification. Rank and honor stay bound to the guild object seen at this
                    // moment.
                    if (lbl_main_guild_value.DataBindings.Count == 0)
                    {
                        lbl_main_guild_value.DataBindings.Add("Text", ActiveCharacter, "GuildName", true);
                        lbl_main_guild_rank_value.DataBindings.Add("Text", ActiveCharacter.Guild, "Rank", true, DataSourceUpdateMode.OnPropertyChanged, "0", "#,##0.##");
                        lbl_main_guild_honor_value.DataBindings.Add("Text", ActiveCharacter.Guild, "Honor", true, DataSourceUpdateMode.OnPropertyChanged, "0", "#,##0.##");
                    }
                }
            }

            switch (e.PropertyName)
            {
                case nameof(ActiveCharacter.Album):
                case "":
                    // Format arguments in order: album count, the constant 2396, newline, progress
                    // rounded to two places, newline, owned and total achievements, each 0 when
                    // the account or its achievements are null.
                    var tooltipText = string.Format(Resources.ScrapbookTooltip,
                                         ActiveCharacter.Album.Count,
                                         2396d,
                                         Environment.NewLine,
                                         Math.Round(ActiveCharacter.Album.Progress, 2),
                                         Environment.NewLine,
                                         ActiveAccount?.Achievements?.OwnedCount ?? 0,
                                         ActiveAccount?.Achievements?.TotalCount ?? 0
                                     );
                    // The value label and its caption share the tooltip, so hovering either one
                    // shows it.
                    setControlToolTip("sa", lbl_sa_value, tooltipText, "", ToolTipIcon.Info);
                    setControlToolTip("sa", lbl_sa, tooltipText, "", ToolTipIcon.Info);
                    break;
            }
            // A second switch is needed because "" must reach this case as well as the album one,
            // and one switch cannot list it twice.
            switch (e.PropertyName)
            {
                case nameof(ActiveCharacter.Potion1):
                case nameof(ActiveCharacter.Potion2):
                case nameof(ActiveCharacter.Potion3):
                case "":
                    {
                        ShowPotion(pb_potion1, ActiveCharacter.Potion1);
                        ShowPotion(pb_potion2, ActiveCharacter.Potion2);
                        ShowPotion(pb_potion3, ActiveCharacter.Potion3);
                    }
                    break;
            }
        }

        /// <summary>
        /// A Format handler that ignores the bound value and shows the witch requirement for the
        /// character's current level instead.
        /// </summary>
        private void WitchBind_Format(object? sender, ConvertEventArgs e)
        {
            e.Value = FormatWitchRequirement(ActiveCharacter.Server.Witch.Requirement(ActiveCharacter.Level, false));
        }

        private void lbl_main_guild_value_LinkClicked(object? sender, EventArgs e)
        {
            if (ActiveCharacter.Guild != null)
            {
                // Read as the hall of fame's guild tab does: a guild no account is in is never read otherwise.
                ActiveCharacter.Guild.UpdateGuild(null);
                FrmGuild.ShowWindow(ActiveCharacter.Guild);
            }
        }

        /// <summary>
        /// Sets the cursor of the whole page, not of the label; MouseLeave restores it.
        /// </summary>
        private void lbl_main_guild_value_MouseHover(object? sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void lbl_main_guild_value_MouseLeave(object? sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reached only through the button, whose Enabled state follows whether a guild existed at
        /// construction.
        /// </summary>
        private void btn_guild_Click(object? sender, EventArgs e)
        {
            ActiveCharacter.Guild?.UpdateGuild(null);
            FrmGuild.ShowWindow(ActiveCharacter.Guild);
        }

        /// <summary>
        /// The chooser is limited to the character's server; if it is cancelled, nothing opens.
        /// </summary>
        private void btn_mail_Click(object? sender, EventArgs e)
        {
            // The mailbox of the account picked here is opened with the character's name as the
            // recipient.
            var chooseAccountForm = new FrmChooseAccount(ActiveCharacter.Server);
            if (chooseAccountForm.ShowDialog() == DialogResult.OK)
            {
                FrmMessages.ShowWindow(chooseAccountForm.Account.Mailbox, ActiveCharacter.Name);
            }
        }

        /// <summary>
        /// The components field is never assigned, so only the base class disposal has effect.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control takes its layout and text from the resource file under its own name. Layout
        /// is suspended on the page and the group boxes until every child has been added, so
        /// positions are computed once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(AccountExternOverview));
            gb_overview = new GroupBox();
            lbl_main_exp_value = new Label();
            btn_guild = new Button();
            bar_experience = new ThemedProgressBar();
            btn_attack = new Button();
            btn_mail = new Button();
            lbl_main_exp = new Label();
            gb_charinfos = new GroupBox();
            lbl_main_armor_value = new Label();
            lbl_main_armor = new Label();
            lbl_sa_value = new Label();
            lbl_sa = new Label();
            lbl_main_class_value = new Label();
            lbl_main_level_value = new Label();
            lbl_main_accname_value = new Label();
            lbl_main_accname = new Label();
            lbl_main_class = new Label();
            lbl_main_level = new Label();
            gb_arena = new GroupBox();
            lbl_main_arenaxp_value = new Label();
            lbl_arena_honor_value = new Label();
            lbl_arena_rank_value = new Label();
            lbl_main_rank = new Label();
            lbl_main_honor = new Label();
            lbl_main_arenaxp = new Label();
            gb_guild = new GroupBox();
            lbl_main_guild_value = new Label();
            lbl_main_guild_honor_value = new Label();
            lbl_main_guild_rank_value = new Label();
            lbl_main_guild = new Label();
            lbl_main_guild_rank = new Label();
            lbl_main_guild_honor = new Label();
            gb_potions = new GroupBox();
            pb_potion3 = new PictureBox();
            pb_potion2 = new PictureBox();
            pb_potion1 = new PictureBox();
            gb_overview.SuspendLayout();
            gb_charinfos.SuspendLayout();
            gb_arena.SuspendLayout();
            gb_guild.SuspendLayout();
            gb_potions.SuspendLayout();
            ((ISupportInitialize)pb_potion3).BeginInit();
            ((ISupportInitialize)pb_potion2).BeginInit();
            ((ISupportInitialize)pb_potion1).BeginInit();
            SuspendLayout();
            // 
            // gb_overview
            // 
            resources.ApplyResources(gb_overview, "gb_overview");
            gb_overview.BackColor = SystemColors.Window;
            gb_overview.Controls.Add(lbl_main_exp_value);
            gb_overview.Controls.Add(btn_guild);
            gb_overview.Controls.Add(bar_experience);
            gb_overview.Controls.Add(btn_attack);
            gb_overview.Controls.Add(btn_mail);
            gb_overview.Controls.Add(lbl_main_exp);
            gb_overview.Controls.Add(gb_charinfos);
            gb_overview.Controls.Add(gb_arena);
            gb_overview.Controls.Add(gb_guild);
            gb_overview.Controls.Add(gb_potions);
            gb_overview.Name = "gb_overview";
            gb_overview.TabStop = false;
            // 
            // lbl_main_exp_value
            // 
            resources.ApplyResources(lbl_main_exp_value, "lbl_main_exp_value");
            lbl_main_exp_value.Name = "lbl_main_exp_value";
            // 
            // btn_guild
            // 
            resources.ApplyResources(btn_guild, "btn_guild");
            btn_guild.Name = "btn_guild";
            btn_guild.UseVisualStyleBackColor = true;
            btn_guild.Click += btn_guild_Click;
            // 
            // bar_experience
            // 
            resources.ApplyResources(bar_experience, "bar_experience");
            bar_experience.Name = "bar_experience";
            // 
            // btn_attack
            // 
            resources.ApplyResources(btn_attack, "btn_attack");
            btn_attack.BackgroundImage = GameImg.punkt_krieger;
            btn_attack.Name = "btn_attack";
            btn_attack.UseVisualStyleBackColor = true;
            // 
            // btn_mail
            // 
            resources.ApplyResources(btn_mail, "btn_mail");
            btn_mail.ForeColor = SystemColors.ControlText;
            btn_mail.Name = "btn_mail";
            btn_mail.UseVisualStyleBackColor = true;
            btn_mail.Click += btn_mail_Click;
            // 
            // lbl_main_exp
            // 
            resources.ApplyResources(lbl_main_exp, "lbl_main_exp");
            lbl_main_exp.Name = "lbl_main_exp";
            // 
            // gb_charinfos
            // 
            resources.ApplyResources(gb_charinfos, "gb_charinfos");
            gb_charinfos.BackColor = SystemColors.Window;
            gb_charinfos.Controls.Add(lbl_main_armor_value);
            gb_charinfos.Controls.Add(lbl_main_armor);
            gb_charinfos.Controls.Add(lbl_sa_value);
            gb_charinfos.Controls.Add(lbl_sa);
            gb_charinfos.Controls.Add(lbl_main_class_value);
            gb_charinfos.Controls.Add(lbl_main_level_value);
            gb_charinfos.Controls.Add(lbl_main_accname_value);
            gb_charinfos.Controls.Add(lbl_main_accname);
            gb_charinfos.Controls.Add(lbl_main_class);
            gb_charinfos.Controls.Add(lbl_main_level);
            gb_charinfos.Name = "gb_charinfos";
            gb_charinfos.TabStop = false;
            // 
            // lbl_main_armor_value
            // 
            resources.ApplyResources(lbl_main_armor_value, "lbl_main_armor_value");
            lbl_main_armor_value.Name = "lbl_main_armor_value";
            // 
            // lbl_main_armor
            // 
            resources.ApplyResources(lbl_main_armor, "lbl_main_armor");
            lbl_main_armor.Name = "lbl_main_armor";
            // 
            // lbl_sa_value
            // 
            resources.ApplyResources(lbl_sa_value, "lbl_sa_value");
            lbl_sa_value.Name = "lbl_sa_value";
            // 
            // lbl_sa
            // 
            resources.ApplyResources(lbl_sa, "lbl_sa");
            lbl_sa.Name = "lbl_sa";
            // 
            // lbl_main_class_value
            // 
            resources.ApplyResources(lbl_main_class_value, "lbl_main_class_value");
            lbl_main_class_value.Name = "lbl_main_class_value";
            // 
            // lbl_main_level_value
            // 
            resources.ApplyResources(lbl_main_level_value, "lbl_main_level_value");
            lbl_main_level_value.Name = "lbl_main_level_value";
            // 
            // lbl_main_accname_value
            // 
            resources.ApplyResources(lbl_main_accname_value, "lbl_main_accname_value");
            lbl_main_accname_value.Name = "lbl_main_accname_value";
            // 
            // lbl_main_accname
            // 
            resources.ApplyResources(lbl_main_accname, "lbl_main_accname");
            lbl_main_accname.Name = "lbl_main_accname";
            // 
            // lbl_main_class
            // 
            resources.ApplyResources(lbl_main_class, "lbl_main_class");
            lbl_main_class.Name = "lbl_main_class";
            // 
            // lbl_main_level
            // 
            resources.ApplyResources(lbl_main_level, "lbl_main_level");
            lbl_main_level.Name = "lbl_main_level";
            // 
            // gb_arena
            // 
            resources.ApplyResources(gb_arena, "gb_arena");
            gb_arena.BackColor = SystemColors.Window;
            gb_arena.Controls.Add(lbl_main_arenaxp_value);
            gb_arena.Controls.Add(lbl_arena_honor_value);
            gb_arena.Controls.Add(lbl_arena_rank_value);
            gb_arena.Controls.Add(lbl_main_rank);
            gb_arena.Controls.Add(lbl_main_honor);
            gb_arena.Controls.Add(lbl_main_arenaxp);
            gb_arena.Name = "gb_arena";
            gb_arena.TabStop = false;
            // 
            // lbl_main_arenaxp_value
            // 
            resources.ApplyResources(lbl_main_arenaxp_value, "lbl_main_arenaxp_value");
            lbl_main_arenaxp_value.Name = "lbl_main_arenaxp_value";
            // 
            // lbl_arena_honor_value
            // 
            resources.ApplyResources(lbl_arena_honor_value, "lbl_arena_honor_value");
            lbl_arena_honor_value.Name = "lbl_arena_honor_value";
            // 
            // lbl_arena_rank_value
            // 
            resources.ApplyResources(lbl_arena_rank_value, "lbl_arena_rank_value");
            lbl_arena_rank_value.Name = "lbl_arena_rank_value";
            // 
            // lbl_main_rank
            // 
            resources.ApplyResources(lbl_main_rank, "lbl_main_rank");
            lbl_main_rank.Name = "lbl_main_rank";
            // 
            // lbl_main_honor
            // 
            resources.ApplyResources(lbl_main_honor, "lbl_main_honor");
            lbl_main_honor.Name = "lbl_main_honor";
            // 
            // lbl_main_arenaxp
            // 
            resources.ApplyResources(lbl_main_arenaxp, "lbl_main_arenaxp");
            lbl_main_arenaxp.Name = "lbl_main_arenaxp";
            // 
            // gb_guild
            // 
            resources.ApplyResources(gb_guild, "gb_guild");
            gb_guild.BackColor = SystemColors.Window;
            gb_guild.Controls.Add(lbl_main_guild_value);
            gb_guild.Controls.Add(lbl_main_guild_honor_value);
            gb_guild.Controls.Add(lbl_main_guild_rank_value);
            gb_guild.Controls.Add(lbl_main_guild);
            gb_guild.Controls.Add(lbl_main_guild_rank);
            gb_guild.Controls.Add(lbl_main_guild_honor);
            gb_guild.Name = "gb_guild";
            gb_guild.TabStop = false;
            // 
            // lbl_main_guild_value
            // 
            resources.ApplyResources(lbl_main_guild_value, "lbl_main_guild_value");
            lbl_main_guild_value.ForeColor = SystemColors.HotTrack;
            lbl_main_guild_value.Name = "lbl_main_guild_value";
            lbl_main_guild_value.TabStop = true;
            lbl_main_guild_value.Click += lbl_main_guild_value_LinkClicked;
            // 
            // lbl_main_guild_honor_value
            // 
            resources.ApplyResources(lbl_main_guild_honor_value, "lbl_main_guild_honor_value");
            lbl_main_guild_honor_value.Name = "lbl_main_guild_honor_value";
            // 
            // lbl_main_guild_rank_value
            // 
            resources.ApplyResources(lbl_main_guild_rank_value, "lbl_main_guild_rank_value");
            lbl_main_guild_rank_value.Name = "lbl_main_guild_rank_value";
            // 
            // lbl_main_guild
            // 
            resources.ApplyResources(lbl_main_guild, "lbl_main_guild");
            lbl_main_guild.Name = "lbl_main_guild";
            // 
            // lbl_main_guild_rank
            // 
            resources.ApplyResources(lbl_main_guild_rank, "lbl_main_guild_rank");
            lbl_main_guild_rank.Name = "lbl_main_guild_rank";
            // 
            // lbl_main_guild_honor
            // 
            resources.ApplyResources(lbl_main_guild_honor, "lbl_main_guild_honor");
            lbl_main_guild_honor.Name = "lbl_main_guild_honor";
            // 
            // gb_potions
            // 
            resources.ApplyResources(gb_potions, "gb_potions");
            gb_potions.BackColor = SystemColors.Window;
            gb_potions.Controls.Add(pb_potion3);
            gb_potions.Controls.Add(pb_potion2);
            gb_potions.Controls.Add(pb_potion1);
            gb_potions.Name = "gb_potions";
            gb_potions.TabStop = false;
            // 
            // pb_potion3
            // 
            resources.ApplyResources(pb_potion3, "pb_potion3");
            pb_potion3.Name = "pb_potion3";
            pb_potion3.TabStop = false;
            // 
            // pb_potion2
            // 
            resources.ApplyResources(pb_potion2, "pb_potion2");
            pb_potion2.Name = "pb_potion2";
            pb_potion2.TabStop = false;
            // 
            // pb_potion1
            // 
            resources.ApplyResources(pb_potion1, "pb_potion1");
            pb_potion1.Name = "pb_potion1";
            pb_potion1.TabStop = false;
            // 
            // AccountExternOverview
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(gb_overview);
            Name = "AccountExternOverview";
            gb_overview.ResumeLayout(false);
            gb_overview.PerformLayout();
            gb_charinfos.ResumeLayout(false);
            gb_charinfos.PerformLayout();
            gb_arena.ResumeLayout(false);
            gb_arena.PerformLayout();
            gb_guild.ResumeLayout(false);
            gb_guild.PerformLayout();
            gb_potions.ResumeLayout(false);
            ((ISupportInitialize)pb_potion3).EndInit();
            ((ISupportInitialize)pb_potion2).EndInit();
            ((ISupportInitialize)pb_potion1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
