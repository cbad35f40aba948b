/*
 * Shows one character of the account (the player or a companion) with its portrait, equipment
 * grid, level bar, potions and stat buttons, and runs the actions started from this page.
 * SelectCharacter sets _currentPlayer first and then redraws the rest: RefreshEquipment,
 * UpdateMannequinButtons and ShowEquipmentSlot all read that field and _showMannequinEquipment.
 * The server actions capture the account, make their call inside RunGuardedBackgroundAsync with a
 * button or box as the gate, store any refusal in a captured local, and report it once the await
 * returns. The composed portrait bitmap is owned here and disposed when replaced, and potion slots
 * are redrawn only when a potion reference changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Threading.Tasks;
using TorleLix.Common;
using TorleLix.GUI.Forms;
using TorleLix.GUI.Misc;

namespace TorleLix.GUI.FormParts.AccountPages
{
    public partial class AccountCharacter : AccountPageBase
    {
        /// <summary>The level progress bar plus a "Level: x · y%" caption.</summary>
        private void UpdateLevelBar()
        {
            // Only a Player has experience. For any other shown character the bar and the caption
            // keep whatever they showed before.
            if (!(_accountCharacter is Player player))
                return;
            // Clamped to 0..100 so the bar value and the percent caption stay in range. For
            // example, 104.6 becomes 100 and -3 becomes 0.
            double percentage = Math.Clamp(player.ExperiencePercentage, 0, 100);
            // Rounded to a whole step for the bar. For example, 42.6 becomes 43.
            _levelBar.Value = (int)Math.Round(percentage);
            // Falls back to "Level:" when the resource has no entry for this key.
            string caption = rmRes.GetString("_lblLevelCaption.Text") ?? "Level:";
            // Divided by 100 because the "P0" format multiplies by 100. For example, 42.6 becomes
            // 0.426 and is shown as about "43 %", with culture-dependent spacing, giving "Level:
            // 12 · 43 %".
            _lblLevel.Text = caption + " " + player.Level + " · " +
                             (percentage / 100).ToString("P0", CultureInfo.CurrentCulture);
        }

        /// <summary>Fills a caption/value pair of the misc boxes.</summary>
        private static void SetMisc(Label caption, Label value, string captionText, string valueText)
        {
            // The caption goes through Caption, so a designer text such as "Luck: " is shown as
            // "Luck".
            caption.Text = Caption(captionText);
            value.Text = valueText;
        }

        /// <summary>Strips the trailing colon and spaces the designer's captions end in.</summary>
        private static string Caption(string text) => text.TrimEnd(' ', ':');

        /// <summary>The armor reduction as a fraction: multiplier * armor / level / 100, capped at the
        /// class's maximum.</summary>
        private static double ArmorReduction(IEquippable character) =>
            character.Armor <= 0 || character.Level <= 0
                ? 0
                : Math.Min(TorleLix.Common.ClassConfigurationProvider.Config(character.Class).MaxArmorReduction,
                    TorleLix.Common.ClassConfigurationProvider.Config(character.Class).ArmorMultiplier * character.Armor / character.Level / 100);

        /// <summary>
        /// Strips the trailing colon and spaces from the stat and misc captions in place. Running
        /// it again changes nothing, because the texts are already trimmed.
        /// </summary>
        private void TrimCaptions()
        {
            foreach (Label caption in new[] { _lblStrengthCaption, _lblDexterityCaption, _lblIntelligenceCaption,
                _lblStaminaCaption, _lblLuckCaption, _lblCritChanceCaption, _lblLifeCaption, _lblArmorCaption,
                _lblArmorMiscCaption })
                caption.Text = Caption(caption.Text);
        }

        /// <summary>One of the companion buttons was clicked: show that companion.</summary>
        private void OnSwitchCompanionClick(object sender, EventArgs e)
        {
            // Only a control whose Tag holds a Companion switches the view. A null sender, or any
            // other tag, is ignored.
            if (!(sender is Control { Tag: Companion companion })) return;

            SelectCharacter(companion);
        }

        private void OnPlayerClick(object sender, EventArgs e)
        {
            // Switches back to the account's own character.
            SelectCharacter(_accountCharacter);
        }

        /// <summary>
        /// Sends a PutWCCommand for the item at the bag position. The local HasSacrificesLeft check
        /// comes first, so no request goes out when none are left.
        /// </summary>
        private async Task ToiletBagItemAsync(BagPosition position, Control gate)
        {
            // Does nothing when no account is available for an action.
            if (!TryGetAccountForAction(out Account acc)) return;

            if (!acc.Toilet.HasSacrificesLeft)
            {
                // Reported with no server error attached, because no request was sent.
                ReportFailed();
                return;
            }

            // These locals are written inside the background delegate and read only after the
            // await, on the caller's side.
            Response? refused = null;
            bool alreadyUsed = false;
            int usedSlot = 0;
            await RunGuardedBackgroundAsync(gate, delegate
            {
                Response r = acc.Send(new PutWCCommand(position));
                if (!r.IsError)
                    return;

                refused = r;
                // The slot is already taken: remember which one to name it in the message.
                if (r.ErrorType == ErrorCode.WitchCardItemAlreadyUsed)
                {
                    alreadyUsed = true;
                    // RawIndex is shifted by one for the message. For example, RawIndex 0 is named
                    // as slot 1.
                    usedSlot = position.RawIndex + 1;
                }
            });

            // Runs whatever the outcome, and before any message box appears.
            FinishInventoryAction();
            // The already-used case gets its own message naming the slot. Any other error response
            // goes to ReportFailed.
            if (alreadyUsed)
                MessageBox.Show(string.Format(Properties.Resources.MsgToiletSlotOccupied, usedSlot),
                    Properties.Resources.Fehler, MessageBoxButtons.OK);
            else if (refused is not null)
                ReportFailed(refused.Error);
        }

        private async Task DropForWitchAsync(BagPosition position, Control gate)
        {
            if (!TryGetAccountForAction(out Account acc)) return;

            bool refused = false;
            await RunGuardedBackgroundAsync(gate, delegate
            {
                // DropItem reports failure as false and gives no response object, so only the
                // generic failure can be reported.
                if (!Witch.DropItem(acc, new[] { position }))
                    refused = true;
            });

            FinishInventoryAction();

            if (refused)
                ReportFailed();
        }

        private async Task DismantleBagItemAsync(BagPosition position, Control gate)
        {
            if (!TryGetAccountForAction(out Account acc)) return;

            Response? refused = null;
            await RunGuardedBackgroundAsync(gate, delegate
            {
                // The item is looked up inside the background delegate. An empty position sends
                // nothing and reports nothing.
                Item? item = acc.Bag[position];
                if (item is null)
                    return;

                Response r = acc.Blacksmith.Dismantle(item, position);
                // A null response counts as success. Only an error response is reported.
                if (r is not null && r.IsError)
                    refused = r;
            });

            FinishInventoryAction();
            if (refused is not null)
                ReportFailed(refused.Error);
        }

        private async void OnDescriptionLostFocus(object sender, EventArgs e)
        {
            // Skipped while the control is being torn down, or when no account is logged in.
            if (IsDisposed || Disposing || !TryGetLoggedInAccount(out Account acc)) return;

            string description = _rtbDescription.Text;
            // An unchanged description sends no request.
            if (description == ActiveCharacter.Description)
                return;

            Response? refused = null;
            await RunGuardedBackgroundAsync(_rtbDescription, delegate
            {
                // Sends the text captured before the await, so edits made during the call do not
                // change what is sent.
                refused = acc.setCharacterDescription(description);
            });

            if (refused is not null && refused.IsError)
            {
                ReportFailed(refused.Error);
                return;
            }

            // The model is updated only if the box still holds the sent text. If the user typed
            // again meanwhile, the model keeps its old value until the next focus loss sends the
            // newer text.
            if (!IsDisposed && !Disposing && _rtbDescription.Text == description)
                ActiveCharacter.Description = description;
        }

        private async void OnAutoSkillClick(object sender, EventArgs e)
        {
            if (!TryGetAccountForAction(out Account acc)) return;

            // The progress box is shown before the background run and finished after it, whatever
            // the result.
            ProgressBox.ShowProgress(Properties.Resources.MsgPleaseWait, Properties.Resources.SkillingPending, 0, true);
            SkillTrainingResult? result = null;
            await RunGuardedBackgroundAsync(_btnAutoSkill, delegate
            {
                // Passes the account's EffectiveGold and int.MaxValue to the trainer, with autoUse
                // set.
                result = new SkillTrainer(acc).Skill(acc.EffectiveGold, int.MaxValue, autoUse: true);
            });

            ProgressBox.finish(string.Empty);
            // A null result, or one without a failure, reports nothing.
            Response? failed = result?.Failed;
            if (failed is not null)
                ReportFailed(failed.Error);
        }

        /// <summary>Raises one skill of the shown character by one point, gated on its button.</summary>
        private async Task SkillUp(Control gate, Skilltype skill)
        {
            Account? acc;
            if (!TryGetAccountForAction(out acc)) return;

            Response? refused = null;
            // UpdateSkillButtons is passed as an extra argument to the guarded run. The refusal is
            // checked only after that run has completed.
            await RunGuardedBackgroundAsync(gate, delegate
            {
                // Raises the skill by exactly one point per click.
                refused = acc.skillUp(skill, 1);
            },
                UpdateSkillButtons);
            if (refused is not null && refused.IsError)
                ReportFailed(refused.Error);
        }

        /// <summary>
        /// Each handler gates on the same plus button it came from, then raises the matching skill.
        /// </summary>
        private async void OnIncreaseStrengthClick(object sender, EventArgs e) => await SkillUp(_btnIncreaseStrength, Skilltype.Strength);
        private async void OnIncreaseDexterityClick(object sender, EventArgs e) => await SkillUp(_btnIncreaseDexterity, Skilltype.Dexterity);
        private async void OnIncreaseIntelligenceClick(object sender, EventArgs e) => await SkillUp(_btnIncreaseIntelligence, Skilltype.Intelligence);
        private async void OnIncreaseStaminaClick(object sender, EventArgs e) => await SkillUp(_btnIncreaseStamina, Skilltype.Stamina);
        private async void OnIncreaseLuckClick(object sender, EventArgs e) => await SkillUp(_btnIncreaseLuck, Skilltype.Luck);

        /// <summary>Composes the player's portrait and shows it on the player tab, and in the portrait box
        /// while the account itself is shown.</summary>
        private void DrawPortrait()
        {
            // Needs an account. A portrait is drawn only while the control is alive.
            if (IsDisposed || Disposing || !TryGetAccount(out Account acc))
                return;

            // A missing _portrait, or a compose that yields null, leaves the current images as
            // they are.
            Image? portrait = _portrait?.Compose(PortraitCanvas());
            if (portrait is null)
                return;

            // The control may have been disposed during composing. The new image is then disposed
            // at once, because nothing will take ownership of it.
            if (IsDisposed)
            {
                portrait.Dispose();
                return;
            }

            _btnPlayer.BackgroundImage = portrait;
            // The portrait box shows it only while the account itself is selected. A companion
            // keeps its own image there.
            if (_currentPlayer is Account)
                pb_charImage.Image = portrait;

            // Hands ownership over, which disposes the previously owned portrait.
            ReplaceOwnedPortrait(portrait);
            _activeAccountImage = portrait;
        }

        /// <summary>Takes ownership of the new portrait and disposes the previous one, after swapping it out
        /// of the portrait box and the player tab.</summary>
        private void ReplaceOwnedPortrait(Image image)
        {
            Bitmap? previous = _ownedPortrait;
            // Only a Bitmap is taken into ownership. Any other Image type is never disposed here.
            _ownedPortrait = image as Bitmap;
            // With no previous bitmap, or the same image passed again, nothing is disposed.
            // Disposing in the second case would destroy the image just shown.
            if (previous is null || previous == image)
                return;

            // The controls are moved off the old bitmap before it is disposed, so neither is left
            // painting a disposed image.
            if (!pb_charImage.IsDisposed && pb_charImage.Image == previous)
                pb_charImage.Image = image;
            if (_btnPlayer.BackgroundImage == previous)
                _btnPlayer.BackgroundImage = image;
            // Disposed last, after no control refers to it anymore.
            previous.Dispose();
        }

        /// <summary>Shows <paramref name="character"/> - the player, or a companion - in the portrait, the
        /// equipment grid, the labels and the buttons.</summary>
        private void SelectCharacter(IEquippable character)
        {
            // Any character switch leaves the mannequin view.
            _showMannequinEquipment = false;

            // Must be set first, because the name, equipment and mannequin-button updates below
            // all read _currentPlayer.
            _currentPlayer = character;
            ShowCharacterName();
            // The portrait box shows the selected character's image from GetImage.
            pb_charImage.Image = GetImage(character);
            RefreshEquipment();
            MarkSelectedButton(character);

            bool isCompanion = character is Companion;
            // Companions cannot be skilled from here, so the auto-skill and plus buttons are
            // hidden for them.
            _btnAutoSkill.Visible = !isCompanion;
            _btnIncreaseStrength.Visible = _btnIncreaseDexterity.Visible = _btnIncreaseIntelligence.Visible =
                _btnIncreaseStamina.Visible = _btnIncreaseLuck.Visible = !isCompanion;
            // Disables the mannequin buttons unless the account's own character is shown.
            UpdateMannequinButtons();

            // Subscribes to the newly shown character so its property changes keep updating the
            // page.
            SubscribeToShownCharacter();
            // Refresh every caption, value and toggle for the newly selected character.
            OnCharacterPropertyChanged(null, new PropertyChangedEventArgs(""));
        }

        /// <summary>Shows the ten equipment slots of the shown character, or the mannequin's while that view
        /// is on; the weapon slot's background follows the weapon class.</summary>
        private void RefreshEquipment()
        {
            if (IsDisposed || Disposing)
                return;

            // Shows the mannequin's equipment only when that view is on, an account is available
            // and it has a mannequin. Otherwise it shows the shown character's own equipment.
            Equipment equipment = (_showMannequinEquipment && TryGetAccount(out Account acc) && acc.Manequin is not null
                    ? acc.Manequin
                    : _currentPlayer.Equipment);

            ShowEquipmentSlot(equipment[ItemEquipPos.Helmet], pb_inventory_s1, "slot1");
            ShowEquipmentSlot(equipment[ItemEquipPos.Amulet], pb_inventory_s2, "slot2");
            ShowEquipmentSlot(equipment[ItemEquipPos.Armor], pb_inventory_s3, "slot3");
            ShowEquipmentSlot(equipment[ItemEquipPos.Gloves], pb_inventory_s4, "slot4");
            ShowEquipmentSlot(equipment[ItemEquipPos.Ring], pb_inventory_s5, "slot5");
            ShowEquipmentSlot(equipment[ItemEquipPos.Boots], pb_inventory_s6, "slot6");
            ShowEquipmentSlot(equipment[ItemEquipPos.Helpingtool], pb_inventory_s7, "slot7");
            ShowEquipmentSlot(equipment[ItemEquipPos.Necklace], pb_inventory_s8, "slot8");
            // The weapon slot's background follows the weapon class. Magic damage uses slot9_2,
            // physical damage uses slot9_3, and any other class uses slot9_1.
            ShowEquipmentSlot(equipment[ItemEquipPos.Weapon], pb_inventory_s9,
                _currentPlayer.Class.WeaponClass() switch
                {
                    ClassType.DealsMagicDamage => "slot9_2",
                    ClassType.DealsPhyiscalDamage => "slot9_3",
                    _ => "slot9_1"
                });
            ShowEquipmentSlot(equipment[ItemEquipPos.Shield], pb_inventory_s10, "slot10");
        }

        private void ShowEquipmentSlot(Item? item, PictureBox box, string slot)
        {
            // Only another player's empty slot is hidden. Empty slots of the account's own
            // characters stay visible with their background.
            if (_currentPlayer is OtherPlayer && item is null)
            {
                // Another player's character: empty slots are not shown
                box.Visible = false;
                box.Tag = null;
                // The slot's image is released before the box is cleared, and the Tag is emptied
                // so the hidden box holds no item.
                _equipmentSlots.Release(box);
                box.Image = null;
                return;
            }
            box.Visible = true;
            // The Tag holds the shown item, or null for an empty slot.
            box.Tag = item;
            _equipmentSlots.ShowEquipmentSlot(box, item, slot);
            setTooltip(box, item, _currentPlayer, false);
            // Every visible slot gets the same container background, whether or not it holds an
            // item.
            ShowSlotBackground(box, "ui_container_item_192");
        }

        /// <summary>
        /// Builds a new array on each access. The box-to-slot pairing matches the one
        /// RefreshEquipment uses.
        /// </summary>
        private (PictureBox Box, ItemEquipPos Slot)[] EquipmentBoxes => new (PictureBox, ItemEquipPos)[]
        {
            (pb_inventory_s1, ItemEquipPos.Helmet),
            (pb_inventory_s2, ItemEquipPos.Amulet),
            (pb_inventory_s3, ItemEquipPos.Armor),
            (pb_inventory_s4, ItemEquipPos.Gloves),
            (pb_inventory_s5, ItemEquipPos.Ring),
            (pb_inventory_s6, ItemEquipPos.Boots),
            (pb_inventory_s7, ItemEquipPos.Helpingtool),
            (pb_inventory_s8, ItemEquipPos.Necklace),
            (pb_inventory_s9, ItemEquipPos.Weapon),
            (pb_inventory_s10, ItemEquipPos.Shield),
        };

        /// <summary>The slot an equipment box stands for, by the box's name.</summary>
        private static ItemEquipPos? EquipmentSlotOf(PictureBox box) => box.Name switch
        {
            "pb_inventory_s1" => ItemEquipPos.Helmet,
            "pb_inventory_s2" => ItemEquipPos.Amulet,
            "pb_inventory_s3" => ItemEquipPos.Armor,
            "pb_inventory_s4" => ItemEquipPos.Gloves,
            "pb_inventory_s5" => ItemEquipPos.Ring,
            "pb_inventory_s6" => ItemEquipPos.Boots,
            "pb_inventory_s7" => ItemEquipPos.Helpingtool,
            "pb_inventory_s8" => ItemEquipPos.Necklace,
            "pb_inventory_s9" => ItemEquipPos.Weapon,
            "pb_inventory_s10" => ItemEquipPos.Shield,
            _ => null,
        };

        /// <summary>Binds the portrait border from the uiscene sheet onto each avatar tab.</summary>
        private void WireAvatarBorders()
        {
            // One sprite, shared by all tabs.
            GameArt.Sprite border = GameArt.Fitted("uiscene", PortraitBorderArt, new System.Drawing.Size(44, 44));
            // Every tab shares the one border sprite but gets its own ImageSlot, bound to the
            // button's Image property.
            foreach (Button tab in AvatarButtons)
            {
                tab.FlatAppearance.BorderSize = 0;
                tab.FlatAppearance.BorderColor = Theme.Border;
                tab.ImageAlign = ContentAlignment.MiddleCenter;
                var borderSlot = new ImageSlot();
                tab.AddCustomBinding(nameof(Button.Image), borderSlot, nameof(ImageSlot.Image));
                borderSlot.Show(border.Path, border.Compose);
                // The slots are kept in _avatarBorderSlots.
                _avatarBorderSlots.Add(borderSlot);
            }
        }

        /// <summary>The avatar tabs: the player's, then the three companions'.</summary>
        private Button[] AvatarButtons => new[] { _btnPlayer, _btnCompanionWarrior, _btnCompanionMage, _btnCompanionScout };

        // Each plus button with the skill it raises.
        private (Button Plus, Skilltype Skill)[] SkillButtons => new[]
        {
            (_btnIncreaseStrength, Skilltype.Strength),
            (_btnIncreaseDexterity, Skilltype.Dexterity),
            (_btnIncreaseIntelligence, Skilltype.Intelligence),
            (_btnIncreaseStamina, Skilltype.Stamina),
            (_btnIncreaseLuck, Skilltype.Luck),
        };

        // Each skill with its caption, value label and plus button.
        private (Skilltype Skill, Control Caption, Control Value, Control Plus)[] SkillRows => new (Skilltype, Control, Control, Control)[]
        {
            (Skilltype.Strength, _lblStrengthCaption, _lblStrengthValue, _btnIncreaseStrength),
            (Skilltype.Dexterity, _lblDexterityCaption, _lblDexterityValue, _btnIncreaseDexterity),
            (Skilltype.Intelligence, _lblIntelligenceCaption, _lblIntelligenceValue, _btnIncreaseIntelligence),
            (Skilltype.Stamina, _lblStaminaCaption, _lblStaminaValue, _btnIncreaseStamina),
            (Skilltype.Luck, _lblLuckCaption, _lblLuckValue, _btnIncreaseLuck),
        };

        /// <summary>The action strip: auto-skill, mannequin view and mannequin swap, each with its icon and
        /// tooltip key.</summary>
        private (Button Button, string Symbol, string Tooltip)[] ActionButtons => new[]
        {
            (_btnAutoSkill, "sf_icon-plus_big", "character-auto-skill"),
            (_btnMannequinShow, "mannequin_icon", "character-mannequin-show"),
            (_btnMannequinSwap, "action_swap_items_icon", "character-mannequin-swap"),
        };

        private void WireActionButtons()
        {
            // Converted from logical to device pixels so the frame scales with the display DPI.
            // For example, 44 becomes 66 at 150 %.
            Size frameSize = LogicalToDeviceUnits(new Size(44, 44));
            foreach ((Button button, string symbol, string tooltip) in ActionButtons)
            {
                // The designer text is kept as the tooltip before the button is cleared to an
                // icon-only face.
                string text = button.Text;
                button.Text = string.Empty;
                button.Anchor = AnchorStyles.None;
                button.AutoSize = false;
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                button.BackgroundImageLayout = ImageLayout.Stretch;
                button.ImageAlign = ContentAlignment.MiddleCenter;
                button.UseVisualStyleBackColor = false;
                button.BackColor = System.Drawing.Color.Transparent;
                button.Cursor = Cursors.Hand;
                button.Size = frameSize;
                button.Margin = Padding.Empty;

                ImageSlot frameSlot = new(), symbolSlot = new();
                // The frame goes to the background image and the symbol to the foreground image,
                // each through its own ImageSlot.
                button.AddCustomBinding(nameof(Button.BackgroundImage), frameSlot, nameof(ImageSlot.Image));
                button.AddCustomBinding(nameof(Button.Image), symbolSlot, nameof(ImageSlot.Image));
                GameArt.Sprite frame = GameArt.Fitted("uiscene", "ui_button_square_172", frameSize);
                frameSlot.Show(frame.Path, frame.Compose);
                // The symbol slot is recorded here and filled later by ShowActionIcons, because
                // its look depends on the enabled state.
                _actionVisuals.Add((button, symbol, frameSlot, symbolSlot));

                // A tooltip is set only when the designer gave the button a text.
                if (!string.IsNullOrEmpty(text))
                    setControlToolTip(tooltip, button, text);
            }
            // Sets the enabled states. This also draws the icons whenever availability differs
            // from the last recorded value.
            UpdateMannequinButtons();
        }

        /// <summary>Shows each action button's icon, grayed out while the button is disabled.</summary>
        private void ShowActionIcons()
        {
            // Icons are fitted to BagHeaderPixels square, scaled to device units.
            Size fitTo = LogicalToDeviceUnits(new Size(BagHeaderPixels, BagHeaderPixels));
            foreach ((Button button, string symbol, ImageSlot _, ImageSlot symbolSlot) in _actionVisuals)
            {
                GameArt.Sprite icon = GameArt.Fitted("icons", symbol, fitTo);
                // The enabled state is captured now, so a later enable or disable needs another
                // call to regray the icon.
                bool encoded = button.Enabled;
                symbolSlot.Show(icon.Path, source =>
                {
                    // For a disabled button, a grayscale copy replaces the colored image, and the
                    // colored original is disposed. A null compose result is returned unchanged.
                    Image? colored = icon.Compose(source);
                    if (colored is null || encoded)
                        return colored;

                    Image? silhouette = ToGrayscale(colored);
                    colored.Dispose();
                    return silhouette;
                });
            }
        }

        /// <summary>Enables the mannequin buttons while the account has a mannequin and the player himself is
        /// shown, and redraws the icons when that changes.</summary>
        private void UpdateMannequinButtons()
        {
            // Guards calls made before the designer controls exist or after they are disposed.
            if (_btnMannequinShow is null || _btnMannequinShow.IsDisposed)
                return;

            // The mannequin is usable only with a logged-in account that has one, and only while
            // the account's own character is shown, compared by reference.
            bool hasRig = TryGetLoggedInAccount(out Account? acc) && acc.Manequin is not null &&
                          ReferenceEquals(_currentPlayer, _accountCharacter);
            _btnMannequinShow.Enabled = _btnMannequinSwap.Enabled = hasRig;
            // Leaves the mannequin view when it is no longer allowed, and redraws the grid so the
            // character's own equipment shows again.
            if (!hasRig && _showMannequinEquipment)
            {
                _showMannequinEquipment = false;
                RefreshEquipment();
            }

            // The show button is outlined while the mannequin's equipment is shown
            _btnMannequinShow.FlatAppearance.BorderColor = Theme.Accent;
            // The show button gets a 2-pixel accent outline while the mannequin view is on, and no
            // outline otherwise.
            _btnMannequinShow.FlatAppearance.BorderSize = _showMannequinEquipment ? 2 : 0;
            // Icons are redrawn only when availability flips. This avoids recomposing them on
            // every call.
            bool raster = _mannequinAvailable != hasRig;
            _mannequinAvailable = hasRig;
            if (raster)
                ShowActionIcons();
        }

        /// <summary>Toggles the equipment grid between the player's equipment and the mannequin's.</summary>
        private void OnMannequinShowClick(object sender, EventArgs e)
        {
            // Without an account or a mannequin, the click changes nothing.
            if (!TryGetAccount(out Account acc) || acc.Manequin is null)
                return;

            // Toggles first, so the outline and the grid both follow the new state.
            _showMannequinEquipment = !_showMannequinEquipment;
            UpdateMannequinButtons();
            RefreshEquipment();
        }

        /// <summary>Swaps the equipment with the mannequin's, then refreshes the buttons and the grid.</summary>
        private async void OnMannequinSwapClick(object sender, EventArgs e)
        {
            if (!TryGetAccountForAction(out Account acc)) return;

            Response? refused = null;
            await RunGuardedBackgroundAsync(_btnMannequinSwap, delegate
            {
                refused = acc.Send(new SwapMannequinCommand());
            });

            // On an error the page is left unrefreshed and the failure is reported.
            if (refused is not null && refused.IsError)
            {
                ReportFailed(refused.Error);
                return;
            }
            // After a successful swap, the buttons and grid are refreshed.
            UpdateMannequinButtons();
            RefreshEquipment();
        }

        /// <summary>
        /// Builds a new array of the three potion boxes on each access.
        /// </summary>
        private PictureBox[] PotionBoxes => new[] { pb_potion1, pb_potion2, pb_potion3 };

        private void WirePotions()
        {
            // Each box is sized to 44 logical pixels, converted to device units.
            Size gate = LogicalToDeviceUnits(new Size(44, 44));
            foreach (PictureBox box in PotionBoxes)
            {
                box.Size = gate;
                box.BackColor = System.Drawing.Color.Transparent;
                box.SizeMode = PictureBoxSizeMode.CenterImage;
                // Each box gets the round container background through _potionSlots.
                _potionSlots.ShowBackground(box, "container_round_225");
            }
            // Draws the potions right after the boxes are set up.
            RefreshPotions();
        }

        private void RefreshPotions()
        {
            // Skipped while the control is being torn down.
            if (IsDisposed || Disposing) return;

            Size fitTo = LogicalToDeviceUnits(new Size(BagHeaderPixels, BagHeaderPixels));
            // Reads the shown character's three potions. Index i pairs with PotionBoxes[i] and
            // _shownPotions[i].
            Potion[] potions = { ActiveCharacter.Potion1, ActiveCharacter.Potion2, ActiveCharacter.Potion3 };
            for (int i = 0; i < PotionBoxes.Length; i++)
            {
                // A slot whose potion has not changed is left as it is
                if (ReferenceEquals(_shownPotions[i], potions[i]))
                    continue;

                _shownPotions[i] = potions[i];
                ImageSlot slot = _potionSlots.For(PotionBoxes[i]);
                // A null path means an empty slot.
                string? path = ItemIcon.Path(potions[i]);
                if (path is not null)
                {
                    slot.Show(path, ItemIcon.For(potions[i], fitTo), ItemIcon.Overlays(potions[i]));
                    SetPotionTooltip(PotionBoxes[i], potions[i]);
                }
                else
                {
                    // Empty slot: no icon, the plain potion tooltip.
                    slot.Show(null, null);
                    // An empty slot shows no icon and gets the generic potion tooltip.
                    setControlToolTip("potion", PotionBoxes[i], Properties.Resources.Potion);
                }
            }
        }
    }
}
