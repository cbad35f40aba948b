/*
 * Shows the account's guilds as a column of small, medium or large controls in a table, chosen by
 * three radio buttons. The list is rebuilt on construction, when a size radio changes and when the
 * bot reports an account change, but a rebuild is skipped when the small view already matches the
 * guild list. A left click on a guild highlights it, stores it in SelectedGuild and raises
 * OnGuildSelect. Any other click offers to save the stored guild to a CSV file. The constructor
 * subscribes to the bot's account event and Dispose unsubscribes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.FormParts.GuildParts;
using TorleLix.GUI.Misc;

namespace TorleLix.GUI.Forms.GuildChildren
{
    public sealed partial class FrmGuildSelect : Form
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Guild SelectedGuild { get; private set; }

        public event EventHandler<GenericEventArgs<Guild>>? OnGuildSelect;

        public FrmGuildSelect()
        {
            InitializeComponent();
            RefreshGuildList();
            Bot.CurrentBot.OnAccountStatusChanged += CurrentBot_OnAccountStatusChanged;
        }

        /// <summary>
        /// Level-ups are ignored once the list has controls. Every other change, and any change
        /// while the list is empty, rebuilds through InvokeIfRequired so the controls are touched
        /// from the UI thread.
        /// </summary>
        private void CurrentBot_OnAccountStatusChanged(object? sender, GenericEventArgs<Tuple<Account, TypeOfAccountChange>> e)
        {
            if (tlpGuildList.Controls.Count != 0 && e.Value.Item2 == TypeOfAccountChange.LevelUp)
                return;

            this.InvokeIfRequired(() => RefreshGuildList(), true);
        }

        /// <summary>
        /// Tag is compared by reference through object equality, so only the control built for this
        /// exact Guild instance turns dark gray and all others turn white.
        /// </summary>
        public void SelectGuild(Guild guild)
        {
            ArgumentNullException.ThrowIfNull(guild);
            SelectedGuild = guild;

            foreach (Control control in tlpGuildList.Controls.OfType<Control>())
                control.BackColor = control.Tag == guild ? Color.DarkGray : Color.White;
        }

        public void RefreshGuildList()
        {
            List<Guild> guilds = Guild.AccountGuilds;
            if (IsDisplayUpToDate(guilds, tlpGuildList, rbSmall.Checked))
                return;

            RebuildGuildList(guilds);
        }

        /// <summary>
        /// Only the small view can count as current. Medium or large, or an empty panel or guild
        /// list, always forces a rebuild. Guild tags must match in order: panel [A,B] with guilds
        /// [A,B] skips the rebuild, while [B,A] rebuilds.
        /// </summary>
        private static bool IsDisplayUpToDate(List<Guild> guilds, TableLayoutPanel panel, bool isSmallChecked)
        {
            if (panel.Controls.Count == 0 || guilds.Count == 0)
                return false;

            if (panel.Controls[0] is not GuildSmall || !isSmallChecked)
                return false;

            return panel.Controls.OfType<Control>()
                .Select(ctrl => ctrl.Tag)
                .OfType<Guild>()
                .SequenceEqual(guilds);
        }

        private void RebuildGuildList(List<Guild> guilds)
        {
            tlpGuildList.SuspendLayout();
            try
            {
                // The controls are copied to an array before Clear so they are disposed only after
                // removal.
                Control[] oldControls = tlpGuildList.Controls.OfType<Control>().ToArray();
                tlpGuildList.Controls.Clear();
                foreach (Control oldControl in oldControls) oldControl.Dispose();
                tlpGuildList.RowStyles.Clear();
                // One auto-size row is added before the loop and one per guild, so the row styles
                // match RowCount.
                tlpGuildList.RowCount = guilds.Count + 1;
                tlpGuildList.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                int maxWidth = pListType.Width;

                foreach (Guild guild in guilds)
                {
                    Control guildControl = CreateGuildControl(guild);
                    guildControl.MouseClick += Guild_MouseClick;
                    tlpGuildList.Controls.Add(guildControl);
                    tlpGuildList.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                    if (guildControl.Width > maxWidth) maxWidth = guildControl.Width;
                }

                // Width is the widest guild control, or the radio panel if that is wider, plus 30.
                // For example, a 120 panel with 150 and 90 controls gives 180.
                tlpGuildList.Width = maxWidth + 30;
            }
            finally { tlpGuildList.ResumeLayout(); }
        }

        private Control CreateGuildControl(Guild guild)
        {
            if (rbSmall.Checked) return new GuildSmall(guild);
            if (rbMedium.Checked) return new GuildMedium(guild);
            return new GuildLarge(guild);
        }

        private void rbFontSizes_CheckedChanged(object? sender, EventArgs e) => RefreshGuildList();

        /// <summary>
        /// Only a left click changes the selection. Other buttons dump the already selected guild,
        /// not necessarily the one clicked.
        /// </summary>
        private void Guild_MouseClick(object? sender, MouseEventArgs e)
        {
            if (sender is not Control control || control.Tag is not Guild guild) return;

            if (e.Button == MouseButtons.Left)
            {
                SelectGuild(guild);
                OnGuildSelect?.Invoke(this, new GenericEventArgs<Guild>(guild));
            }
            else
            {
                DumpSelectedGuild();
            }
        }

        /// <summary>
        /// With no guild selected, nothing happens. Otherwise the dialog opens in a guildDumps
        /// folder under the app root, created if absent, with a default name built from the guild
        /// name and today's date in yyyyMMdd form.
        /// </summary>
        private void DumpSelectedGuild()
        {
            if (SelectedGuild == null) return;
            string guildDumps = Path.Combine(BaseProgram.AppRoot, "guildDumps");
            Directory.CreateDirectory(guildDumps);
            saveFileDialog1.InitialDirectory = guildDumps;
            saveFileDialog1.FileName = $"{SelectedGuild.Name}_{DateTime.Now:yyyyMMdd}.csv";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                SelectedGuild.SaveGuildDump(saveFileDialog1.FileName);
        }

        /// <summary>
        /// When hosted as an MDI child, the border is removed again whenever visibility changes.
        /// </summary>
        private void FrmGuildSelect_VisibleChanged(object? sender, EventArgs e)
        {
            if (MdiParent is not null)
                FormBorderStyle = FormBorderStyle.None;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Unsubscribing stops the bot's event from calling into this form after it is
                // disposed.
                Bot.CurrentBot.OnAccountStatusChanged -= CurrentBot_OnAccountStatusChanged;
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
