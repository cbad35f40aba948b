/*
 * Shows one player's state on an overview page. The constructor binds labels and bars to the
 * active character and, when it is an Account, also to its wheel, toilet and server witch. It then
 * calls ActiveCharacter_PropertyChanged with an empty property name, so every conditional part
 * (mount portrait, guild bindings, album tooltip, potions, mail blink) is drawn once. Later
 * property-change events redraw only the matching part. Three one-second timers poll a logged-in
 * account to count down the current action and the cooldowns, and to blink the mail button.
 * Handlers that send commands or run tasker work do so on ThreadManager threads and show any
 * message box back on the UI thread through Invoke.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Windows.Forms;
using TorleLix.GUI.CustomControls;
using System.ComponentModel;
using TorleLix.GUI.Forms;
using TorleLix.GUI.Misc;
using TorleLix.Common;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.FormParts.AccountPages
{
    public partial class AccountOverview : AccountPageBase
    {
        public AccountOverview(Player a, Control parent) : base(parent, a, 1, TorleLix.GUI.Properties.Resources.Overview)
        {

            // Creates every control and builds the measured layout; each later line dereferences
            // these fields, so this call has to come first.
            InitializeComponent();
            // Replaces the caption that InitializeComponent applied from resources.
            lbl_main_adventure.Text = TorleLix.GUI.Properties.Resources.LabelAdventureThirst;

            // We use property change events to rebind elements
            ActiveCharacter.PropertyChanged += ActiveCharacter_PropertyChanged;
            // The handler is subscribed before this call, so changes after the initial draw are
            // caught. An empty property name matches every `or ""` test in the handler, so this
            // one call draws all conditional parts.
            ActiveCharacter_PropertyChanged(null, new PropertyChangedEventArgs(""));

            // Honor and Rank use the "#,##0.##" format, with "0" shown for a null value. For
            // example, 12345 is shown with a group separator, as in "12,345" under a culture that
            // uses commas.
            lbl_arena_honor_value.DataBindings.Add("Text", ActiveCharacter, "Honor", true, DataSourceUpdateMode.OnPropertyChanged, "0", "#,##0.##");
            lbl_arena_rank_value.DataBindings.Add("Text", ActiveCharacter, "Rank", true, DataSourceUpdateMode.OnPropertyChanged, "0", "#,##0.##");
            lbl_main_arenaxp_value.DataBindings.Add("Text", ActiveCharacter, "ArenaXP", true);
            lbl_main_level_value.DataBindings.Add("Text", ActiveCharacter, "Level", true);
            lbl_main_armor_value.DataBindings.Add("Text", ActiveCharacter, "Armor", true);

            // Disable the guild label if we do not have a guild, unless an account can found one
            lbl_main_guild_value.Enabled = ActiveCharacter.Guild != null || ActiveCharacter is Account;

            // A character that is not an Account stops here, so every label bound below keeps the
            // text it got at design time.
            if (!TryGetAccount(out Account acc))
            {
                return;
            }

            lbl_main_mount_value.AddCustomBinding("Text", acc, "Mount", new ConvertEventHandler(MountChanged));
            // CurrentActionChanged uses each change only to reset the progress bar's Minimum and
            // Maximum. The label text itself is rewritten every second by
            // timer_refresh_currentAction_Tick.
            lbl_main_currentaction_value.AddCustomBinding("Text", acc, "CurrentActionString", new ConvertEventHandler(CurrentActionChanged));
            lbl_main_adventure_value.DataBindings.Add("Text", acc, "ALUString", true);

            // The lambdas below read the live properties at each change. For example,
            // xp 1500 and maxXp 6000 give "… / … - 25%" and a bar value of 25.
            lbl_main_exp_value.AddCustomBinding("Text", acc, "ExperienceStr", () => $"{acc.Experience.Pretty()} / {acc.ExperienceForNextLevel.Pretty()} - {Math.Round((double)acc.Experience / acc.ExperienceForNextLevel * 100, 0)}%");
            bar_adventure.DataBindings.Add("Value", acc, "ALU", true);
            // The bar truncates while the label above rounds. For example, xp 5999 and maxXp 6000
            // give a bar value of 99 but a label reading 100%.
            bar_experience.AddCustomBinding("Value", acc, "Experience", () => (int)(((double)acc.Experience / acc.ExperienceForNextLevel) * 100));
            lbl_main_gold_value.DataBindings.Add("Text", acc, "Gold", true, DataSourceUpdateMode.OnPropertyChanged, "0", "#,##0.##");
            lbl_main_mush_value.DataBindings.Add("Text", acc, "Mushrooms", true, DataSourceUpdateMode.OnPropertyChanged, "0", "#,##0.##");

            // The wheel is captured once. The LuckyTurnsToday lambda below reads from this same
            // instance each time it fires.
            var wheel = acc.WheelOfFortune;
            lbl_main_luckycoins_value.DataBindings.Add("Text", wheel, "LuckyCoins", true);

            lbl_main_inventory_value.DataBindings.Add("Text", acc, "Bag", true);
            // Shows the Nein resource while HasSacrificesLeft is true, and Ja once no sacrifices
            // are left.
            lbl_main_toilet_used_value.AddCustomBinding("Text", acc, "Toilet", () => acc.Toilet.HasSacrificesLeft ? TorleLix.GUI.Properties.Resources.Nein : TorleLix.GUI.Properties.Resources.Ja);
            // The binding source is the server. WitchBind_Format ignores the incoming value and
            // recomputes the requirement from the active character's level.
            lbl_witch_need_value.AddCustomBinding("Text", acc.Server, "Witch", new ConvertEventHandler(WitchBind_Format));
            // For example, 3 turns used out of a daily maximum of 10 reads "3/10".
            lbl_main_LuckTurnsToday_value.AddCustomBinding("Text", wheel, "LuckyTurnsToday", () => $"{wheel.LuckyTurnsToday}/{wheel.MaxLuckyTurnsPerDay}");
            lbl_main_accname_value.DataBindings.Add("Text", acc, "Name", true);
            lbl_main_class_value.DataBindings.Add("Text", acc, "ClassString", true);

            // Combines three toilet values. For example, aura level 5 with 120 of 400 mana reads
            // "5 (120/400)".
            lbl_main_aura_value.AddCustomBinding("Text", acc, "Toilet", () => $"{acc.Toilet.AuraLevel} ({acc.Toilet.ManaNow}/{acc.Toilet.ManaMaximum})");
            lbl_sa_value.DataBindings.Add("Text", acc, "AlbumString", true);

            setControlToolTip("btn", btn_buy_mush, AccountPageBase.rmRes.GetString("BuyBeer"), "", ToolTipIcon.Info);
        }

        /// <summary>
        /// Each block runs only for its own property name or for the empty name, so one event
        /// redraws only the affected part of the page.
        /// </summary>
        private void ActiveCharacter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName is "Mount" or "")
                ShowMount();

            // The guild bindings are added at most once, because they require the guild label to
            // have no bindings yet. Rank and honor bind to the Guild object that exists at that
            // moment.
            if (ActiveCharacter.Guild != null && e.PropertyName is "Guild" or "" && lbl_main_guild_value.DataBindings.Count == 0)
            {
                lbl_main_guild_value.DataBindings.Add("Text", ActiveCharacter, "GuildName", true);
                lbl_main_guild_rank_value.DataBindings.Add("Text", ActiveCharacter.Guild, "Rank", true, DataSourceUpdateMode.OnPropertyChanged, "0", "#,##0.##");
                lbl_main_guild_honor_value.DataBindings.Add("Text", ActiveCharacter.Guild, "Honor", true, DataSourceUpdateMode.OnPropertyChanged, "0", "#,##0.##");
            }

            if (e.PropertyName is "Album" or "")
            {
                var album = ActiveCharacter.Album;

                if (album != null)
                {
                    // The tooltip arguments are the album count, a fixed total, a line break,
                    // progress rounded to two decimals, another line break, and owned/total
                    // achievements. The achievement values fall back to 0 when there is no
                    // ActiveAccount.
                    var sa = string.Format(TorleLix.GUI.Properties.Resources.ScrapbookTooltip, album.Count, 2396d, Environment.NewLine, Math.Round(album.Progress, 2), Environment.NewLine, ActiveAccount?.Achievements.OwnedCount ?? 0, ActiveAccount?.Achievements.TotalCount ?? 0);
                    setControlToolTip("sa", lbl_sa_value, sa);
                    setControlToolTip("sa", lbl_sa, sa);
                }
            }

            // A change to any one potion redraws all three slots.
            if (e.PropertyName is "Potion1" or "Potion2" or "Potion3" or "")
            {
                ShowPotion(pb_potion1, ActiveCharacter.Potion1);
                ShowPotion(pb_potion2, ActiveCharacter.Potion2);
                ShowPotion(pb_potion3, ActiveCharacter.Potion3);
            }

            // Unread mail sets a tooltip and starts the blink timer. A count of zero clears the
            // tooltip and stops the timer, but the timer's own tick is what restores the button's
            // font and colour.
            if (ActiveAccount != null && e.PropertyName is "UnreadMessages" or "")
            {
                if (ActiveAccount.Mailbox.UnreadMessages > 0)
                {
                    setControlToolTip("btnMail", btn_mail, TorleLix.GUI.Properties.Resources.UngeleseneNachrichten);
                    timer_blink.Enabled = true;
                    timer_blink.Start();
                }
                else
                {
                    setControlToolTip("btnMail", btn_mail, "");
                    timer_blink.Stop();
                }
            }
        }

        /// <summary>
        /// Sets e.Value to the localized mount name, or to the no-mount text. It also sets a
        /// tooltip showing the mount end time.
        /// </summary>
        private void MountChanged(object sender, ConvertEventArgs e)
        {
            if (ActiveCharacter.Mount.HasValue)
            {
                e.Value = ActiveCharacter.Mount.ToLocalizedString();

                // Also set Tooltip to show the remaining days and compute severity
                if (ActiveAccount != null)
                {
                    var time = ActiveAccount.MountEnd - DateTime.Now;
                    // Fewer than 36 hours left gives a warning icon. For example, an end 30 hours
                    // away shows Warning, while 40 hours away shows Info.
                    var severity = time.TotalHours < 36 ? ToolTipIcon.Warning : ToolTipIcon.Info;
                    this.setControlToolTip("mnt", lbl_main_mount_value, ActiveAccount.MountEnd.ToString(System.Globalization.CultureInfo.CurrentCulture), "Remaining time..", severity);
                    this.setControlToolTip("mnt", pb_mount, ActiveAccount.MountEnd.ToString(System.Globalization.CultureInfo.CurrentCulture), "", severity);
                }
            }
            else
            {
                e.Value = TorleLix.GUI.Properties.Resources.KeinReittier;
            }
        }

        const string MountDirectory = "legacy/ui";

        /// <summary>
        /// With no mount, a null sprite name is passed for the portrait box.
        /// </summary>
        private void ShowMount()
        {
            if (!ActiveCharacter.Mount.HasValue)
            {
                ShowSprite(pb_mount, MountDirectory, null);
                return;
            }

            // A race value above 5 shifts the sprite index by 4. For example, mount value 2 with
            // race 7 loads "mount_portrait_6", and with race 3 it loads "mount_portrait_2".
            var offset = (int)ActiveCharacter.Race > 5 ? 4 : 0;
            var mountSprite = Convert.ToInt32(ActiveCharacter.Mount.Value) + offset;
            ShowSprite(pb_mount, MountDirectory, "mount_portrait_" + mountSprite);
        }

        private void WitchBind_Format(object sender, ConvertEventArgs e)
        {
            e.Value = AccountPageBase.FormatWitchRequirement(ActiveCharacter.Server.Witch.Requirement(ActiveCharacter.Level, WitchDanceActive));
        }

        /// <summary>
        /// While unread mail exists, the mail button is made bold once and its colour flips each
        /// tick. ControlText becomes HotTrack on one tick and HotTrack becomes ControlText on the
        /// next. With no unread mail, the button is reset to regular ControlText and the timer
        /// switches itself off.
        /// </summary>
        private void timer_blink_Tick(object sender, EventArgs e)
        {
            if (!TryGetLoggedInAccount(out Account acc))
            {
                return;
            }

            if (acc.Mailbox.UnreadMessages > 0)
            {
                var newIsHighlighted = btn_mail.ForeColor != SystemColors.ControlText;
                if (btn_mail.Font.Bold == false)
                {
                    btn_mail.Font = new Font(btn_mail.Font, FontStyle.Bold);
                }
                btn_mail.ForeColor = newIsHighlighted ? SystemColors.ControlText : SystemColors.HotTrack;
            }
            else
            {
                btn_mail.Font = new Font(btn_mail.Font, FontStyle.Regular);
                btn_mail.ForeColor = SystemColors.ControlText;
                timer_blink.Enabled = false;
                timer_blink.Stop();
            }
        }

        private void timer_refresh_currentAction_Tick(object sender, EventArgs e)
        {
            if (!TryGetLoggedInAccount(out Account acc))
            {
                return;
            }

            // Once BusyUntil has passed, only the text is reset; the progress bar keeps its last
            // value.
            if (acc.BusyUntil < DateTime.Now)
            {
                lbl_main_currentaction_value.Text = TorleLix.GUI.Properties.Resources.ActionNone;
            }
            else
            {
                var timeSpan = acc.BusyUntil - DateTime.Now;
                // The bar counts down the remaining seconds, clamped to the range set by
                // CurrentActionChanged. For example, 90 s left on a 600 s quest sets 90, and a
                // Maximum of 0 forces the value to 0.
                bar_currentactionstate.Value = Math.Clamp((int)timeSpan.TotalSeconds, 0, bar_currentactionstate.Maximum);
                // The colons are escaped for the custom TimeSpan format. For example, 1 h 5 min 3
                // s reads "01:05:03".
                var remaining = timeSpan.ToString("hh\\:mm\\:ss");

                // Any action type not listed keeps whatever text the label already shows.
                lbl_main_currentaction_value.Text = acc.CurrentAction switch
                {
                    ActionType.None => TorleLix.GUI.Properties.Resources.ActionNone,
                    ActionType.Quest => TorleLix.GUI.Properties.Resources.ActionQuest + " (" + remaining + ")",
                    ActionType.Work => TorleLix.GUI.Properties.Resources.ActionWork + " (" + remaining + ")",
                    ActionType.Expedition => "Expedition" + " (" + remaining + ")",
                    _ => lbl_main_currentaction_value.Text
                };
            }
        }

        private void CurrentActionChanged(object sender, ConvertEventArgs e)
        {
            if (!TryGetLoggedInAccount(out Account acc))
            {
                return;
            }

            bar_currentactionstate.Minimum = 0;
            // The bar range is the full length of the action in seconds. For example, 8 work hours
            // give 28800. An expedition uses end minus start only when both times are set, and any
            // other case gives 0.
            bar_currentactionstate.Maximum = acc.CurrentAction switch
            {
                ActionType.Quest => acc.Tavern.QuestLengthSeconds,
                ActionType.Work => acc.WorkHours * 60 * 60,
                ActionType.Expedition => acc.Tavern.Expeditions.Active?.BusyStart is { } start && acc.Tavern.Expeditions.Active.BusyUntil is { } end ? (int)(end - start).TotalSeconds : 0,
                _ => 0
            };
        }

        private void CM_Bottles_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Each menu pick shrinks the button font to 8 points in the same font family.
            this.bt_takebottle.Font = new Font(this.bt_takebottle.Font.FontFamily, 8);
            // The menu items carry the numeric strings "1" to "4" as their Tag. These are
            // converted and cast to BottleButtonType.
            var t = (BottleButtonType)Convert.ToInt32(e.ClickedItem?.Tag);

            bt_takebottle.Text = t switch
            {
                BottleButtonType.Browse => TorleLix.GUI.Properties.Resources.BottleButtonBrowse,
                BottleButtonType.BrowseAndBuyBottles => TorleLix.GUI.Properties.Resources.BottleButtonBrowseAndBuyBottles,
                BottleButtonType.BuyBottles => TorleLix.GUI.Properties.Resources.BottleButtonBuyBottles,
                BottleButtonType.TakeBottles => TorleLix.GUI.Properties.Resources.BottleButtonTakeBottles,
                _ => bt_takebottle.Text
            };

            // Storing the choice in Tag is what turns later left clicks into direct runs of that
            // task in bt_takebottle_MouseUp.
            this.bt_takebottle.Tag = t;
        }

        /// <summary>
        /// A right click always opens the bottle menu. A left click opens it until a choice has
        /// been stored in Tag, and after that it runs the chosen potion task on a new thread. Other
        /// mouse buttons do nothing.
        /// </summary>
        private void bt_takebottle_MouseUp(object sender, MouseEventArgs e)
        {
            if (!TryGetLoggedInAccount(out Account acc))
            {
                return;
            }

            // Right click, or left click when nothing is preferred yet, opens the menu
            if (e.Button == MouseButtons.Right || (e.Button == MouseButtons.Left && this.bt_takebottle.Tag == null))
            {
                this.CM_Bottles.Show(bt_takebottle, e.X, e.Y);
                return;
            }

            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            if (this.bt_takebottle.Tag is not BottleButtonType tag)
            {
                return;
            }

            PotionTasker potionTasker = acc.Taskers.Potion;

            Action task = tag switch
            {
                BottleButtonType.BuyBottles => () => potionTasker.BuyUsefulPotions(),
                BottleButtonType.TakeBottles => () => potionTasker.DoUsePotions(true),
                BottleButtonType.BrowseAndBuyBottles => () => potionTasker.BrowseForPotions(),
                BottleButtonType.Browse => () => acc.CharmStore?.Browse()
            };

            // If NewThread returns null, the null-conditional skips Start and the task does not
            // run.
            ThreadManager.NewThread(task, nameof(bt_takebottle_MouseUp))?.Start();
        }

        private void btn_buy_mush_Click(object sender, EventArgs e)
        {
            if (!TryGetLoggedInAccount(out Account acc))
            {
                return;
            }

            // BuyBeer runs off the UI thread. A false result is reported with a warning box
            // marshalled back through Invoke.
            ThreadManager.NewThread(() =>
            {
                var result = acc.Taskers.Adventure.BuyBeer();
                if (result == false)
                {
                    Invoke(new Action(() => MessageBox.Show(TorleLix.GUI.Properties.Resources.ErrBeerNotBuyable, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Warning)));
                }
            }, "buyBeer")?.Start();
        }

        /// <summary>
        /// With a guild, clicking the label opens the guild window. Without one, the click prompts
        /// for a name to found a guild, and an empty name does nothing.
        /// </summary>
        private void lbl_main_guild_value_LinkClicked(object sender, EventArgs e)
        {
            if (ActiveCharacter.Guild != null)
            {
                FrmGuild.ShowWindow(ActiveCharacter.Guild);
            }
            else
            {
                if (!TryGetLoggedInAccount(out Account acc))
                {
                    return;
                }

                string name = "";
                Interaction.InputBox(TorleLix.GUI.Properties.Resources.GildeGruendenText, TorleLix.GUI.Properties.Resources.GildeGruendenName, ref name, 0);
                if (name != "")
                {
                    ThreadManager.NewThread(() =>
                    {
                        // we do not have a guild, create one
                        Response res = acc.Send(new FoundGuildCommand(name));

                        // Check for error
                        if (res.Error != null)
                        {
                            // Known found-guild errors map to localized texts; any other error
                            // type shows the raw Error string.
                            string message = res.ErrorType switch
                            {
                                ResponseType.ERR_GUILD_ID_IS_TAKEN => TorleLix.GUI.Properties.Resources.GildeGruendenNameGibtsschon,
                                ResponseType.ERR_GUILD_NAME_TOO_BIG => TorleLix.GUI.Properties.Resources.GildeGruendenNamezulang,
                                ResponseType.ERR_GUILD_NAME_UNSUPPORTED_CHARACTERS => TorleLix.GUI.Properties.Resources.GildeGruendenSonderzeichen,
                                ResponseType.ERR_PLAYER_NO_MONEY => TorleLix.GUI.Properties.Resources.GildeGruenden10Gold,
                                _ => res.Error
                            };

                            Invoke(new Action(() => MessageBox.Show(message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Warning)));
                            return;
                        }

                        // After a successful founding, a poll refreshes state and a Guild change
                        // is raised on acc. When acc is the active character, that event lets
                        // ActiveCharacter_PropertyChanged add the guild bindings.
                        acc.Send(new PollCommand());
                        acc.NotifyPropertyChanged("Guild");
                    }, "fnd_guild")?.Start();
                }
            }
        }

        private void lbl_main_guild_value_MouseHover(object sender, EventArgs e)
        {
            // Sets the Cursor of the whole page, not of the label, so it covers the page until
            // MouseLeave restores it.
            Cursor = Cursors.Hand;
        }

        private void lbl_main_guild_value_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void btn_log_Click(object sender, EventArgs e)
        {
            if (!TryGetLoggedInAccount(out Account acc))
            {
                return;
            }

            new FrmLog().LoadLog(acc.Log).Show();
        }

        private void btn_guild_Click(object sender, EventArgs e)
        {
            // Unlike the guild label, this button checks ActiveAccount, so a character that is not
            // an account does nothing here.
            if (ActiveAccount?.Guild == null)
            {
                return;
            }

            FrmGuild.ShowWindow(ActiveAccount.Guild);
        }

        private void btn_mail_Click(object sender, EventArgs e)
        {
            if (!TryGetLoggedInAccount(out Account acc))
            {
                return;
            }

            FrmMessages.ShowWindow(acc.Mailbox);
        }

        private void pb_potion_DoubleClick(object sender, EventArgs e)
        {
            if (!TryGetLoggedInAccount(out Account acc))
            {
                return;
            }

            if (sender is not PictureBox pb)
            {
                return;
            }

            var name = pb.Name;
            // The slot number is the last character of the control name. For example, "pb_potion2"
            // gives 2, and that number is also sent with KillPotionCommand.
            var potionPos = int.Parse(name[(name.Length - 1)..]);
            var potionName = potionPos switch
            {
                1 => acc.Potion1?.ToLocalizedString() ?? "",
                2 => acc.Potion2?.ToLocalizedString() ?? "",
                3 => acc.Potion3?.ToLocalizedString() ?? "",
                _ => ""
            };

            // An empty slot, or a name outside slots 1 to 3, ends here without asking.
            if (potionName == "")
            {
                return;
            }

            // The dialog defaults to Cancel, and only an explicit Yes goes on to discard the
            // potion.
            if (new CustomMessageBox().ShowDialog(
                    string.Format(TorleLix.GUI.Properties.Resources.DeletePotion, potionName),
                    TorleLix.GUI.Properties.Resources.MsgConfirmTitle,
                    MessageBoxButtons.YesNo,
                    0,
                    DialogResult.Cancel) != DialogResult.Yes)
            {
                return;
            }

            ThreadManager.NewThread(() => acc.Send(new KillPotionCommand(potionPos)))?.Start();
        }

        private void timer_cooldowns_Tick(object sender, EventArgs e)
        {
            if (!TryGetLoggedInAccount(out Account acc))
            {
                return;
            }

            // Shows the time left in hh:mm:ss, or "-" once the time is due or past.
            void updateLabel(Label lbl, DateTime next)
            {
                var t = next - DateTime.Now;
                lbl.Text = t.TotalSeconds > 0 ? t.ToString("hh\\:mm\\:ss") : "-";
            }

            updateLabel(lbl_main_dungeon_cdtimer, acc.NextFreeDungeon);
            updateLabel(lbl_main_arena_cdtimer, acc.NextFreeArena);
            updateLabel(lbl_main_hydra_cdtimer, acc.GuildNextFreePetBattle);
            updateLabel(lbl_main_petdungeon_cdtimer, acc.NextFreePetDungeon);
        }
    }
}
