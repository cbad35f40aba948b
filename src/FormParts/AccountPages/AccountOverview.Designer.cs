namespace TorleLix.GUI.FormParts.AccountPages {
    using TorleLix.Common;
    using TorleLix.GUI.CustomControls;
    using TorleLix.GUI.Forms;
    using TorleLix.GUI.Misc;
    using TorleLix.GUI.Properties;
    
    
    public partial class AccountOverview : AccountPageBase {
        
        private global::System.ComponentModel.IContainer components = null;
        
        private global::System.Windows.Forms.GroupBox gb_overview;
        
        private global::System.Windows.Forms.Button btn_wheeloffortune;
        
        private global::System.Windows.Forms.PictureBox pb_mount;
        
        private global::System.Windows.Forms.Label lbl_main_exp_value;
        
        private global::System.Windows.Forms.Label lbl_main_mount_value;
        
        private global::System.Windows.Forms.Label lbl_main_adventure_value;
        
        private global::System.Windows.Forms.Label lbl_main_currentaction_value;
        
        private global::System.Windows.Forms.GroupBox gb_arena;
        
        private global::System.Windows.Forms.Label lbl_main_arenaxp_value;
        
        private global::System.Windows.Forms.Label lbl_arena_honor_value;
        
        private global::System.Windows.Forms.Label lbl_arena_rank_value;
        
        private global::System.Windows.Forms.Label lbl_main_rank;
        
        private global::System.Windows.Forms.Label lbl_main_honor;
        
        private global::System.Windows.Forms.Label lbl_main_arenaxp;
        
        private global::System.Windows.Forms.Button btn_log;
        
        private global::System.Windows.Forms.Button btn_guild;
        
        private global::System.Windows.Forms.GroupBox gb_misc;
        
        private global::System.Windows.Forms.Label lbl_main_LuckTurnsToday_value;
        
        private global::System.Windows.Forms.Label lbl_main_LuckTurnsToday;
        
        private global::System.Windows.Forms.Label lbl_witch_need_value;
        
        private global::System.Windows.Forms.Label lbl_main_toilet_used_value;
        
        private global::System.Windows.Forms.Label lbl_main_inventory_value;
        
        private global::System.Windows.Forms.Label lbl_main_inventory;
        
        private global::System.Windows.Forms.Label lbl_main_toilet_used;
        
        private global::System.Windows.Forms.Label lbl_witch_need;
        
        private global::System.Windows.Forms.GroupBox gb_account;
        
        private global::System.Windows.Forms.Label lbl_main_luckycoins_value;
        
        private global::System.Windows.Forms.Label lbl_main_luckycoins;
        
        private global::System.Windows.Forms.Label lbl_main_mush_value;
        
        private global::System.Windows.Forms.Label lbl_main_gold_value;
        
        private global::System.Windows.Forms.Label lbl_main_mushrooms;
        
        private global::System.Windows.Forms.Label lbl_main_gold;
        
        private global::System.Windows.Forms.Label lbl_main_mount;
        
        private global::System.Windows.Forms.GroupBox gb_charinfos;
        
        private global::System.Windows.Forms.Label lbl_main_armor_value;
        
        private global::System.Windows.Forms.Label lbl_main_armor;
        
        private global::System.Windows.Forms.Label lbl_sa_value;
        
        private global::System.Windows.Forms.Label lbl_main_aura_value;
        
        private global::System.Windows.Forms.Label lbl_sa;
        
        private global::System.Windows.Forms.Label lbl_main_class_value;
        
        private global::System.Windows.Forms.Label lbl_main_level_value;
        
        private global::System.Windows.Forms.Label lbl_main_accname_value;
        
        private global::System.Windows.Forms.Label lbl_main_accname;
        
        private global::System.Windows.Forms.Label lbl_main_class;
        
        private global::System.Windows.Forms.Label lbl_main_aur;
        
        private global::System.Windows.Forms.Label lbl_main_level;
        
        private global::System.Windows.Forms.GroupBox gb_guild;
        
        private global::System.Windows.Forms.Label lbl_main_guild_value;
        
        private global::System.Windows.Forms.Label lbl_main_guild_honor_value;
        
        private global::System.Windows.Forms.Label lbl_main_guild_rank_value;
        
        private global::System.Windows.Forms.Label lbl_main_guild;
        
        private global::System.Windows.Forms.Label lbl_main_guild_rank;
        
        private global::System.Windows.Forms.Label lbl_main_guild_honor;
        
        private global::System.Windows.Forms.GroupBox gb_cooldowns;
        
        private global::System.Windows.Forms.Label lbl_main_arenacd;
        
        private global::System.Windows.Forms.Label lbl_main_dungcooldown;
        
        private global::System.Windows.Forms.Label lbl_main_dungeon_cdtimer;
        
        private global::System.Windows.Forms.Label lbl_main_arena_cdtimer;
        
        private global::System.Windows.Forms.Button btn_buy_mush;
        
        private global::System.Windows.Forms.Button bt_takebottle;
        
        private global::System.Windows.Forms.Button btn_mail;
        
        private global::System.Windows.Forms.GroupBox gb_potions;
        
        private global::System.Windows.Forms.PictureBox pb_potion3;
        
        private global::System.Windows.Forms.PictureBox pb_potion2;
        
        private global::System.Windows.Forms.PictureBox pb_potion1;
        
        private TorleLix.GUI.CustomControls.ThemedProgressBar bar_experience;
        
        private global::System.Windows.Forms.Label lbl_main_exp;
        
        private TorleLix.GUI.CustomControls.ThemedProgressBar bar_adventure;
        
        private global::System.Windows.Forms.Label lbl_main_adventure;
        
        private global::System.Windows.Forms.ProgressBar bar_currentactionstate;
        
        private global::System.Windows.Forms.Label lbl_main_currentaction;
        
        private global::System.Windows.Forms.Label lbl_FuPowerPacks3;
        
        private global::System.Windows.Forms.Label lbl_FuPowerPacks2;
        
        private global::System.Windows.Forms.Timer timer_blink;
        
        private global::System.Windows.Forms.Timer timer_refresh_currentAction;
        
        private global::System.Windows.Forms.ContextMenuStrip CM_Bottles;
        
        private global::System.Windows.Forms.ToolStripMenuItem tsmi_buybottles;
        
        private global::System.Windows.Forms.ToolStripMenuItem tsmi_takebottles;
        
        private global::System.Windows.Forms.ToolStripMenuItem tsmi_browsebottles;
        
        private global::System.Windows.Forms.ToolStripMenuItem tsmi_browseandbuy;
        
        private global::System.Windows.Forms.GroupBox gb_status;
        
        private global::System.Windows.Forms.Timer timer_cooldowns;
        
        private global::System.Windows.Forms.Label lbl_main_hydracd;
        
        private global::System.Windows.Forms.Label lbl_main_hydra_cdtimer;
        
        private global::System.Windows.Forms.Label lbl_main_petdungeoncd;
        
        private global::System.Windows.Forms.Label lbl_main_petdungeon_cdtimer;
        
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Rebuilds the control tree into measured tables.
        private void ApplyMeasuredLayout() {
            this.AutoScroll = true;

            this.gb_overview.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_overview.AutoSize = true;
            this.gb_overview.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.gb_overview.MinimumSize = System.Drawing.Size.Empty;

            System.Windows.Forms.TableLayoutPanel root = new System.Windows.Forms.TableLayoutPanel {
                Name = "tlp_overviewRoot",
                AutoSize = true,
                AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink,
                ColumnCount = 1,
                Dock = System.Windows.Forms.DockStyle.Top,
            };
            root.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                System.Windows.Forms.SizeType.Percent, 100F));
            for (int i = 0; i < 6; i++) {
                root.RowStyles.Add(new System.Windows.Forms.RowStyle(
                    System.Windows.Forms.SizeType.AutoSize));
            }

            root.Controls.Add(this.BuildStatusBlock(), 0, 0);
            root.Controls.Add(MakeSeparator(this.lbl_FuPowerPacks2), 0, 1);
            root.Controls.Add(this.BuildItemsGrid(), 0, 2);
            root.Controls.Add(MakeSeparator(this.lbl_FuPowerPacks3), 0, 3);
            root.Controls.Add(this.MakeButtonRow(
                System.Windows.Forms.FlowDirection.RightToLeft,
                this.btn_log, this.btn_guild, this.btn_mail, this.btn_buy_mush), 0, 4);
            root.Controls.Add(this.MakeButtonRow(
                System.Windows.Forms.FlowDirection.LeftToRight,
                this.btn_wheeloffortune, this.bt_takebottle), 0, 5);

            this.gb_overview.Controls.Add(root);
            root.PerformLayout();
        }

        private System.Windows.Forms.Control BuildStatusBlock() {
            System.Windows.Forms.TableLayoutPanel table = NewLabelTable(3, 6, fillerLast: true);
            table.Name = "tlp_status";
            Put(table, this.lbl_main_currentaction, this.lbl_main_currentaction_value, 0);
            PutSpanningBar(table, this.bar_currentactionstate, 1);
            Put(table, this.lbl_main_adventure, this.lbl_main_adventure_value, 2);
            PutSpanningBar(table, this.bar_adventure, 3);
            Put(table, this.lbl_main_exp, this.lbl_main_exp_value, 4);
            PutSpanningBar(table, this.bar_experience, 5);
            MakeGroupBoxAutoSize(this.gb_status);
            this.gb_status.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_status.Controls.Add(table);
            return this.gb_status;
        }

        // The label row sits above the mount portrait.
        private System.Windows.Forms.Control BuildMountBlock() {
            System.Windows.Forms.FlowLayoutPanel row = new System.Windows.Forms.FlowLayoutPanel {
                AutoSize = true,
                AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink,
                WrapContents = false,
                FlowDirection = System.Windows.Forms.FlowDirection.LeftToRight,
            };
            this.lbl_main_mount.AutoSize = true;
            this.lbl_main_mount_value.AutoSize = true;
            row.Controls.Add(this.lbl_main_mount);
            row.Controls.Add(this.lbl_main_mount_value);
            return new System.Windows.Forms.FlowLayoutPanel {
                AutoSize = true,
                AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink,
                WrapContents = false,
                FlowDirection = System.Windows.Forms.FlowDirection.TopDown,
                Controls = { row, this.pb_mount },
            };
        }

        private System.Windows.Forms.Control BuildArenaBlock() {
            System.Windows.Forms.TableLayoutPanel table = NewLabelTable(2, 3);
            Put(table, this.lbl_main_rank, this.lbl_arena_rank_value, 0);
            Put(table, this.lbl_main_honor, this.lbl_arena_honor_value, 1);
            Put(table, this.lbl_main_arenaxp, this.lbl_main_arenaxp_value, 2);

            MakeGroupBoxAutoSize(this.gb_arena);
            this.gb_arena.Controls.Add(table);
            return this.gb_arena;
        }

        private System.Windows.Forms.Control BuildMiscBlock() {
            System.Windows.Forms.TableLayoutPanel table = NewLabelTable(2, 4);
            Put(table, this.lbl_main_inventory, this.lbl_main_inventory_value, 0);
            Put(table, this.lbl_main_toilet_used, this.lbl_main_toilet_used_value, 1);
            Put(table, this.lbl_witch_need, this.lbl_witch_need_value, 2);
            Put(table, this.lbl_main_LuckTurnsToday, this.lbl_main_LuckTurnsToday_value, 3);

            MakeGroupBoxAutoSize(this.gb_misc);
            this.gb_misc.Controls.Add(table);
            return this.gb_misc;
        }

        private System.Windows.Forms.Control BuildAccountBlock() {
            System.Windows.Forms.TableLayoutPanel table = NewLabelTable(2, 3);
            Put(table, this.lbl_main_gold, this.lbl_main_gold_value, 0);
            Put(table, this.lbl_main_mushrooms, this.lbl_main_mush_value, 1);
            Put(table, this.lbl_main_luckycoins, this.lbl_main_luckycoins_value, 2);

            MakeGroupBoxAutoSize(this.gb_account);
            this.gb_account.Controls.Add(table);
            return this.gb_account;
        }

        private System.Windows.Forms.Control BuildCooldownsBlock() {
            System.Windows.Forms.TableLayoutPanel table = NewLabelTable(2, 4);
            Put(table, this.lbl_main_dungcooldown, this.lbl_main_dungeon_cdtimer, 0);
            Put(table, this.lbl_main_arenacd, this.lbl_main_arena_cdtimer, 1);
            Put(table, this.lbl_main_hydracd, this.lbl_main_hydra_cdtimer, 2);
            Put(table, this.lbl_main_petdungeoncd, this.lbl_main_petdungeon_cdtimer, 3);

            MakeGroupBoxAutoSize(this.gb_cooldowns);
            this.gb_cooldowns.Controls.Add(table);
            return this.gb_cooldowns;
        }

        private System.Windows.Forms.Control BuildGuildBlock() {
            System.Windows.Forms.TableLayoutPanel table = NewLabelTable(2, 3);
            Put(table, this.lbl_main_guild, this.lbl_main_guild_value, 0);
            Put(table, this.lbl_main_guild_rank, this.lbl_main_guild_rank_value, 1);
            Put(table, this.lbl_main_guild_honor, this.lbl_main_guild_honor_value, 2);

            MakeGroupBoxAutoSize(this.gb_guild);
            this.gb_guild.Controls.Add(table);
            return this.gb_guild;
        }

        // Four-label rows: two caption/value pairs side by side.
        private System.Windows.Forms.Control BuildCharInfosBlock() {
            System.Windows.Forms.TableLayoutPanel table = NewLabelTable(4, 3);
            PutQuad(table, this.lbl_main_accname, this.lbl_main_accname_value,
                this.lbl_main_aur, this.lbl_main_aura_value, 0);
            PutQuad(table, this.lbl_main_level, this.lbl_main_level_value,
                this.lbl_sa, this.lbl_sa_value, 1);
            PutQuad(table, this.lbl_main_class, this.lbl_main_class_value,
                this.lbl_main_armor, this.lbl_main_armor_value, 2);

            MakeGroupBoxAutoSize(this.gb_charinfos);
            this.gb_charinfos.Controls.Add(table);
            return this.gb_charinfos;
        }

        // 4 x 2: row 0 Account/Misc/Cooldowns/Arena, row 1
        // Mount/CharInfos/Guild/Potions.
        private System.Windows.Forms.Control BuildItemsGrid() {
            System.Windows.Forms.TableLayoutPanel grid = new System.Windows.Forms.TableLayoutPanel {
                Name = "tlp_overviewItems",
                AutoSize = true,
                AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink,
                ColumnCount = 4,
                RowCount = 2,
                Dock = System.Windows.Forms.DockStyle.Fill,
            };
            for (int i = 0; i < 4; i++) {
                grid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(
                    System.Windows.Forms.SizeType.AutoSize));
            }
            for (int i = 0; i < 2; i++) {
                grid.RowStyles.Add(new System.Windows.Forms.RowStyle(
                    System.Windows.Forms.SizeType.AutoSize));
            }
            PutGridCell(grid, this.BuildAccountBlock(), 0, 0);
            PutGridCell(grid, this.BuildMiscBlock(), 1, 0);
            PutGridCell(grid, this.BuildCooldownsBlock(), 2, 0);
            PutGridCell(grid, this.BuildArenaBlock(), 3, 0);
            PutGridCell(grid, this.BuildMountBlock(), 0, 1);
            PutGridCell(grid, this.BuildCharInfosBlock(), 1, 1);
            PutGridCell(grid, this.BuildGuildBlock(), 2, 1);
            PutGridCell(grid, this.gb_potions, 3, 1);
            return grid;
        }

        private static void PutGridCell(
            System.Windows.Forms.TableLayoutPanel grid,
            System.Windows.Forms.Control control, int column, int row) {
            control.Anchor = (System.Windows.Forms.AnchorStyles.None
                        | (System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left));
            grid.Controls.Add(control, column, row);
        }

        private System.Windows.Forms.FlowLayoutPanel MakeButtonRow(
            System.Windows.Forms.FlowDirection direction,
            params System.Windows.Forms.Control[] children) {
            System.Windows.Forms.FlowLayoutPanel panel = new System.Windows.Forms.FlowLayoutPanel {
                AutoSize = true,
                AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink,
                Dock = System.Windows.Forms.DockStyle.Fill,
                WrapContents = false,
                FlowDirection = direction,
            };
            panel.SuspendLayout();
            foreach (System.Windows.Forms.Control child in children) {
                if ((child is System.Windows.Forms.Button button) && (button != this.btn_buy_mush)) {
                    button.AutoSize = true;
                    button.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                }
                panel.Controls.Add(child);
            }
            panel.ResumeLayout(false);
            return panel;
        }

        private static System.Windows.Forms.Label MakeSeparator(System.Windows.Forms.Label separator) {
            separator.AutoSize = true;
            separator.Dock = System.Windows.Forms.DockStyle.Fill;
            return separator;
        }

        private static System.Windows.Forms.TableLayoutPanel NewLabelTable(
            int columns, int rows, bool fillerLast = false) {
            System.Windows.Forms.TableLayoutPanel table = new System.Windows.Forms.TableLayoutPanel {
                AutoSize = true,
                AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink,
                ColumnCount = columns,
                Dock = System.Windows.Forms.DockStyle.Fill,
            };
            for (int i = 0; i < columns; i++) {
                table.ColumnStyles.Add((i == (columns - 1)) && fillerLast
                    ? new System.Windows.Forms.ColumnStyle(
                        System.Windows.Forms.SizeType.Percent, 100F)
                    : new System.Windows.Forms.ColumnStyle(
                        System.Windows.Forms.SizeType.AutoSize));
            }
            for (int i = 0; i < rows; i++) {
                table.RowStyles.Add(new System.Windows.Forms.RowStyle(
                    System.Windows.Forms.SizeType.AutoSize));
            }
            return table;
        }

        private static void MakeGroupBoxAutoSize(System.Windows.Forms.GroupBox box) {
            box.AutoSize = true;
            box.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        }

        private static void Put(
            System.Windows.Forms.TableLayoutPanel table,
            System.Windows.Forms.Control caption,
            System.Windows.Forms.Control value,
            int row) {
            caption.AutoSize = true;
            caption.Anchor = System.Windows.Forms.AnchorStyles.Left;
            value.AutoSize = true;
            value.Anchor = System.Windows.Forms.AnchorStyles.Left;
            table.Controls.Add(caption, 0, row);
            table.Controls.Add(value, 1, row);
        }

        private static void PutQuad(
            System.Windows.Forms.TableLayoutPanel table,
            System.Windows.Forms.Control leftCaption,
            System.Windows.Forms.Control leftValue,
            System.Windows.Forms.Control rightCaption,
            System.Windows.Forms.Control rightValue,
            int row) {
            rightCaption.Margin = new System.Windows.Forms.Padding(rightCaption.Font.Height, rightCaption.Margin.Top, rightCaption.Margin.Right, rightCaption.Margin.Bottom);
            rightValue.Margin = new System.Windows.Forms.Padding(rightValue.Font.Height, rightValue.Margin.Top, rightValue.Margin.Right, rightValue.Margin.Bottom);
            Put(table, leftCaption, leftValue, row);
            rightCaption.AutoSize = true;
            rightCaption.Anchor = System.Windows.Forms.AnchorStyles.Left;
            rightValue.AutoSize = true;
            rightValue.Anchor = System.Windows.Forms.AnchorStyles.Left;
            table.Controls.Add(rightCaption, 2, row);
            table.Controls.Add(rightValue, 3, row);
        }

        private static void PutSpanningBar(
            System.Windows.Forms.TableLayoutPanel table,
            System.Windows.Forms.Control bar,
            int row) {
            bar.AutoSize = false;
            bar.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            bar.Height = (bar.Font.Height * 3) / 2;
            table.Controls.Add(bar, 0, row);
            table.SetColumnSpan(bar, table.ColumnCount);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountOverview));
            this.gb_overview = new System.Windows.Forms.GroupBox();
            this.gb_status = new System.Windows.Forms.GroupBox();
            this.lbl_main_exp_value = new System.Windows.Forms.Label();
            this.lbl_main_adventure_value = new System.Windows.Forms.Label();
            this.lbl_main_currentaction_value = new System.Windows.Forms.Label();
            this.bar_experience = new ThemedProgressBar();
            this.bar_adventure = new ThemedProgressBar();
            this.bar_currentactionstate = new System.Windows.Forms.ProgressBar();
            this.lbl_main_adventure = new System.Windows.Forms.Label();
            this.lbl_main_exp = new System.Windows.Forms.Label();
            this.lbl_main_currentaction = new System.Windows.Forms.Label();
            this.btn_wheeloffortune = new System.Windows.Forms.Button();
            this.pb_mount = new System.Windows.Forms.PictureBox();
            this.lbl_main_mount_value = new System.Windows.Forms.Label();
            this.gb_arena = new System.Windows.Forms.GroupBox();
            this.lbl_main_arenaxp_value = new System.Windows.Forms.Label();
            this.lbl_arena_honor_value = new System.Windows.Forms.Label();
            this.lbl_arena_rank_value = new System.Windows.Forms.Label();
            this.lbl_main_rank = new System.Windows.Forms.Label();
            this.lbl_main_honor = new System.Windows.Forms.Label();
            this.lbl_main_arenaxp = new System.Windows.Forms.Label();
            this.btn_log = new System.Windows.Forms.Button();
            this.btn_guild = new System.Windows.Forms.Button();
            this.gb_misc = new System.Windows.Forms.GroupBox();
            this.lbl_main_LuckTurnsToday_value = new System.Windows.Forms.Label();
            this.lbl_main_LuckTurnsToday = new System.Windows.Forms.Label();
            this.lbl_witch_need_value = new System.Windows.Forms.Label();
            this.lbl_main_toilet_used_value = new System.Windows.Forms.Label();
            this.lbl_main_inventory_value = new System.Windows.Forms.Label();
            this.lbl_main_inventory = new System.Windows.Forms.Label();
            this.lbl_main_toilet_used = new System.Windows.Forms.Label();
            this.lbl_witch_need = new System.Windows.Forms.Label();
            this.gb_account = new System.Windows.Forms.GroupBox();
            this.lbl_main_luckycoins_value = new System.Windows.Forms.Label();
            this.lbl_main_luckycoins = new System.Windows.Forms.Label();
            this.lbl_main_mush_value = new System.Windows.Forms.Label();
            this.lbl_main_gold_value = new System.Windows.Forms.Label();
            this.lbl_main_mushrooms = new System.Windows.Forms.Label();
            this.lbl_main_gold = new System.Windows.Forms.Label();
            this.lbl_main_mount = new System.Windows.Forms.Label();
            this.gb_charinfos = new System.Windows.Forms.GroupBox();
            this.lbl_main_armor_value = new System.Windows.Forms.Label();
            this.lbl_main_armor = new System.Windows.Forms.Label();
            this.lbl_sa_value = new System.Windows.Forms.Label();
            this.lbl_main_aura_value = new System.Windows.Forms.Label();
            this.lbl_sa = new System.Windows.Forms.Label();
            this.lbl_main_class_value = new System.Windows.Forms.Label();
            this.lbl_main_level_value = new System.Windows.Forms.Label();
            this.lbl_main_accname_value = new System.Windows.Forms.Label();
            this.lbl_main_accname = new System.Windows.Forms.Label();
            this.lbl_main_class = new System.Windows.Forms.Label();
            this.lbl_main_aur = new System.Windows.Forms.Label();
            this.lbl_main_level = new System.Windows.Forms.Label();
            this.gb_guild = new System.Windows.Forms.GroupBox();
            this.lbl_main_guild_value = new System.Windows.Forms.Label();
            this.lbl_main_guild_honor_value = new System.Windows.Forms.Label();
            this.lbl_main_guild_rank_value = new System.Windows.Forms.Label();
            this.lbl_main_guild = new System.Windows.Forms.Label();
            this.lbl_main_guild_rank = new System.Windows.Forms.Label();
            this.lbl_main_guild_honor = new System.Windows.Forms.Label();
            this.gb_cooldowns = new System.Windows.Forms.GroupBox();
            this.lbl_main_petdungeoncd = new System.Windows.Forms.Label();
            this.lbl_main_petdungeon_cdtimer = new System.Windows.Forms.Label();
            this.lbl_main_hydracd = new System.Windows.Forms.Label();
            this.lbl_main_hydra_cdtimer = new System.Windows.Forms.Label();
            this.lbl_main_arenacd = new System.Windows.Forms.Label();
            this.lbl_main_dungcooldown = new System.Windows.Forms.Label();
            this.lbl_main_dungeon_cdtimer = new System.Windows.Forms.Label();
            this.lbl_main_arena_cdtimer = new System.Windows.Forms.Label();
            this.btn_buy_mush = new System.Windows.Forms.Button();
            this.bt_takebottle = new System.Windows.Forms.Button();
            this.btn_mail = new System.Windows.Forms.Button();
            this.gb_potions = new System.Windows.Forms.GroupBox();
            this.pb_potion3 = new System.Windows.Forms.PictureBox();
            this.pb_potion2 = new System.Windows.Forms.PictureBox();
            this.pb_potion1 = new System.Windows.Forms.PictureBox();
            this.lbl_FuPowerPacks3 = new System.Windows.Forms.Label();
            this.lbl_FuPowerPacks2 = new System.Windows.Forms.Label();
            this.timer_blink = new System.Windows.Forms.Timer(this.components);
            this.timer_refresh_currentAction = new System.Windows.Forms.Timer(this.components);
            this.CM_Bottles = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmi_buybottles = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_takebottles = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_browsebottles = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_browseandbuy = new System.Windows.Forms.ToolStripMenuItem();
            this.timer_cooldowns = new System.Windows.Forms.Timer(this.components);
            this.gb_overview.SuspendLayout();
            this.gb_status.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_mount)).BeginInit();
            this.gb_arena.SuspendLayout();
            this.gb_misc.SuspendLayout();
            this.gb_account.SuspendLayout();
            this.gb_charinfos.SuspendLayout();
            this.gb_guild.SuspendLayout();
            this.gb_cooldowns.SuspendLayout();
            this.gb_potions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_potion3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_potion2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_potion1)).BeginInit();
            this.CM_Bottles.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_overview
            // 
            this.gb_overview.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.gb_overview, "gb_overview");
            this.gb_overview.Controls.Add(this.gb_status);
            this.gb_overview.Controls.Add(this.btn_wheeloffortune);
            this.gb_overview.Controls.Add(this.pb_mount);
            this.gb_overview.Controls.Add(this.lbl_main_mount_value);
            this.gb_overview.Controls.Add(this.gb_arena);
            this.gb_overview.Controls.Add(this.btn_log);
            this.gb_overview.Controls.Add(this.btn_guild);
            this.gb_overview.Controls.Add(this.gb_misc);
            this.gb_overview.Controls.Add(this.gb_account);
            this.gb_overview.Controls.Add(this.lbl_main_mount);
            this.gb_overview.Controls.Add(this.gb_charinfos);
            this.gb_overview.Controls.Add(this.gb_guild);
            this.gb_overview.Controls.Add(this.gb_cooldowns);
            this.gb_overview.Controls.Add(this.btn_buy_mush);
            this.gb_overview.Controls.Add(this.bt_takebottle);
            this.gb_overview.Controls.Add(this.btn_mail);
            this.gb_overview.Controls.Add(this.gb_potions);
            this.gb_overview.Controls.Add(this.lbl_FuPowerPacks3);
            this.gb_overview.Controls.Add(this.lbl_FuPowerPacks2);
            this.gb_overview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gb_overview.Name = "gb_overview";
            this.gb_overview.TabStop = false;
            // 
            // gb_status
            // 
            resources.ApplyResources(this.gb_status, "gb_status");
            this.gb_status.BackColor = System.Drawing.Color.Transparent;
            this.gb_status.Controls.Add(this.lbl_main_exp_value);
            this.gb_status.Controls.Add(this.lbl_main_adventure_value);
            this.gb_status.Controls.Add(this.lbl_main_currentaction_value);
            this.gb_status.Controls.Add(this.bar_experience);
            this.gb_status.Controls.Add(this.bar_adventure);
            this.gb_status.Controls.Add(this.bar_currentactionstate);
            this.gb_status.Controls.Add(this.lbl_main_adventure);
            this.gb_status.Controls.Add(this.lbl_main_exp);
            this.gb_status.Controls.Add(this.lbl_main_currentaction);
            this.gb_status.Name = "gb_status";
            this.gb_status.TabStop = false;
            // 
            // lbl_main_exp_value
            // 
            resources.ApplyResources(this.lbl_main_exp_value, "lbl_main_exp_value");
            this.lbl_main_exp_value.Name = "lbl_main_exp_value";
            // 
            // lbl_main_adventure_value
            // 
            resources.ApplyResources(this.lbl_main_adventure_value, "lbl_main_adventure_value");
            this.lbl_main_adventure_value.Name = "lbl_main_adventure_value";
            // 
            // lbl_main_currentaction_value
            // 
            resources.ApplyResources(this.lbl_main_currentaction_value, "lbl_main_currentaction_value");
            this.lbl_main_currentaction_value.Name = "lbl_main_currentaction_value";
            // 
            // bar_experience
            // 
            resources.ApplyResources(this.bar_experience, "bar_experience");
            this.bar_experience.Name = "bar_experience";
            // 
            // bar_adventure
            // 
            resources.ApplyResources(this.bar_adventure, "bar_adventure");
            this.bar_adventure.Name = "bar_adventure";
            // 
            // bar_currentactionstate
            // 
            resources.ApplyResources(this.bar_currentactionstate, "bar_currentactionstate");
            this.bar_currentactionstate.BackColor = System.Drawing.Color.DarkRed;
            this.bar_currentactionstate.Name = "bar_currentactionstate";
            // 
            // lbl_main_adventure
            // 
            resources.ApplyResources(this.lbl_main_adventure, "lbl_main_adventure");
            this.lbl_main_adventure.Name = "lbl_main_adventure";
            // 
            // lbl_main_exp
            // 
            resources.ApplyResources(this.lbl_main_exp, "lbl_main_exp");
            this.lbl_main_exp.Name = "lbl_main_exp";
            // 
            // lbl_main_currentaction
            // 
            resources.ApplyResources(this.lbl_main_currentaction, "lbl_main_currentaction");
            this.lbl_main_currentaction.Name = "lbl_main_currentaction";
            // 
            // btn_wheeloffortune
            // 
            resources.ApplyResources(this.btn_wheeloffortune, "btn_wheeloffortune");
            this.btn_wheeloffortune.Name = "btn_wheeloffortune";
            this.btn_wheeloffortune.UseVisualStyleBackColor = true;
            // 
            // pb_mount
            // 
            resources.ApplyResources(this.pb_mount, "pb_mount");
            this.pb_mount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pb_mount.Name = "pb_mount";
            this.pb_mount.TabStop = false;
            // 
            // lbl_main_mount_value
            // 
            resources.ApplyResources(this.lbl_main_mount_value, "lbl_main_mount_value");
            this.lbl_main_mount_value.Name = "lbl_main_mount_value";
            // 
            // gb_arena
            // 
            resources.ApplyResources(this.gb_arena, "gb_arena");
            this.gb_arena.Controls.Add(this.lbl_main_arenaxp_value);
            this.gb_arena.Controls.Add(this.lbl_arena_honor_value);
            this.gb_arena.Controls.Add(this.lbl_arena_rank_value);
            this.gb_arena.Controls.Add(this.lbl_main_rank);
            this.gb_arena.Controls.Add(this.lbl_main_honor);
            this.gb_arena.Controls.Add(this.lbl_main_arenaxp);
            this.gb_arena.Name = "gb_arena";
            this.gb_arena.TabStop = false;
            // 
            // lbl_main_arenaxp_value
            // 
            resources.ApplyResources(this.lbl_main_arenaxp_value, "lbl_main_arenaxp_value");
            this.lbl_main_arenaxp_value.Name = "lbl_main_arenaxp_value";
            // 
            // lbl_arena_honor_value
            // 
            resources.ApplyResources(this.lbl_arena_honor_value, "lbl_arena_honor_value");
            this.lbl_arena_honor_value.Name = "lbl_arena_honor_value";
            // 
            // lbl_arena_rank_value
            // 
            resources.ApplyResources(this.lbl_arena_rank_value, "lbl_arena_rank_value");
            this.lbl_arena_rank_value.Name = "lbl_arena_rank_value";
            // 
            // lbl_main_rank
            // 
            resources.ApplyResources(this.lbl_main_rank, "lbl_main_rank");
            this.lbl_main_rank.Name = "lbl_main_rank";
            // 
            // lbl_main_honor
            // 
            resources.ApplyResources(this.lbl_main_honor, "lbl_main_honor");
            this.lbl_main_honor.Name = "lbl_main_honor";
            // 
            // lbl_main_arenaxp
            // 
            resources.ApplyResources(this.lbl_main_arenaxp, "lbl_main_arenaxp");
            this.lbl_main_arenaxp.Name = "lbl_main_arenaxp";
            // 
            // btn_log
            // 
            resources.ApplyResources(this.btn_log, "btn_log");
            this.btn_log.Name = "btn_log";
            this.btn_log.UseVisualStyleBackColor = true;
            this.btn_log.Click += new System.EventHandler(this.btn_log_Click);
            // 
            // btn_guild
            // 
            resources.ApplyResources(this.btn_guild, "btn_guild");
            this.btn_guild.Name = "btn_guild";
            this.btn_guild.UseVisualStyleBackColor = true;
            this.btn_guild.Click += new System.EventHandler(this.btn_guild_Click);
            // 
            // gb_misc
            // 
            this.gb_misc.Controls.Add(this.lbl_main_LuckTurnsToday_value);
            this.gb_misc.Controls.Add(this.lbl_main_LuckTurnsToday);
            this.gb_misc.Controls.Add(this.lbl_witch_need_value);
            this.gb_misc.Controls.Add(this.lbl_main_toilet_used_value);
            this.gb_misc.Controls.Add(this.lbl_main_inventory_value);
            this.gb_misc.Controls.Add(this.lbl_main_inventory);
            this.gb_misc.Controls.Add(this.lbl_main_toilet_used);
            this.gb_misc.Controls.Add(this.lbl_witch_need);
            resources.ApplyResources(this.gb_misc, "gb_misc");
            this.gb_misc.Name = "gb_misc";
            this.gb_misc.TabStop = false;
            // 
            // lbl_main_LuckTurnsToday_value
            // 
            resources.ApplyResources(this.lbl_main_LuckTurnsToday_value, "lbl_main_LuckTurnsToday_value");
            this.lbl_main_LuckTurnsToday_value.Name = "lbl_main_LuckTurnsToday_value";
            // 
            // lbl_main_LuckTurnsToday
            // 
            resources.ApplyResources(this.lbl_main_LuckTurnsToday, "lbl_main_LuckTurnsToday");
            this.lbl_main_LuckTurnsToday.Name = "lbl_main_LuckTurnsToday";
            // 
            // lbl_witch_need_value
            // 
            resources.ApplyResources(this.lbl_witch_need_value, "lbl_witch_need_value");
            this.lbl_witch_need_value.Name = "lbl_witch_need_value";
            // 
            // lbl_main_toilet_used_value
            // 
            resources.ApplyResources(this.lbl_main_toilet_used_value, "lbl_main_toilet_used_value");
            this.lbl_main_toilet_used_value.Name = "lbl_main_toilet_used_value";
            // 
            // lbl_main_inventory_value
            // 
            resources.ApplyResources(this.lbl_main_inventory_value, "lbl_main_inventory_value");
            this.lbl_main_inventory_value.Name = "lbl_main_inventory_value";
            // 
            // lbl_main_inventory
            // 
            resources.ApplyResources(this.lbl_main_inventory, "lbl_main_inventory");
            this.lbl_main_inventory.Name = "lbl_main_inventory";
            // 
            // lbl_main_toilet_used
            // 
            resources.ApplyResources(this.lbl_main_toilet_used, "lbl_main_toilet_used");
            this.lbl_main_toilet_used.Name = "lbl_main_toilet_used";
            // 
            // lbl_witch_need
            // 
            resources.ApplyResources(this.lbl_witch_need, "lbl_witch_need");
            this.lbl_witch_need.Name = "lbl_witch_need";
            // 
            // gb_account
            // 
            this.gb_account.Controls.Add(this.lbl_main_luckycoins_value);
            this.gb_account.Controls.Add(this.lbl_main_luckycoins);
            this.gb_account.Controls.Add(this.lbl_main_mush_value);
            this.gb_account.Controls.Add(this.lbl_main_gold_value);
            this.gb_account.Controls.Add(this.lbl_main_mushrooms);
            this.gb_account.Controls.Add(this.lbl_main_gold);
            resources.ApplyResources(this.gb_account, "gb_account");
            this.gb_account.Name = "gb_account";
            this.gb_account.TabStop = false;
            // 
            // lbl_main_luckycoins_value
            // 
            resources.ApplyResources(this.lbl_main_luckycoins_value, "lbl_main_luckycoins_value");
            this.lbl_main_luckycoins_value.Name = "lbl_main_luckycoins_value";
            // 
            // lbl_main_luckycoins
            // 
            resources.ApplyResources(this.lbl_main_luckycoins, "lbl_main_luckycoins");
            this.lbl_main_luckycoins.Name = "lbl_main_luckycoins";
            // 
            // lbl_main_mush_value
            // 
            resources.ApplyResources(this.lbl_main_mush_value, "lbl_main_mush_value");
            this.lbl_main_mush_value.Name = "lbl_main_mush_value";
            // 
            // lbl_main_gold_value
            // 
            resources.ApplyResources(this.lbl_main_gold_value, "lbl_main_gold_value");
            this.lbl_main_gold_value.Name = "lbl_main_gold_value";
            // 
            // lbl_main_mushrooms
            // 
            resources.ApplyResources(this.lbl_main_mushrooms, "lbl_main_mushrooms");
            this.lbl_main_mushrooms.Name = "lbl_main_mushrooms";
            // 
            // lbl_main_gold
            // 
            resources.ApplyResources(this.lbl_main_gold, "lbl_main_gold");
            this.lbl_main_gold.Name = "lbl_main_gold";
            // 
            // lbl_main_mount
            // 
            resources.ApplyResources(this.lbl_main_mount, "lbl_main_mount");
            this.lbl_main_mount.Name = "lbl_main_mount";
            // 
            // gb_charinfos
            // 
            resources.ApplyResources(this.gb_charinfos, "gb_charinfos");
            this.gb_charinfos.Controls.Add(this.lbl_main_armor_value);
            this.gb_charinfos.Controls.Add(this.lbl_main_armor);
            this.gb_charinfos.Controls.Add(this.lbl_sa_value);
            this.gb_charinfos.Controls.Add(this.lbl_main_aura_value);
            this.gb_charinfos.Controls.Add(this.lbl_sa);
            this.gb_charinfos.Controls.Add(this.lbl_main_class_value);
            this.gb_charinfos.Controls.Add(this.lbl_main_level_value);
            this.gb_charinfos.Controls.Add(this.lbl_main_accname_value);
            this.gb_charinfos.Controls.Add(this.lbl_main_accname);
            this.gb_charinfos.Controls.Add(this.lbl_main_class);
            this.gb_charinfos.Controls.Add(this.lbl_main_aur);
            this.gb_charinfos.Controls.Add(this.lbl_main_level);
            this.gb_charinfos.Name = "gb_charinfos";
            this.gb_charinfos.TabStop = false;
            // 
            // lbl_main_armor_value
            // 
            resources.ApplyResources(this.lbl_main_armor_value, "lbl_main_armor_value");
            this.lbl_main_armor_value.Name = "lbl_main_armor_value";
            // 
            // lbl_main_armor
            // 
            resources.ApplyResources(this.lbl_main_armor, "lbl_main_armor");
            this.lbl_main_armor.Name = "lbl_main_armor";
            // 
            // lbl_sa_value
            // 
            resources.ApplyResources(this.lbl_sa_value, "lbl_sa_value");
            this.lbl_sa_value.Name = "lbl_sa_value";
            // 
            // lbl_main_aura_value
            // 
            resources.ApplyResources(this.lbl_main_aura_value, "lbl_main_aura_value");
            this.lbl_main_aura_value.Name = "lbl_main_aura_value";
            // 
            // lbl_sa
            // 
            resources.ApplyResources(this.lbl_sa, "lbl_sa");
            this.lbl_sa.Name = "lbl_sa";
            // 
            // lbl_main_class_value
            // 
            resources.ApplyResources(this.lbl_main_class_value, "lbl_main_class_value");
            this.lbl_main_class_value.Name = "lbl_main_class_value";
            // 
            // lbl_main_level_value
            // 
            resources.ApplyResources(this.lbl_main_level_value, "lbl_main_level_value");
            this.lbl_main_level_value.Name = "lbl_main_level_value";
            // 
            // lbl_main_accname_value
            // 
            resources.ApplyResources(this.lbl_main_accname_value, "lbl_main_accname_value");
            this.lbl_main_accname_value.Name = "lbl_main_accname_value";
            // 
            // lbl_main_accname
            // 
            resources.ApplyResources(this.lbl_main_accname, "lbl_main_accname");
            this.lbl_main_accname.Name = "lbl_main_accname";
            // 
            // lbl_main_class
            // 
            resources.ApplyResources(this.lbl_main_class, "lbl_main_class");
            this.lbl_main_class.Name = "lbl_main_class";
            // 
            // lbl_main_aur
            // 
            resources.ApplyResources(this.lbl_main_aur, "lbl_main_aur");
            this.lbl_main_aur.Name = "lbl_main_aur";
            // 
            // lbl_main_level
            // 
            resources.ApplyResources(this.lbl_main_level, "lbl_main_level");
            this.lbl_main_level.Name = "lbl_main_level";
            // 
            // gb_guild
            // 
            resources.ApplyResources(this.gb_guild, "gb_guild");
            this.gb_guild.Controls.Add(this.lbl_main_guild_value);
            this.gb_guild.Controls.Add(this.lbl_main_guild_honor_value);
            this.gb_guild.Controls.Add(this.lbl_main_guild_rank_value);
            this.gb_guild.Controls.Add(this.lbl_main_guild);
            this.gb_guild.Controls.Add(this.lbl_main_guild_rank);
            this.gb_guild.Controls.Add(this.lbl_main_guild_honor);
            this.gb_guild.Name = "gb_guild";
            this.gb_guild.TabStop = false;
            // 
            // lbl_main_guild_value
            // 
            resources.ApplyResources(this.lbl_main_guild_value, "lbl_main_guild_value");
            this.lbl_main_guild_value.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lbl_main_guild_value.Name = "lbl_main_guild_value";
            this.lbl_main_guild_value.TabStop = true;
            this.lbl_main_guild_value.Click += new System.EventHandler(this.lbl_main_guild_value_LinkClicked);
            this.lbl_main_guild_value.MouseLeave += new System.EventHandler(this.lbl_main_guild_value_MouseLeave);
            this.lbl_main_guild_value.MouseHover += new System.EventHandler(this.lbl_main_guild_value_MouseHover);
            // 
            // lbl_main_guild_honor_value
            // 
            resources.ApplyResources(this.lbl_main_guild_honor_value, "lbl_main_guild_honor_value");
            this.lbl_main_guild_honor_value.Name = "lbl_main_guild_honor_value";
            // 
            // lbl_main_guild_rank_value
            // 
            resources.ApplyResources(this.lbl_main_guild_rank_value, "lbl_main_guild_rank_value");
            this.lbl_main_guild_rank_value.Name = "lbl_main_guild_rank_value";
            // 
            // lbl_main_guild
            // 
            resources.ApplyResources(this.lbl_main_guild, "lbl_main_guild");
            this.lbl_main_guild.Name = "lbl_main_guild";
            // 
            // lbl_main_guild_rank
            // 
            resources.ApplyResources(this.lbl_main_guild_rank, "lbl_main_guild_rank");
            this.lbl_main_guild_rank.Name = "lbl_main_guild_rank";
            // 
            // lbl_main_guild_honor
            // 
            resources.ApplyResources(this.lbl_main_guild_honor, "lbl_main_guild_honor");
            this.lbl_main_guild_honor.Name = "lbl_main_guild_honor";
            // 
            // gb_cooldowns
            // 
            this.gb_cooldowns.Controls.Add(this.lbl_main_petdungeoncd);
            this.gb_cooldowns.Controls.Add(this.lbl_main_petdungeon_cdtimer);
            this.gb_cooldowns.Controls.Add(this.lbl_main_hydracd);
            this.gb_cooldowns.Controls.Add(this.lbl_main_hydra_cdtimer);
            this.gb_cooldowns.Controls.Add(this.lbl_main_arenacd);
            this.gb_cooldowns.Controls.Add(this.lbl_main_dungcooldown);
            this.gb_cooldowns.Controls.Add(this.lbl_main_dungeon_cdtimer);
            this.gb_cooldowns.Controls.Add(this.lbl_main_arena_cdtimer);
            resources.ApplyResources(this.gb_cooldowns, "gb_cooldowns");
            this.gb_cooldowns.Name = "gb_cooldowns";
            this.gb_cooldowns.TabStop = false;
            // 
            // lbl_main_petdungeoncd
            // 
            resources.ApplyResources(this.lbl_main_petdungeoncd, "lbl_main_petdungeoncd");
            this.lbl_main_petdungeoncd.Name = "lbl_main_petdungeoncd";
            // 
            // lbl_main_petdungeon_cdtimer
            // 
            resources.ApplyResources(this.lbl_main_petdungeon_cdtimer, "lbl_main_petdungeon_cdtimer");
            this.lbl_main_petdungeon_cdtimer.Name = "lbl_main_petdungeon_cdtimer";
            // 
            // lbl_main_hydracd
            // 
            resources.ApplyResources(this.lbl_main_hydracd, "lbl_main_hydracd");
            this.lbl_main_hydracd.Name = "lbl_main_hydracd";
            // 
            // lbl_main_hydra_cdtimer
            // 
            resources.ApplyResources(this.lbl_main_hydra_cdtimer, "lbl_main_hydra_cdtimer");
            this.lbl_main_hydra_cdtimer.Name = "lbl_main_hydra_cdtimer";
            // 
            // lbl_main_arenacd
            // 
            resources.ApplyResources(this.lbl_main_arenacd, "lbl_main_arenacd");
            this.lbl_main_arenacd.Name = "lbl_main_arenacd";
            // 
            // lbl_main_dungcooldown
            // 
            resources.ApplyResources(this.lbl_main_dungcooldown, "lbl_main_dungcooldown");
            this.lbl_main_dungcooldown.Name = "lbl_main_dungcooldown";
            // 
            // lbl_main_dungeon_cdtimer
            // 
            resources.ApplyResources(this.lbl_main_dungeon_cdtimer, "lbl_main_dungeon_cdtimer");
            this.lbl_main_dungeon_cdtimer.Name = "lbl_main_dungeon_cdtimer";
            // 
            // lbl_main_arena_cdtimer
            // 
            resources.ApplyResources(this.lbl_main_arena_cdtimer, "lbl_main_arena_cdtimer");
            this.lbl_main_arena_cdtimer.Name = "lbl_main_arena_cdtimer";
            // 
            // btn_buy_mush
            // 
            resources.ApplyResources(this.btn_buy_mush, "btn_buy_mush");
            this.btn_buy_mush.Name = "btn_buy_mush";
            this.btn_buy_mush.UseVisualStyleBackColor = true;
            this.btn_buy_mush.Click += new System.EventHandler(this.btn_buy_mush_Click);
            // 
            // bt_takebottle
            // 
            resources.ApplyResources(this.bt_takebottle, "bt_takebottle");
            this.bt_takebottle.Name = "bt_takebottle";
            this.bt_takebottle.UseVisualStyleBackColor = true;
            this.bt_takebottle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.bt_takebottle_MouseUp);
            // 
            // btn_mail
            // 
            resources.ApplyResources(this.btn_mail, "btn_mail");
            this.btn_mail.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btn_mail.Name = "btn_mail";
            this.btn_mail.UseVisualStyleBackColor = true;
            this.btn_mail.Click += new System.EventHandler(this.btn_mail_Click);
            // 
            // gb_potions
            // 
            resources.ApplyResources(this.gb_potions, "gb_potions");
            this.gb_potions.Controls.Add(this.pb_potion3);
            this.gb_potions.Controls.Add(this.pb_potion2);
            this.gb_potions.Controls.Add(this.pb_potion1);
            this.gb_potions.Name = "gb_potions";
            this.gb_potions.TabStop = false;
            // 
            // pb_potion3
            // 
            resources.ApplyResources(this.pb_potion3, "pb_potion3");
            this.pb_potion3.Name = "pb_potion3";
            this.pb_potion3.TabStop = false;
            this.pb_potion3.DoubleClick += new System.EventHandler(this.pb_potion_DoubleClick);
            // 
            // pb_potion2
            // 
            resources.ApplyResources(this.pb_potion2, "pb_potion2");
            this.pb_potion2.Name = "pb_potion2";
            this.pb_potion2.TabStop = false;
            this.pb_potion2.DoubleClick += new System.EventHandler(this.pb_potion_DoubleClick);
            // 
            // pb_potion1
            // 
            resources.ApplyResources(this.pb_potion1, "pb_potion1");
            this.pb_potion1.Name = "pb_potion1";
            this.pb_potion1.TabStop = false;
            this.pb_potion1.DoubleClick += new System.EventHandler(this.pb_potion_DoubleClick);
            // 
            // lbl_FuPowerPacks3
            // 
            resources.ApplyResources(this.lbl_FuPowerPacks3, "lbl_FuPowerPacks3");
            this.lbl_FuPowerPacks3.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_FuPowerPacks3.Name = "lbl_FuPowerPacks3";
            // 
            // lbl_FuPowerPacks2
            // 
            resources.ApplyResources(this.lbl_FuPowerPacks2, "lbl_FuPowerPacks2");
            this.lbl_FuPowerPacks2.ForeColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_FuPowerPacks2.Name = "lbl_FuPowerPacks2";
            // 
            // timer_blink
            // 
            this.timer_blink.Interval = 1000;
            this.timer_blink.Tick += new System.EventHandler(this.timer_blink_Tick);
            // 
            // timer_refresh_currentAction
            // 
            this.timer_refresh_currentAction.Enabled = true;
            this.timer_refresh_currentAction.Interval = 1000;
            this.timer_refresh_currentAction.Tick += new System.EventHandler(this.timer_refresh_currentAction_Tick);
            // 
            // CM_Bottles
            // 
            this.CM_Bottles.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.CM_Bottles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmi_buybottles,
            this.tsmi_takebottles,
            this.tsmi_browsebottles,
            this.tsmi_browseandbuy});
            this.CM_Bottles.Name = "CM_Bottles";
            resources.ApplyResources(this.CM_Bottles, "CM_Bottles");
            this.CM_Bottles.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.CM_Bottles_ItemClicked);
            // 
            // tsmi_buybottles
            // 
            this.tsmi_buybottles.Name = "tsmi_buybottles";
            resources.ApplyResources(this.tsmi_buybottles, "tsmi_buybottles");
            this.tsmi_buybottles.Tag = "1";
            // 
            // tsmi_takebottles
            // 
            this.tsmi_takebottles.Name = "tsmi_takebottles";
            resources.ApplyResources(this.tsmi_takebottles, "tsmi_takebottles");
            this.tsmi_takebottles.Tag = "2";
            // 
            // tsmi_browsebottles
            // 
            this.tsmi_browsebottles.Name = "tsmi_browsebottles";
            resources.ApplyResources(this.tsmi_browsebottles, "tsmi_browsebottles");
            this.tsmi_browsebottles.Tag = "3";
            // 
            // tsmi_browseandbuy
            // 
            this.tsmi_browseandbuy.Name = "tsmi_browseandbuy";
            resources.ApplyResources(this.tsmi_browseandbuy, "tsmi_browseandbuy");
            this.tsmi_browseandbuy.Tag = "4";
            // 
            // timer_cooldowns
            // 
            this.timer_cooldowns.Enabled = true;
            this.timer_cooldowns.Interval = 1000;
            this.timer_cooldowns.Tick += new System.EventHandler(this.timer_cooldowns_Tick);
            // 
            // AccountOverview
            // 
            this.Controls.Add(this.gb_overview);
            this.Name = "AccountOverview";
            resources.ApplyResources(this, "$this");
            this.ApplyMeasuredLayout();
            this.gb_overview.ResumeLayout(false);
            this.gb_overview.PerformLayout();
            this.gb_status.ResumeLayout(false);
            this.gb_status.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_mount)).EndInit();
            this.gb_arena.ResumeLayout(false);
            this.gb_arena.PerformLayout();
            this.gb_misc.ResumeLayout(false);
            this.gb_misc.PerformLayout();
            this.gb_account.ResumeLayout(false);
            this.gb_account.PerformLayout();
            this.gb_charinfos.ResumeLayout(false);
            this.gb_charinfos.PerformLayout();
            this.gb_guild.ResumeLayout(false);
            this.gb_guild.PerformLayout();
            this.gb_cooldowns.ResumeLayout(false);
            this.gb_cooldowns.PerformLayout();
            this.gb_potions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_potion3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_potion2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_potion1)).EndInit();
            this.CM_Bottles.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
