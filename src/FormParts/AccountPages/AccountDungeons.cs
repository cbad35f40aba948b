/*
 * Lists the dungeons an account can fight right now in an owner-drawn list box, shows the selected
 * opponent's stats and a simulated win chance, and lets the user enter the selected dungeon or
 * guild portal. The list is rebuilt from ActiveAccount whenever its PropertyChanged event names
 * dungeons or the portal, and once at construction by passing an empty property name. Selecting an
 * item runs FightSimulator and fills the detail labels. A one-second timer rewrites the enter
 * button's text, enabled state and cooldown label from the account's next-attempt times. Pages
 * built for a player that is not an Account stop the timer and hide.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TorleLix.Common;

namespace TorleLix.GUI.FormParts.AccountPages
{
    public class AccountDungeons : AccountPageBase
    {
        /// <summary>
        /// Static, so every page instance shares it; the first Account page fills it, and
        /// timer_refreshCooldowns_Tick reads index 0 as the cooldown icon.
        /// </summary>
        private static readonly ImageList imageList = new ImageList()
        {
            ImageSize = new System.Drawing.Size(16, 16)
        };
        /// <summary>
        /// InitializeComponent must run first so that the handlers called directly below find their
        /// controls. Passing an empty property name matches the "" case in
        /// ActiveAccount_PropertyChanged and so performs the initial fill of the list.
        /// </summary>
        public AccountDungeons(TorleLix.Common.Player player, Control parent) : base(parent, player, 99, "Dungeons")
        {
            this.InitializeComponent();
            

            if (player is Account)
            {
                // Guarded by Empty so the shared icon is added once, not once per page.
                if (imageList.Images.Empty)
                {
                    imageList.Images.Add(Properties.GameImg.icon_pilz);
                }

                this.ActiveAccount.PropertyChanged += this.ActiveAccount_PropertyChanged;
                this.ActiveAccount_PropertyChanged(null, new System.ComponentModel.PropertyChangedEventArgs(""));

                this.ActiveAccount.Settings.OnChanged += this.Settings_OnChanged;
                this.Settings_OnChanged(null, new TorleLix.Common.SettingsChangedEventArgs(this.ActiveAccount.Settings.Block, "", "", ""));

                this._lbxAvailableDungeons.DrawMode = DrawMode.OwnerDrawFixed;
                this._lbxAvailableDungeons.ItemHeight = DungeonItemHeight(this._lbxAvailableDungeons.Font);
                this._lbxAvailableDungeons.DrawItem += this._lbxAvailableDungeons_DrawItem;
            }
            else
            {
                // InitializeComponent enables the timer, so it is stopped for pages that never
                // subscribe to an account.
                this.timer_refreshCooldowns.Stop();
                this.Hide();
            }
        }

        /// <summary>
        /// Draws each row as three cells: name, opponent and win chance. For a Dungeon with a
        /// current monster, the chance comes from a fresh FightSimulator run every time the row is
        /// painted. Other items, such as a guild portal or the placeholder text, show their
        /// ToString, an empty opponent and "??".
        /// </summary>
        private void _lbxAvailableDungeons_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Index is -1 when the list has nothing to paint, so only the background and focus
            // rectangle are drawn.
            if (e.Index < 0)
            {
                e.DrawFocusRectangle();
                return;
            }

            var item = this._lbxAvailableDungeons.Items[e.Index];
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            var bounds = e.Bounds;
            var padding = e.Font.Height / 3;
            var name = item.ToString() ?? "";
            var opponent = "";
            var chance = "??";
            var dungeon = item as Dungeon;
            if (dungeon != null && dungeon.CurrentMonster != null)
            {
                var result = new FightSimulator().SimulateDungeon(this.ActiveAccount, dungeon.CurrentMonster, dungeon.Type.IsWithCompanions(), null);
                chance = (result.WinRatio * 100).Pretty() + "%";
                // Falls back to the enum name when the localized name is empty.
                name = dungeon.Type.ToLocalizedString();
                if (string.IsNullOrEmpty(name))
                {
                    name = dungeon.Type.ToString();
                }

                opponent = dungeon.CurrentMonster.Name ?? "Unknown";
            }

            // The chance cell is right-aligned and sized to its text; the rest is split evenly.
            // Example: bounds 0..300 and padding 5, with "45%" measuring 30: chanceWidth 35 and
            // chanceLeft 265. middleWidth is 265-0-5 = 260, so name spans 5..135 and opponent
            // spans 135..265.
            var chanceWidth = TextRenderer.MeasureText(chance, e.Font).Width + padding;
            var chanceLeft = bounds.Right - chanceWidth;
            var middleWidth = Math.Max(0, chanceLeft - bounds.Left - padding);
            var nameWidth = middleWidth / 2;
            var opponentWidth = middleWidth - nameWidth;
            DrawCell(e.Graphics, name, e.Font, e.ForeColor, new Rectangle(bounds.Left + padding, bounds.Top, nameWidth, bounds.Height));
            DrawCell(e.Graphics, opponent, e.Font, e.ForeColor, new Rectangle(bounds.Left + padding + nameWidth, bounds.Top, opponentWidth, bounds.Height));
            DrawCell(e.Graphics, chance, e.Font, e.ForeColor, new Rectangle(chanceLeft, bounds.Top, chanceWidth, bounds.Height));
            using (var separator = new Pen(Color.LightGray))
            {
                // A light line on the row's bottom pixel row separates entries.
                e.Graphics.DrawLine(separator, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
                e.DrawFocusRectangle();
            }
        }

        /// <summary>
        /// Skips cells that layout has squeezed to zero or negative size. NoPrefix keeps '&amp;' in
        /// names from being drawn as a mnemonic underline, and EndEllipsis trims overflowing text.
        /// </summary>
        private static void DrawCell(Graphics graphics, string text, Font font, Color color, Rectangle bounds)
        {
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }

            TextRenderer.DrawText(graphics, text, font, bounds, color,
                TextFormatFlags.NoPrefix |
                TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        /// <summary>
        /// "Wg" covers both ascender and descender height; a quarter of the font height is added as
        /// spacing. Example: a measured height of 20 with Font.Height 16 gives 24.
        /// </summary>
        private static int DungeonItemHeight(Font font)
        {
            return TextRenderer.MeasureText("Wg", font).Height + font.Height / 4;
        }

        /// <summary>
        /// Owner-drawn fixed rows do not resize themselves, so the item height is recomputed on
        /// each font change. The null check covers a change that arrives before InitializeComponent
        /// has created the list box.
        /// </summary>
        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            if (this._lbxAvailableDungeons != null)
            {
                this._lbxAvailableDungeons.ItemHeight = DungeonItemHeight(this._lbxAvailableDungeons.Font);
            }
        }

        /// <summary>
        /// Runs at the end of InitializeComponent, after the resources are applied, and replaces
        /// that layout. The list takes all remaining width in column 0, and column 1 sizes itself
        /// to the details group.
        /// </summary>
        private void ApplyMeasuredLayout()
        {
            this.AutoScroll = true;

            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Clear();
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Clear();
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            this.groupBox1.AutoSize = true;
            this.groupBox1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this._btnEnterDungeon.AutoSize = true;
            this._btnEnterDungeon.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ConfigureStatsTable(this.tableLayoutPanel2, 5);
            ConfigureStatsTable(this.tableLayoutPanel3, 4);

            // Stacks the header table, the stats table and the cooldown label vertically. Adding
            // them here moves them out of groupBox1, because a control has only one parent; the
            // enter button stays in groupBox1.
            var details = new TableLayoutPanel
            {
                Name = "tlp_dungeonDetails",
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                ColumnCount = 1,
                RowCount = 3,
                Dock = DockStyle.Fill
            };
            details.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            details.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            details.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            details.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            details.Controls.Add(this.tableLayoutPanel3, 0, 0);
            details.Controls.Add(this.tableLayoutPanel2, 0, 1);
            details.Controls.Add(this._dungeonTab_Cooldown_Value, 0, 2);
            this.groupBox1.Controls.Add(details);
            this._lblDungeonChance.Bounds = Rectangle.Empty;
        }

        /// <summary>
        /// Two auto-sized columns of label and value, with one auto-sized row per stat: 5 for
        /// tableLayoutPanel2 and 4 for tableLayoutPanel3.
        /// </summary>
        private static void ConfigureStatsTable(TableLayoutPanel table, int rows)
        {
            table.AutoSize = true;
            table.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            table.ColumnCount = 2;
            table.ColumnStyles.Clear();
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            table.RowCount = rows;
            table.RowStyles.Clear();
            for (var i = 0; i < rows; i++)
            {
                table.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            }
        }

        private void Settings_OnChanged(object sender, SettingsChangedEventArgs e)
        {
            
        }
        
        /// <summary>
        /// Rebuilds the list of available items and restores the previous selection when it is
        /// still present. Property names other than the three cases below are ignored.
        /// </summary>
        private void ActiveAccount_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Account events can still arrive while the page is being torn down; touching controls
            // then would fail.
            if (this.IsDisposed || this.Disposing)
            {
                return;
            }

            switch (e.PropertyName)
            {
                case "DungeonCollection":
                case "PortalFought":
                case "":
                    // Items.Clear drops the selection, so the selection is captured first.
                    var selected = this._lbxAvailableDungeons.SelectedItem;
                    // The first read of the guild loads it, and the answer calls this handler again:
                    // it is read before the list is cleared, so that the inner fill is not added to.
                    var guild = this.ActiveAccount.Guild;
                    this._lbxAvailableDungeons.Items.Clear();
                    // The guild portal goes first, and only when a guild exists, the account has
                    // not fought it yet and it is not completed.
                    if (guild != null
                        && !this.ActiveAccount.HasGuildPortalFought
                        && !guild.Portal.isCompleted)
                    {
                        this._lbxAvailableDungeons.Items.Add(guild.Portal);
                    }

                    // Sorted by the numeric value of the dungeon type, so the order stays stable
                    // across rebuilds.
                    foreach (var dungeon in this.ActiveAccount.DungeonCollection.Dungeons.Values.OrderBy(entry => (int) entry.Type))
                    {
                        if (!dungeon.IsOpen)
                        {
                            continue;
                        }

                        // Open dungeons are listed if they have a monster to fight; Portal is
                        // listed even without one.
                        if (dungeon.CurrentMonster != null || dungeon.Type == TorleLix.Common.DungeonType.Portal)
                        {
                            // ToverTheClockRoofTower appears only once its next free attempt time
                            // has passed; other types ignore the attempt time here.
                            if (dungeon.Type != DungeonType.ToverTheClockRoofTower || dungeon.NextFreeAttempt() <= DateTime.Now)
                            {
                                this._lbxAvailableDungeons.Items.Add(dungeon);
                            }   
                        }
                    }

                    // The placeholder is a plain string, so it is neither IOpponentCollectionBase
                    // nor Dungeon and leaves the enter button disabled.
                    if (this._lbxAvailableDungeons.Items.Count == 0)
                    {
                        this._lbxAvailableDungeons.Items.Add(Properties.Resources.LabelNoDungeons);
                    }

                    if (selected != null && this._lbxAvailableDungeons.Items.Contains(selected))
                    {
                        this._lbxAvailableDungeons.SelectedItem = selected;
                    }
                    
                    // The tick call that follows recomputes the button text and may set Enabled
                    // again by its own rule.
                    this._btnEnterDungeon.Enabled = this._lbxAvailableDungeons.SelectedItem is IOpponentCollectionBase;
                    this.timer_refreshCooldowns_Tick(null, EventArgs.Empty);
                    break;
            }
        }
        /// <summary>
        /// Enables entry for any IOpponentCollectionBase and fills the detail labels from its
        /// current monster. Without a monster, every field shows "-" and the chance shows "??.??%".
        /// Any other selection disables the button and blanks the chance.
        /// </summary>
        private void _lbxAvailableDungeons_SelectedIndexChanged(object sender, EventArgs e)
        {
            var dungeon = this._lbxAvailableDungeons.SelectedItem as IOpponentCollectionBase;
            if (dungeon != null)
            {
                this._btnEnterDungeon.Enabled = true;
                this.timer_refreshCooldowns_Tick(null, EventArgs.Empty);

                var opponent = dungeon.CurrentMonster;
                if (opponent != null)
                {
                    // Only a Dungeon whose type reports IsWithCompanions simulates with
                    // companions; a guild portal always uses false.
                    var withCompanions = dungeon is Dungeon dung && dung.Type.IsWithCompanions();
                    var simulationResult = new FightSimulator().SimulateDungeon(this.ActiveAccount, opponent, withCompanions, null);

                    this._lblDungeonChance.Text = (simulationResult.WinRatio * 100).Pretty() + "%";
                    // Created once on first use and registered with components, so Dispose
                    // releases it.
                    this.chanceToolTip ??= new ToolTip(this.components);
                    // The tooltip shows the raw counts behind the percentage, for example
                    // "(4523/10000)".
                    this.chanceToolTip.SetToolTip(this._lblDungeonChance, $"({simulationResult.WonFights}/{simulationResult.Iterations})");

                    this.lbl_dungeon_strength_val.Text = opponent.Strength.ToString();
                    this.lbl_dungeon_dexterity_val.Text = opponent.Dexterity.ToString();
                    this.lbl_dungeon_intelligence_val.Text = opponent.Intelligence.ToString();
                    // The endurance row displays the opponent's Constitution.
                    this.lbl_dungeon_endurance_val.Text = opponent.Constitution.ToString();
                    this.lbl_dungeon_luck_val.Text = opponent.Luck.ToString();
                    this.lbl_dungeon_life.Text = opponent.Health.ToString();
                    this.lbl_dungeon_lvl.Text = opponent.Level.ToString();
                    this.lbl_dungeon_class.Text = opponent.Class.ToLocalizedString();

                    this._lblDungeonChance.Visible = true;
                }
                else
                {
                    // Opponent fields fall back to "-" when the collection has no current monster.
                    this.lbl_dungeon_strength_val.Text = "-";
                    this.lbl_dungeon_dexterity_val.Text = "-";
                    this.lbl_dungeon_intelligence_val.Text = "-";
                    this.lbl_dungeon_endurance_val.Text = "-";
                    this.lbl_dungeon_luck_val.Text = "-";
                    this.lbl_dungeon_life.Text = "-";
                    this.lbl_dungeon_lvl.Text = "-";
                    this.lbl_dungeon_class.Text = "-";
                    this._lblDungeonChance.Text = "??.??%";
                }
            }
            else
            {
                // Reached for the placeholder string or when nothing is selected.
                this._btnEnterDungeon.Enabled = false;
                this._lblDungeonChance.Text = "";
            }
        }

        /// <summary>
        /// Starts the entry on a new thread from ThreadManager, so the click handler returns at
        /// once. A Dungeon enters through its own enterManual; a guild portal goes through the
        /// static GuildPortal.enter with the account. Any other selection does nothing.
        /// </summary>
        private void _btnEnterDungeon_Click(object sender, EventArgs e)
        {
            if (this._lbxAvailableDungeons.SelectedItem is Dungeon d)
            {
                ThreadManager.NewThread(d.enterManual, "Dungeon.enter", false).Start();
            }
            else if (this._lbxAvailableDungeons.SelectedItem is GuildPortal)
            {
                ThreadManager.NewThread(() => GuildPortal.enter(this.ActiveAccount), "GuildPortal.enter", false).Start();
            }
        }

        /// <summary>
        /// Called every 1000 ms by the timer and directly after list or selection changes. A
        /// selected Portal-type Dungeon follows the class-portal timing and returns early.
        /// Everything else uses the account's shared NextFreeDungeon.
        /// </summary>
        private void timer_refreshCooldowns_Tick(object sender, EventArgs e)
        {
            if (this._lbxAvailableDungeons.SelectedItem is Dungeon dungeon && dungeon.Type == DungeonType.Portal)
            {
                // A null LastClassPortalAttackDay means the timing is unknown, so the button is
                // disabled regardless of the computed remaining time.
                var remainingPortal = this.ActiveAccount.NextClassPortalAttempt() - DateTime.Now;
                if (!this.ActiveAccount.LastClassPortalAttackDay.HasValue)
                {
                    this._btnEnterDungeon.Text = "Portal status unknown";
                    this._btnEnterDungeon.Enabled = false;
                }
                else if (remainingPortal > TimeSpan.Zero)
                {
                    this._btnEnterDungeon.Text = $"Fight again in {remainingPortal:hh\\:mm\\:ss}";
                    this._btnEnterDungeon.Enabled = false;
                }
                else
                {
                    this._btnEnterDungeon.Text = "Enter Dungeon";
                    this._btnEnterDungeon.Enabled = true;
                }

                this._btnEnterDungeon.Image = null;
                this._dungeonTab_Cooldown_Value.Text = "-";
                return;
            }

            // Here Enabled depends only on the selection type, so the button stays enabled while
            // the countdown runs.
            this._btnEnterDungeon.Enabled = this._lbxAvailableDungeons.SelectedItem is Dungeon || this._lbxAvailableDungeons.SelectedItem is GuildPortal;
            var remaining = this.ActiveAccount.NextFreeDungeon - DateTime.Now;
            if (remaining.TotalSeconds > 0)
            {
                // Example: NextFreeDungeon 90 seconds ahead gives "Enter Dungeon (00:01:30)" and
                // "00:01:30" on the cooldown label.
                this._btnEnterDungeon.Text = $"Enter Dungeon ({remaining:hh\\:mm\\:ss})";
                this._dungeonTab_Cooldown_Value.Text = remaining.ToString(@"hh\:mm\:ss");
                // The icon is assigned only when missing, so each tick does not reset it.
                if (this._btnEnterDungeon.Image == null)
                {
                    this._btnEnterDungeon.Image = imageList.Images[0];
                    this._btnEnterDungeon.ImageAlign = ContentAlignment.MiddleRight;
                }
            }
            else
            {
                this._btnEnterDungeon.Text = "Enter Dungeon";
                this._dungeonTab_Cooldown_Value.Text = "-";
                if (this._btnEnterDungeon.Image != null)
                {
                    this._btnEnterDungeon.Image = null;
                }
            }
        }

        /// <summary>
        /// Unsubscribes from both account events so the account no longer calls into a disposed
        /// page. Disposing components releases the timer and the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.ActiveAccount != null)
                {
                    this.ActiveAccount.PropertyChanged -= this.ActiveAccount_PropertyChanged;
                    this.ActiveAccount.Settings.OnChanged -= this.Settings_OnChanged;
                }
                this.components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Owns the refresh timer and the lazily created chance tooltip.
        /// </summary>
        private System.ComponentModel.Container components = null;
        private System.Windows.Forms.GroupBox gb_dungeon;
        private System.Windows.Forms.ListBox _lbxAvailableDungeons;
        private System.Windows.Forms.Label _dungeonTab_Cooldown_Value;
        private System.Windows.Forms.Button _btnEnterDungeon;
        private Label _lblDungeonChance;
        private Label _lblDungeonChanceDesc;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lbl_dungeon_strength;
        private Label lbl_dungeon_dexterity;
        private Label lbl_dungeon_intelligence;
        private Label lbl_dungeon_endurance;
        private Label lbl_dungeon_luck;
        private Label lbl_dungeon_strength_val;
        private Label lbl_dungeon_dexterity_val;
        private Label lbl_dungeon_intelligence_val;
        private Label lbl_dungeon_endurance_val;
        private Label lbl_dungeon_luck_val;
        private Label _lblDungeonLifeDesc;
        private Label lbl_dungeon_life;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lbl_dungeon_lvl;
        private Label _lblDungeonLvlDesc;
        private Label lbl_dungeon_class;
        private Label _lblDungeonClassDesc;
        private System.Windows.Forms.Timer timer_refreshCooldowns;
        /// <summary>
        /// Stays null until an opponent is first selected.
        /// </summary>
        private ToolTip chanceToolTip;

        /// <summary>
        /// Builds the controls and applies localized resources. ApplyMeasuredLayout runs before the
        /// layouts resume, so the replacement layout is in place before the first layout pass. The
        /// timer starts enabled with a one-second interval.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountDungeons));
            this.gb_dungeon = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this._lbxAvailableDungeons = new System.Windows.Forms.ListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this._dungeonTab_Cooldown_Value = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_dungeon_lvl = new System.Windows.Forms.Label();
            this._lblDungeonLvlDesc = new System.Windows.Forms.Label();
            this.lbl_dungeon_class = new System.Windows.Forms.Label();
            this._lblDungeonClassDesc = new System.Windows.Forms.Label();
            this._lblDungeonChance = new System.Windows.Forms.Label();
            this._lblDungeonChanceDesc = new System.Windows.Forms.Label();
            this.lbl_dungeon_life = new System.Windows.Forms.Label();
            this._lblDungeonLifeDesc = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_dungeon_strength = new System.Windows.Forms.Label();
            this.lbl_dungeon_dexterity = new System.Windows.Forms.Label();
            this.lbl_dungeon_intelligence = new System.Windows.Forms.Label();
            this.lbl_dungeon_endurance = new System.Windows.Forms.Label();
            this.lbl_dungeon_luck = new System.Windows.Forms.Label();
            this.lbl_dungeon_strength_val = new System.Windows.Forms.Label();
            this.lbl_dungeon_dexterity_val = new System.Windows.Forms.Label();
            this.lbl_dungeon_intelligence_val = new System.Windows.Forms.Label();
            this.lbl_dungeon_endurance_val = new System.Windows.Forms.Label();
            this.lbl_dungeon_luck_val = new System.Windows.Forms.Label();
            this._btnEnterDungeon = new System.Windows.Forms.Button();
            this.timer_refreshCooldowns = new System.Windows.Forms.Timer(this.components);
            this.gb_dungeon.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_dungeon
            // 
            this.gb_dungeon.BackColor = System.Drawing.Color.Transparent;
            this.gb_dungeon.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.gb_dungeon, "gb_dungeon");
            this.gb_dungeon.Name = "gb_dungeon";
            this.gb_dungeon.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this._lbxAvailableDungeons, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // _lbxAvailableDungeons
            // 
            resources.ApplyResources(this._lbxAvailableDungeons, "_lbxAvailableDungeons");
            this._lbxAvailableDungeons.FormattingEnabled = true;
            this._lbxAvailableDungeons.Name = "_lbxAvailableDungeons";
            this._lbxAvailableDungeons.SelectedIndexChanged += new System.EventHandler(this._lbxAvailableDungeons_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this._dungeonTab_Cooldown_Value);
            this.groupBox1.Controls.Add(this.tableLayoutPanel3);
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Controls.Add(this._btnEnterDungeon);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // _dungeonTab_Cooldown_Value
            // 
            resources.ApplyResources(this._dungeonTab_Cooldown_Value, "_dungeonTab_Cooldown_Value");
            this._dungeonTab_Cooldown_Value.Name = "_dungeonTab_Cooldown_Value";
            this._dungeonTab_Cooldown_Value.Click += new System.EventHandler(this._dungeonTab_Cooldown_Value_Click);
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.lbl_dungeon_lvl, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this._lblDungeonLvlDesc, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lbl_dungeon_class, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this._lblDungeonClassDesc, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this._lblDungeonChance, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this._lblDungeonChanceDesc, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbl_dungeon_life, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this._lblDungeonLifeDesc, 0, 1);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // lbl_dungeon_lvl
            // 
            resources.ApplyResources(this.lbl_dungeon_lvl, "lbl_dungeon_lvl");
            this.lbl_dungeon_lvl.Name = "lbl_dungeon_lvl";
            // 
            // _lblDungeonLvlDesc
            // 
            resources.ApplyResources(this._lblDungeonLvlDesc, "_lblDungeonLvlDesc");
            this._lblDungeonLvlDesc.Name = "_lblDungeonLvlDesc";
            // 
            // lbl_dungeon_class
            // 
            resources.ApplyResources(this.lbl_dungeon_class, "lbl_dungeon_class");
            this.lbl_dungeon_class.Name = "lbl_dungeon_class";
            // 
            // _lblDungeonClassDesc
            // 
            resources.ApplyResources(this._lblDungeonClassDesc, "_lblDungeonClassDesc");
            this._lblDungeonClassDesc.Name = "_lblDungeonClassDesc";
            // 
            // _lblDungeonChance
            // 
            resources.ApplyResources(this._lblDungeonChance, "_lblDungeonChance");
            this._lblDungeonChance.Name = "_lblDungeonChance";
            // 
            // _lblDungeonChanceDesc
            // 
            resources.ApplyResources(this._lblDungeonChanceDesc, "_lblDungeonChanceDesc");
            this._lblDungeonChanceDesc.Name = "_lblDungeonChanceDesc";
            // 
            // lbl_dungeon_life
            // 
            resources.ApplyResources(this.lbl_dungeon_life, "lbl_dungeon_life");
            this.lbl_dungeon_life.Name = "lbl_dungeon_life";
            // 
            // _lblDungeonLifeDesc
            // 
            resources.ApplyResources(this._lblDungeonLifeDesc, "_lblDungeonLifeDesc");
            this._lblDungeonLifeDesc.Name = "_lblDungeonLifeDesc";
            this._lblDungeonLifeDesc.Click += new System.EventHandler(this.label1_Click_1);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.lbl_dungeon_strength, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbl_dungeon_dexterity, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbl_dungeon_intelligence, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbl_dungeon_endurance, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbl_dungeon_luck, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lbl_dungeon_strength_val, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lbl_dungeon_dexterity_val, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lbl_dungeon_intelligence_val, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.lbl_dungeon_endurance_val, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lbl_dungeon_luck_val, 1, 4);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel2_Paint);
            // 
            // lbl_dungeon_strength
            // 
            resources.ApplyResources(this.lbl_dungeon_strength, "lbl_dungeon_strength");
            this.lbl_dungeon_strength.Name = "lbl_dungeon_strength";
            this.lbl_dungeon_strength.Click += new System.EventHandler(this.label1_Click);
            // 
            // lbl_dungeon_dexterity
            // 
            resources.ApplyResources(this.lbl_dungeon_dexterity, "lbl_dungeon_dexterity");
            this.lbl_dungeon_dexterity.Name = "lbl_dungeon_dexterity";
            // 
            // lbl_dungeon_intelligence
            // 
            resources.ApplyResources(this.lbl_dungeon_intelligence, "lbl_dungeon_intelligence");
            this.lbl_dungeon_intelligence.Name = "lbl_dungeon_intelligence";
            // 
            // lbl_dungeon_endurance
            // 
            resources.ApplyResources(this.lbl_dungeon_endurance, "lbl_dungeon_endurance");
            this.lbl_dungeon_endurance.Name = "lbl_dungeon_endurance";
            // 
            // lbl_dungeon_luck
            // 
            resources.ApplyResources(this.lbl_dungeon_luck, "lbl_dungeon_luck");
            this.lbl_dungeon_luck.Name = "lbl_dungeon_luck";
            // 
            // lbl_dungeon_strength_val
            // 
            resources.ApplyResources(this.lbl_dungeon_strength_val, "lbl_dungeon_strength_val");
            this.lbl_dungeon_strength_val.Name = "lbl_dungeon_strength_val";
            this.lbl_dungeon_strength_val.Click += new System.EventHandler(this.label6_Click);
            // 
            // lbl_dungeon_dexterity_val
            // 
            resources.ApplyResources(this.lbl_dungeon_dexterity_val, "lbl_dungeon_dexterity_val");
            this.lbl_dungeon_dexterity_val.Name = "lbl_dungeon_dexterity_val";
            // 
            // lbl_dungeon_intelligence_val
            // 
            resources.ApplyResources(this.lbl_dungeon_intelligence_val, "lbl_dungeon_intelligence_val");
            this.lbl_dungeon_intelligence_val.Name = "lbl_dungeon_intelligence_val";
            // 
            // lbl_dungeon_endurance_val
            // 
            resources.ApplyResources(this.lbl_dungeon_endurance_val, "lbl_dungeon_endurance_val");
            this.lbl_dungeon_endurance_val.Name = "lbl_dungeon_endurance_val";
            // 
            // lbl_dungeon_luck_val
            // 
            resources.ApplyResources(this.lbl_dungeon_luck_val, "lbl_dungeon_luck_val");
            this.lbl_dungeon_luck_val.Name = "lbl_dungeon_luck_val";
            // 
            // _btnEnterDungeon
            // 
            resources.ApplyResources(this._btnEnterDungeon, "_btnEnterDungeon");
            this._btnEnterDungeon.Name = "_btnEnterDungeon";
            this._btnEnterDungeon.UseVisualStyleBackColor = true;
            this._btnEnterDungeon.Click += new System.EventHandler(this._btnEnterDungeon_Click);
            // 
            // timer_refreshCooldowns
            // 
            this.timer_refreshCooldowns.Enabled = true;
            this.timer_refreshCooldowns.Interval = 1000;
            this.timer_refreshCooldowns.Tick += new System.EventHandler(this.timer_refreshCooldowns_Tick);
            // 
            // AccountDungeons
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.gb_dungeon);
            this.Name = "AccountDungeons";
            resources.ApplyResources(this, "$this");
            this.ApplyMeasuredLayout();
            this.gb_dungeon.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click_1(object sender, EventArgs e)
        {

        }

        private void _dungeonTab_Cooldown_Value_Click(object sender, EventArgs e)
        {

        }
    }
}
