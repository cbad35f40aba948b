#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorleLix.Common;

using TorleLix.GUI.CustomControls;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Utilities;

#endregion

namespace TorleLix.GUI.Forms
{
    /// <summary>
    /// Zeigt die Ausrüstung eines Chars oder Companions an und ermöglicht es Items zu verwalten
    /// </summary>
    public class FrmEquipment : BaseForm
    {
        /// <summary>
        /// Set while an enchant or take-off loop runs on a worker thread. It blocks refreshes and
        /// detail updates until the loop has finished.
        /// </summary>
        private bool _executing;

        /// <summary>
        /// Konstruktor
        /// </summary>
        private FrmEquipment()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="character">Zeigt die Ausrüstung des Players</param>
        /// <param name="charImage">Welches Bild soll unten als Vorschau angezeigt werden? (Equipment weiter unten auf dem Schirm gewünscht)</param>
        public FrmEquipment(IEquippable character, Image charImage)
            : base("FrmEquipment", true)
        {
            InitializeComponent();
            InitBackground();
            VisualStyleChanged += FrmEquipment_VisualStyleChanged;

            _char = character;
            // The form keeps its own copy of the image and disposes it in Dispose. The caller's
            // image stays untouched.
            CharacterImage = charImage != null ? Bitmaps.Copy(charImage) : null;
            if (_char is Trackable t)
            {
                t.PropertyChanged += FrmEquipment_PropertyChanged;
            }
        }

        private void FrmEquipment_VisualStyleChanged(object sender, EventArgs e) => InitBackground();

        private void InitBackground()
        {
            // The dark theme uses no background picture. The light theme draws a white veil with
            // alpha 220 over the plate.
            if (Theme.IsDark)
            {
                BackgroundImage = null;
                return;
            }
            var plate = Properties.Resources.bg_char_backpack;
            var bgRect = new Rectangle(0, 0, plate.Width, plate.Height);
            using (var g = Graphics.FromImage(plate))
            using (var veil = new SolidBrush(Color.FromArgb(220, Color.White)))
            {
                g.FillRectangle(veil, bgRect);
                BackgroundImage = plate;
                BackgroundImageLayout = ImageLayout.Stretch;
            }
        }

        private void FrmEquipment_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                UpdateEquipment();
            }
            catch (Exception exc)
            {
                // Reads the changed property by reflection only for the log text. A null or
                // unknown name logs an empty value.
                var val = _char.GetType().GetProperty(e.PropertyName ?? "")?.GetValue(_char, null);
                Log.GeneralLog.writeLog(
                    $"Exception in NotifyPropertyChanged!\r\nName of property: {e.PropertyName}, Value: {val}",
                    LogWeight.Warning, LogSource.Gui, exc);
            }
        }

        /// <summary>
        /// Updates the equipment
        /// </summary>
        public void UpdateEquipment()
        {
            // Skipped while a background run is active; that run calls this method itself when it
            // ends.
            if (_executing)
            {
                return;
            }

            // Only accounts and companions can move items back into the bag.
            btn_toinventory.Enabled = _char is Account or Companion; // Companions can get new Items
            var name = _char switch
            {
                Player p => p.Name,
                Companion c => c.Name,
                _ => "Unknown"
            };
            _lblName.Text = name;

            ShowEquipmentSlot(_char.Equipment[ItemEquipPos.Helmet], pb_inventory_s1, "slot1");
            ShowEquipmentSlot(_char.Equipment[ItemEquipPos.Armor], pb_inventory_s2, "slot2");
            ShowEquipmentSlot(_char.Equipment[ItemEquipPos.Gloves], pb_inventory_s3, "slot3");
            ShowEquipmentSlot(_char.Equipment[ItemEquipPos.Shield], pb_inventory_s4, "slot4");
            ShowEquipmentSlot(_char.Equipment[ItemEquipPos.Amulet], pb_inventory_s5, "slot5");
            ShowEquipmentSlot(_char.Equipment[ItemEquipPos.Boots], pb_inventory_s6, "slot6");
            ShowEquipmentSlot(_char.Equipment[ItemEquipPos.Necklace], pb_inventory_s7, "slot7");
            ShowEquipmentSlot(_char.Equipment[ItemEquipPos.Ring], pb_inventory_s8, "slot8");
            // The empty weapon slot picture depends on the weapon class.
            ShowEquipmentSlot(_char.Equipment[ItemEquipPos.Weapon],
                pb_inventory_s9, _char.Class.WeaponClass() switch
                {
                    ClassType.Warrior => "slot9_2",
                    ClassType.Mage => "slot9_3",
                    _ => "slot9_1"
                });
            ShowEquipmentSlot(_char.Equipment[ItemEquipPos.Helpingtool], pb_inventory_s10, "slot10");

            pb_charImage.Image = CharacterImage;
            Text = name + (_char is Account acc ? $" ({acc.Server})" : "");
            // Closes any progress box still open for this form once the slots are redrawn.
            ProgressBox.finish("FrmEquipment");
        }

        private static void SetText(Label l, Item item, int val, GemType t)
        {
            // The gem bonus is appended only when the gem type matches. Base 50 with a matching
            // gem of 10 shows "50 +10".
            l.Text = val + (item.Gem?.GemType == t ? " +" + item.Gem!.Value : "");
        }

        private void ShowEquipmentSlot(Item item, PictureBox pb, string slot)
        {
            // The Tag carries the item. An empty slot stores null, and clicks on it are ignored.
            pb.Tag = item;
            iconSlots.ShowEquipmentSlot(pb, item, slot);
            itemTooltips.Show(pb, item == null ? null : ItemTooltip.For(item, _char, false));
        }

        private void pb_inventory_Click(object sender, EventArgs e)
        {
            if (sender is not PictureBox { Tag: Item item } pb)
            {
                return;
            }
            var compPb = pb;
            // The selection state lives in the back colour. Deselecting restores the epic colour
            // when that setting is on. pb_chosen and item_chosen are kept in step.
            if (compPb.BackColor == GUIConstants.BackPackBgColorSel)
            {
                compPb.BackColor = item.isEpic && GlobalSettings.Settings.UseBlueBGForEpics
                    ? GUIConstants.EpicBgColor
                    : Color.Transparent;
                pb_chosen.Remove(compPb);
                item_chosen.Remove(item);
            }
            else
            {
                compPb.BackColor = GUIConstants.BackPackBgColorSel;
                pb_chosen.Add(compPb);
                item_chosen.Add(item);
            }

            // The selection toggles even during a background run, so the loops can clear it. Only
            // the detail labels wait until the run is over.
            if (_executing)
            {
                return;
            }

            // Format der Statuswerte
            //parsed nach Gemtyp einzelnd
            SetText(_lblStrength, item, item.Strength, GemType.Strength);
            SetText(_lblDexterity, item, item.Dexterity, GemType.Dexterity);
            SetText(_lblIntelligence, item, item.Intelligence, GemType.Intelligence);
            SetText(_lblLuck, item, item.Luck, GemType.Luck);
            SetText(_lblStamina, item, item.Constitution, GemType.Constitution);
            // All-attribute gems have no base value, so the label shows "0" or "0 +bonus".
            SetText(_lblAllAttributes, item, 0, GemType.Choice);

            _lblArmor.Text = $"{item.Armor}";
            // Adds group separators, so 12345 shows as "12,345" with an English culture.
            _lblGold.Text = $"{item.SellPrice:0,0}";
            _lblMushrooms.Text = $"{item.MushroomPrice}";

            //Waffe Schaden
            if (item is Weapon weapon)
            {
                _lblMinDamage.Text = $"{weapon.MinDmg}";
                _lblMaxDamage.Text = $"{weapon.MaxDmg}";
                _lblAverageDamage.Text = $"{(weapon.MinDmg + weapon.MaxDmg) / 2}";
            }
            else
            {
                _lblMinDamage.Text = _lblMaxDamage.Text = _lblAverageDamage.Text = "0";
            }

            //Schild BR
            _lblBlock.Text = item is Shield shield ? $"{shield.BlockChance}" : "0";
            //Enchantment
            if (item.Enchantment != Enchantment.None)
            {
                _lblEnchantment.Text = item.Enchantment.ToString();
                // An item that is already enchanted cannot be enchanted again.
                btn_enchant.Enabled = false;
            }
            else
            {
                _lblEnchantment.Text = Properties.Resources.Nein;
                btn_enchant.Enabled = _char is Account || item_chosen.All(
                    it => it.Position == ItemType.Weapon || it.Position == ItemType.Gloves);
            }
        }

        private void btn_enchant_Click(object sender, EventArgs e)
        {
            // A companion acts through its owning account. Any other type does nothing.
            var acc = _char switch
            {
                Account b => b,
                Companion c => c.Account,
                _ => null
            };
            if (acc is null)
            {
                return;
            }
            _executing = true;
            ThreadManager.NewThread(() =>
                    {
                        Invoke(() =>
                        {
                            ProgressBox.setLastCaller(nameof(FrmEquipment));
                            ProgressBox.ShowProgress("Please wait", "Enchanting your items..", 0, true);
                        });
                        // Takes a snapshot because each deselect removes the box from pb_chosen
                        // while the loop is still running.
                        var chosen = pb_chosen.ToArray();
                        foreach (var (i, pb) in chosen.Index())
                        {
                            if (pb.Tag is not Item item)
                            {
                                continue;
                            }
                            if (_char is Account)
                            {
                                acc.Server.Witch.Enchant(acc, item.Position);
                            }
                            else if (_char is Companion c)
                            {
                                acc.Server.Witch.EnchantCompanion(c, item.Position);
                            }
                            // Progress runs from 0 up to just under 80 across the loop. For 4
                            // items it shows 0, 20, 40 and 60. The final refresh ends the progress
                            // box through ProgressBox.finish.
                            Invoke(() => ProgressBox.ShowProgress("Please wait", "Enchanting your items..", (double)i / chosen.Length * 80, false));
                            // Deselects the processed slot by replaying its click on the UI
                            // thread. Because _executing is still set, the handler only toggles
                            // the selection and skips the detail labels.
                            pb_inventory_s1.InvokeIfRequired(() => pb_inventory_Click(pb, null));
                        }
                        // Must be cleared before the refresh, since UpdateEquipment returns at
                        // once while this flag is set.
                        _executing = false;
                        this.InvokeIfRequired(UpdateEquipment);
                    }
                    , nameof(btn_enchant_Click))
                ?.Start();
        }

        private void FrmEquipment_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close is cancelled and the form is only hidden, so the same instance can be
            // shown again. Other close reasons hide it and let the close go ahead.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
            Hide();
            ProgressBox.finish("");
        }

        private void btn_toinventory_Click(object sender, EventArgs e)
        {
            var acc = _char switch {
                Account b => b,
                Companion c => c.Account,
                _ => null
            };
            if (acc is null || pb_chosen?.Count < 1)
            {
                return;
            }
            _executing = true;
            ThreadManager.NewThread(() =>
                    {
                        Invoke(() =>
                        {
                            ProgressBox.setLastCaller(nameof(FrmEquipment));
                            ProgressBox.ShowProgress("Please wait", "Taking off your clothes..", 0, true);
                        });
                        var chosen = pb_chosen.ToArray();
                        foreach (var (i, pb) in chosen.Index())
                        {
                            if (pb.Tag is not Item item)
                            {
                                continue;
                            }
                            var takeOffPos = item.Position.EquipPosition();
                            // Items without an equip position are skipped and stay selected.
                            if (takeOffPos is not { } o)
                            {
                                continue;
                            }
                            // A companion uses its class value plus 100 as the target inventory,
                            // so class 2 gives 102. An account always uses 1.
                            var targetInvId = _char is Companion c ? (int)c.Class + 100 : 1;
                            // Stops at the first missing free bag slot or failed command. Items
                            // not yet processed stay selected.
                            if (acc.Bag.FreeSlot is not { } s || acc.Send(new PushToInventoryCommand((int)o, s, targetInvId)).IsError)
                            {
                                break;
                            }
                            Invoke(() => ProgressBox.ShowProgress("Please wait", "Taking off your clothes..", (double)i / chosen.Length * 80, false));
                            pb_inventory_s1.InvokeIfRequired(() => pb_inventory_Click(pb, null));
                        }
                        _executing = false;
                        this.InvokeIfRequired(UpdateEquipment);
                    }
                    , nameof(btn_toinventory_Click))
                ?.Start();
        }

        private void FrmEquipment_Shown(object sender, EventArgs e)
        {
            UpdateEquipment();
        }

        private void FrmEquipment_ResizeBegin(object sender, EventArgs e)
        {
            // Holds layout during a drag resize; ResizeEnd resumes and applies it once.
            SuspendLayout();
        }

        private void FrmEquipment_ResizeEnd(object sender, EventArgs e)
        {
            ResumeLayout(true);
        }

        // Release the GDI+ item icons when the form is closed so they don't leak.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                iconSlots.ReleaseAll();
                itemTooltips.Dispose();
                // Detaches the bitmap from the picture box before disposing it, so the box never
                // holds a disposed image.
                if (pb_charImage is { IsDisposed: false } bgBox && bgBox.Image == CharacterImage)
                    bgBox.Image = null;
                CharacterImage?.Dispose();
            }
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private readonly List<PictureBox> pb_chosen = [];
        private readonly List<Item> item_chosen = [];
        private readonly IconSlots iconSlots = new();
        private readonly ItemTooltipHost itemTooltips = new();
        private readonly IEquippable _char;
        private readonly Bitmap CharacterImage;

        private System.ComponentModel.IContainer components;

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung - Der Inhalt der Methode darf
        /// nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEquipment));
            this.toolTip10 = new System.Windows.Forms.ToolTip(this.components);
            this.pb_inventory_s5 = new System.Windows.Forms.PictureBox();
            this.pb_inventory_s6 = new System.Windows.Forms.PictureBox();
            this.pb_inventory_s7 = new System.Windows.Forms.PictureBox();
            this.pb_inventory_s8 = new System.Windows.Forms.PictureBox();
            this.pb_inventory_s10 = new System.Windows.Forms.PictureBox();
            this.pb_inventory_s9 = new System.Windows.Forms.PictureBox();
            this.pb_inventory_s4 = new System.Windows.Forms.PictureBox();
            this.pb_inventory_s3 = new System.Windows.Forms.PictureBox();
            this.pb_inventory_s2 = new System.Windows.Forms.PictureBox();
            this.pb_inventory_s1 = new System.Windows.Forms.PictureBox();
            this._lblName = new System.Windows.Forms.Label();
            this._gbDetails = new GroupBoxEx();
            this._lblEnchantment = new System.Windows.Forms.Label();
            this._lblEnchantment_capt = new System.Windows.Forms.Label();
            this._lblAverageDamage = new System.Windows.Forms.Label();
            this._lblBlock = new System.Windows.Forms.Label();
            this._lblMaxDamage = new System.Windows.Forms.Label();
            this._lblMinDamage = new System.Windows.Forms.Label();
            this._lblArmor = new System.Windows.Forms.Label();
            this._lblMushrooms = new System.Windows.Forms.Label();
            this._lblGold = new System.Windows.Forms.Label();
            this._lblAllAttributes = new System.Windows.Forms.Label();
            this._lblLuck = new System.Windows.Forms.Label();
            this._lblStamina = new System.Windows.Forms.Label();
            this._lblIntelligence = new System.Windows.Forms.Label();
            this._lblDexterity = new System.Windows.Forms.Label();
            this._lblStrength = new System.Windows.Forms.Label();
            this._lblBlock_capt = new System.Windows.Forms.Label();
            this._lblBonusStats = new System.Windows.Forms.Label();
            this._lblBaseStats = new System.Windows.Forms.Label();
            this._lblPrice = new System.Windows.Forms.Label();
            this._lblMushrooms_capt = new System.Windows.Forms.Label();
            this._lblGold_capt = new System.Windows.Forms.Label();
            this._lblAverageDamage_capt = new System.Windows.Forms.Label();
            this._lblMaxDamage_capt = new System.Windows.Forms.Label();
            this._lblAllAttributes_capt = new System.Windows.Forms.Label();
            this._lblMinDamage_capt = new System.Windows.Forms.Label();
            this._lblArmor_capt = new System.Windows.Forms.Label();
            this._lblLuck_capt = new System.Windows.Forms.Label();
            this._lblStamina_capt = new System.Windows.Forms.Label();
            this._lblIntelligence_capt = new System.Windows.Forms.Label();
            this._lblDexterity_capt = new System.Windows.Forms.Label();
            this._lblStrength_capt = new System.Windows.Forms.Label();
            this.btn_enchant = new System.Windows.Forms.Button();
            this.btn_toinventory = new System.Windows.Forms.Button();
            this.pb_charImage = new System.Windows.Forms.PictureBox();
            this.toolTip8 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip7 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip6 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip5 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip4 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip3 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip9 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s1)).BeginInit();
            this._gbDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_charImage)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip10
            // 
            this.toolTip10.IsBalloon = true;
            this.toolTip10.ShowAlways = true;
            // 
            // pb_inventory_s5
            // 
            resources.ApplyResources(this.pb_inventory_s5, "pb_inventory_s5");
            this.pb_inventory_s5.BackColor = System.Drawing.Color.Transparent;
            this.pb_inventory_s5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_inventory_s5.Name = "pb_inventory_s5";
            this.pb_inventory_s5.TabStop = false;
            this.pb_inventory_s5.Click += new System.EventHandler(this.pb_inventory_Click);
            // 
            // pb_inventory_s6
            // 
            resources.ApplyResources(this.pb_inventory_s6, "pb_inventory_s6");
            this.pb_inventory_s6.BackColor = System.Drawing.Color.Transparent;
            this.pb_inventory_s6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_inventory_s6.Name = "pb_inventory_s6";
            this.pb_inventory_s6.TabStop = false;
            this.pb_inventory_s6.Click += new System.EventHandler(this.pb_inventory_Click);
            // 
            // pb_inventory_s7
            // 
            resources.ApplyResources(this.pb_inventory_s7, "pb_inventory_s7");
            this.pb_inventory_s7.BackColor = System.Drawing.Color.Transparent;
            this.pb_inventory_s7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_inventory_s7.Name = "pb_inventory_s7";
            this.pb_inventory_s7.TabStop = false;
            this.pb_inventory_s7.Click += new System.EventHandler(this.pb_inventory_Click);
            // 
            // pb_inventory_s8
            // 
            resources.ApplyResources(this.pb_inventory_s8, "pb_inventory_s8");
            this.pb_inventory_s8.BackColor = System.Drawing.Color.Transparent;
            this.pb_inventory_s8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_inventory_s8.Name = "pb_inventory_s8";
            this.pb_inventory_s8.TabStop = false;
            this.pb_inventory_s8.Click += new System.EventHandler(this.pb_inventory_Click);
            // 
            // pb_inventory_s10
            // 
            resources.ApplyResources(this.pb_inventory_s10, "pb_inventory_s10");
            this.pb_inventory_s10.BackColor = System.Drawing.Color.Transparent;
            this.pb_inventory_s10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_inventory_s10.Name = "pb_inventory_s10";
            this.pb_inventory_s10.TabStop = false;
            this.pb_inventory_s10.Click += new System.EventHandler(this.pb_inventory_Click);
            // 
            // pb_inventory_s9
            // 
            resources.ApplyResources(this.pb_inventory_s9, "pb_inventory_s9");
            this.pb_inventory_s9.BackColor = System.Drawing.Color.Transparent;
            this.pb_inventory_s9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_inventory_s9.Name = "pb_inventory_s9";
            this.pb_inventory_s9.TabStop = false;
            this.pb_inventory_s9.Click += new System.EventHandler(this.pb_inventory_Click);
            // 
            // pb_inventory_s4
            // 
            this.pb_inventory_s4.BackColor = System.Drawing.Color.Transparent;
            this.pb_inventory_s4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pb_inventory_s4, "pb_inventory_s4");
            this.pb_inventory_s4.Name = "pb_inventory_s4";
            this.pb_inventory_s4.TabStop = false;
            this.pb_inventory_s4.Click += new System.EventHandler(this.pb_inventory_Click);
            // 
            // pb_inventory_s3
            // 
            this.pb_inventory_s3.BackColor = System.Drawing.Color.Transparent;
            this.pb_inventory_s3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pb_inventory_s3, "pb_inventory_s3");
            this.pb_inventory_s3.Name = "pb_inventory_s3";
            this.pb_inventory_s3.TabStop = false;
            this.pb_inventory_s3.Click += new System.EventHandler(this.pb_inventory_Click);
            // 
            // pb_inventory_s2
            // 
            this.pb_inventory_s2.BackColor = System.Drawing.Color.Transparent;
            this.pb_inventory_s2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pb_inventory_s2, "pb_inventory_s2");
            this.pb_inventory_s2.Name = "pb_inventory_s2";
            this.pb_inventory_s2.TabStop = false;
            this.pb_inventory_s2.Click += new System.EventHandler(this.pb_inventory_Click);
            // 
            // pb_inventory_s1
            // 
            this.pb_inventory_s1.BackColor = System.Drawing.Color.Transparent;
            this.pb_inventory_s1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pb_inventory_s1, "pb_inventory_s1");
            this.pb_inventory_s1.Name = "pb_inventory_s1";
            this.pb_inventory_s1.TabStop = false;
            this.pb_inventory_s1.Click += new System.EventHandler(this.pb_inventory_Click);
            // 
            // _lblName
            // 
            resources.ApplyResources(this._lblName, "_lblName");
            this._lblName.Name = "_lblName";
            // 
            // _gbDetails
            // 
            resources.ApplyResources(this._gbDetails, "_gbDetails");
            this._gbDetails.BackColor = System.Drawing.Color.Transparent;
            this._gbDetails.BorderColor = System.Drawing.SystemColors.ControlDark;
            this._gbDetails.Controls.Add(this._lblEnchantment);
            this._gbDetails.Controls.Add(this._lblEnchantment_capt);
            this._gbDetails.Controls.Add(this._lblAverageDamage);
            this._gbDetails.Controls.Add(this._lblBlock);
            this._gbDetails.Controls.Add(this._lblMaxDamage);
            this._gbDetails.Controls.Add(this._lblMinDamage);
            this._gbDetails.Controls.Add(this._lblArmor);
            this._gbDetails.Controls.Add(this._lblMushrooms);
            this._gbDetails.Controls.Add(this._lblGold);
            this._gbDetails.Controls.Add(this._lblAllAttributes);
            this._gbDetails.Controls.Add(this._lblLuck);
            this._gbDetails.Controls.Add(this._lblStamina);
            this._gbDetails.Controls.Add(this._lblIntelligence);
            this._gbDetails.Controls.Add(this._lblDexterity);
            this._gbDetails.Controls.Add(this._lblStrength);
            this._gbDetails.Controls.Add(this._lblBlock_capt);
            this._gbDetails.Controls.Add(this._lblBonusStats);
            this._gbDetails.Controls.Add(this._lblBaseStats);
            this._gbDetails.Controls.Add(this._lblPrice);
            this._gbDetails.Controls.Add(this._lblMushrooms_capt);
            this._gbDetails.Controls.Add(this._lblGold_capt);
            this._gbDetails.Controls.Add(this._lblAverageDamage_capt);
            this._gbDetails.Controls.Add(this._lblMaxDamage_capt);
            this._gbDetails.Controls.Add(this._lblAllAttributes_capt);
            this._gbDetails.Controls.Add(this._lblMinDamage_capt);
            this._gbDetails.Controls.Add(this._lblArmor_capt);
            this._gbDetails.Controls.Add(this._lblLuck_capt);
            this._gbDetails.Controls.Add(this._lblStamina_capt);
            this._gbDetails.Controls.Add(this._lblIntelligence_capt);
            this._gbDetails.Controls.Add(this._lblDexterity_capt);
            this._gbDetails.Controls.Add(this._lblStrength_capt);
            this._gbDetails.Name = "_gbDetails";
            this._gbDetails.TabStop = false;
            this._gbDetails.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // _lblEnchantment
            // 
            resources.ApplyResources(this._lblEnchantment, "_lblEnchantment");
            this._lblEnchantment.Name = "_lblEnchantment";
            // 
            // _lblEnchantment_capt
            // 
            resources.ApplyResources(this._lblEnchantment_capt, "_lblEnchantment_capt");
            this._lblEnchantment_capt.Name = "_lblEnchantment_capt";
            // 
            // _lblAverageDamage
            // 
            resources.ApplyResources(this._lblAverageDamage, "_lblAverageDamage");
            this._lblAverageDamage.Name = "_lblAverageDamage";
            // 
            // _lblBlock
            // 
            resources.ApplyResources(this._lblBlock, "_lblBlock");
            this._lblBlock.Name = "_lblBlock";
            // 
            // _lblMaxDamage
            // 
            resources.ApplyResources(this._lblMaxDamage, "_lblMaxDamage");
            this._lblMaxDamage.Name = "_lblMaxDamage";
            // 
            // _lblMinDamage
            // 
            resources.ApplyResources(this._lblMinDamage, "_lblMinDamage");
            this._lblMinDamage.Name = "_lblMinDamage";
            // 
            // _lblArmor
            // 
            resources.ApplyResources(this._lblArmor, "_lblArmor");
            this._lblArmor.Name = "_lblArmor";
            // 
            // _lblMushrooms
            // 
            resources.ApplyResources(this._lblMushrooms, "_lblMushrooms");
            this._lblMushrooms.Name = "_lblMushrooms";
            // 
            // _lblGold
            // 
            resources.ApplyResources(this._lblGold, "_lblGold");
            this._lblGold.Name = "_lblGold";
            // 
            // _lblAllAttributes
            // 
            resources.ApplyResources(this._lblAllAttributes, "_lblAllAttributes");
            this._lblAllAttributes.Name = "_lblAllAttributes";
            // 
            // _lblLuck
            // 
            resources.ApplyResources(this._lblLuck, "_lblLuck");
            this._lblLuck.Name = "_lblLuck";
            // 
            // _lblStamina
            // 
            resources.ApplyResources(this._lblStamina, "_lblStamina");
            this._lblStamina.Name = "_lblStamina";
            // 
            // _lblIntelligence
            // 
            resources.ApplyResources(this._lblIntelligence, "_lblIntelligence");
            this._lblIntelligence.Name = "_lblIntelligence";
            // 
            // _lblDexterity
            // 
            resources.ApplyResources(this._lblDexterity, "_lblDexterity");
            this._lblDexterity.Name = "_lblDexterity";
            // 
            // _lblStrength
            // 
            resources.ApplyResources(this._lblStrength, "_lblStrength");
            this._lblStrength.Name = "_lblStrength";
            // 
            // _lblBlock_capt
            // 
            resources.ApplyResources(this._lblBlock_capt, "_lblBlock_capt");
            this._lblBlock_capt.Name = "_lblBlock_capt";
            // 
            // _lblBonusStats
            // 
            resources.ApplyResources(this._lblBonusStats, "_lblBonusStats");
            this._lblBonusStats.Name = "_lblBonusStats";
            // 
            // _lblBaseStats
            // 
            resources.ApplyResources(this._lblBaseStats, "_lblBaseStats");
            this._lblBaseStats.Name = "_lblBaseStats";
            // 
            // _lblPrice
            // 
            resources.ApplyResources(this._lblPrice, "_lblPrice");
            this._lblPrice.Name = "_lblPrice";
            // 
            // _lblMushrooms_capt
            // 
            resources.ApplyResources(this._lblMushrooms_capt, "_lblMushrooms_capt");
            this._lblMushrooms_capt.Name = "_lblMushrooms_capt";
            // 
            // _lblGold_capt
            // 
            resources.ApplyResources(this._lblGold_capt, "_lblGold_capt");
            this._lblGold_capt.Name = "_lblGold_capt";
            // 
            // _lblAverageDamage_capt
            // 
            resources.ApplyResources(this._lblAverageDamage_capt, "_lblAverageDamage_capt");
            this._lblAverageDamage_capt.Name = "_lblAverageDamage_capt";
            // 
            // _lblMaxDamage_capt
            // 
            resources.ApplyResources(this._lblMaxDamage_capt, "_lblMaxDamage_capt");
            this._lblMaxDamage_capt.Name = "_lblMaxDamage_capt";
            // 
            // _lblAllAttributes_capt
            // 
            resources.ApplyResources(this._lblAllAttributes_capt, "_lblAllAttributes_capt");
            this._lblAllAttributes_capt.Name = "_lblAllAttributes_capt";
            // 
            // _lblMinDamage_capt
            // 
            resources.ApplyResources(this._lblMinDamage_capt, "_lblMinDamage_capt");
            this._lblMinDamage_capt.Name = "_lblMinDamage_capt";
            // 
            // _lblArmor_capt
            // 
            resources.ApplyResources(this._lblArmor_capt, "_lblArmor_capt");
            this._lblArmor_capt.Name = "_lblArmor_capt";
            // 
            // _lblLuck_capt
            // 
            resources.ApplyResources(this._lblLuck_capt, "_lblLuck_capt");
            this._lblLuck_capt.Name = "_lblLuck_capt";
            // 
            // _lblStamina_capt
            // 
            resources.ApplyResources(this._lblStamina_capt, "_lblStamina_capt");
            this._lblStamina_capt.Name = "_lblStamina_capt";
            // 
            // _lblIntelligence_capt
            // 
            resources.ApplyResources(this._lblIntelligence_capt, "_lblIntelligence_capt");
            this._lblIntelligence_capt.Name = "_lblIntelligence_capt";
            // 
            // _lblDexterity_capt
            // 
            resources.ApplyResources(this._lblDexterity_capt, "_lblDexterity_capt");
            this._lblDexterity_capt.Name = "_lblDexterity_capt";
            // 
            // _lblStrength_capt
            // 
            resources.ApplyResources(this._lblStrength_capt, "_lblStrength_capt");
            this._lblStrength_capt.Name = "_lblStrength_capt";
            // 
            // btn_enchant
            // 
            resources.ApplyResources(this.btn_enchant, "btn_enchant");
            this.btn_enchant.Name = "btn_enchant";
            this.btn_enchant.UseVisualStyleBackColor = true;
            this.btn_enchant.Click += new System.EventHandler(this.btn_enchant_Click);
            // 
            // btn_toinventory
            // 
            resources.ApplyResources(this.btn_toinventory, "btn_toinventory");
            this.btn_toinventory.Name = "btn_toinventory";
            this.btn_toinventory.UseVisualStyleBackColor = true;
            this.btn_toinventory.Click += new System.EventHandler(this.btn_toinventory_Click);
            // 
            // pb_charImage
            // 
            resources.ApplyResources(this.pb_charImage, "pb_charImage");
            this.pb_charImage.Name = "pb_charImage";
            this.pb_charImage.TabStop = false;
            // 
            // toolTip8
            // 
            this.toolTip8.IsBalloon = true;
            this.toolTip8.ShowAlways = true;
            // 
            // toolTip7
            // 
            this.toolTip7.IsBalloon = true;
            this.toolTip7.ShowAlways = true;
            // 
            // toolTip6
            // 
            this.toolTip6.IsBalloon = true;
            this.toolTip6.ShowAlways = true;
            // 
            // toolTip5
            // 
            this.toolTip5.IsBalloon = true;
            this.toolTip5.ShowAlways = true;
            // 
            // toolTip4
            // 
            this.toolTip4.IsBalloon = true;
            this.toolTip4.ShowAlways = true;
            // 
            // toolTip3
            // 
            this.toolTip3.IsBalloon = true;
            this.toolTip3.ShowAlways = true;
            // 
            // toolTip2
            // 
            this.toolTip2.IsBalloon = true;
            this.toolTip2.ShowAlways = true;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ShowAlways = true;
            // 
            // toolTip9
            // 
            this.toolTip9.IsBalloon = true;
            this.toolTip9.ShowAlways = true;
            // 
            // FrmEquipment
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pb_charImage);
            this.Controls.Add(this.btn_toinventory);
            this.Controls.Add(this.btn_enchant);
            this.Controls.Add(this._gbDetails);
            this.Controls.Add(this._lblName);
            this.Controls.Add(this.pb_inventory_s5);
            this.Controls.Add(this.pb_inventory_s6);
            this.Controls.Add(this.pb_inventory_s7);
            this.Controls.Add(this.pb_inventory_s8);
            this.Controls.Add(this.pb_inventory_s10);
            this.Controls.Add(this.pb_inventory_s9);
            this.Controls.Add(this.pb_inventory_s4);
            this.Controls.Add(this.pb_inventory_s3);
            this.Controls.Add(this.pb_inventory_s2);
            this.Controls.Add(this.pb_inventory_s1);
            this.MaximizeBox = false;
            this.Name = "FrmEquipment";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmEquipment_FormClosing);
            this.Shown += new System.EventHandler(this.FrmEquipment_Shown);
            this.ResizeBegin += new System.EventHandler(this.FrmEquipment_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.FrmEquipment_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_inventory_s1)).EndInit();
            this._gbDetails.ResumeLayout(false);
            this._gbDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_charImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ToolTip toolTip10;

        private ToolTip toolTip8;
        private ToolTip toolTip7;


        private ToolTip toolTip6;

        private ToolTip toolTip5;


        private ToolTip toolTip4;

        private ToolTip toolTip3;

        private ToolTip toolTip2;

        private ToolTip toolTip1;
        public PictureBox pb_inventory_s5;
        public PictureBox pb_inventory_s6;
        public PictureBox pb_inventory_s7;
        public PictureBox pb_inventory_s8;
        public PictureBox pb_inventory_s10;
        public PictureBox pb_inventory_s9;
        public PictureBox pb_inventory_s4;
        public PictureBox pb_inventory_s3;
        public PictureBox pb_inventory_s2;
        private ToolTip toolTip9;
        public PictureBox pb_inventory_s1;
        private Label _lblName;
        private GroupBoxEx _gbDetails;
        private Label _lblAverageDamage;
        private Label _lblBlock;
        private Label _lblMaxDamage;
        private Label _lblMinDamage;
        private Label _lblArmor;
        private Label _lblMushrooms;
        private Label _lblGold;
        private Label _lblAllAttributes;
        private Label _lblLuck;
        private Label _lblStamina;
        private Label _lblIntelligence;
        private Label _lblDexterity;
        private Label _lblStrength;
        private Label _lblBlock_capt;
        private Label _lblBonusStats;
        private Label _lblBaseStats;
        private Label _lblPrice;
        private Label _lblMushrooms_capt;
        private Label _lblGold_capt;
        private Label _lblAverageDamage_capt;
        private Label _lblMaxDamage_capt;
        private Label _lblAllAttributes_capt;
        private Label _lblMinDamage_capt;
        private Label _lblArmor_capt;
        private Label _lblLuck_capt;
        private Label _lblStamina_capt;
        private Label _lblIntelligence_capt;
        private Label _lblDexterity_capt;
        private Label _lblStrength_capt;
        private Label _lblEnchantment;
        private Label _lblEnchantment_capt;
        private Button btn_enchant;
        private Button btn_toinventory;
        private PictureBox pb_charImage;
    }
}
