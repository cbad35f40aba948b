/*
 * Builds and themes the inventory and shop area of the character page, and keeps its sizes in step
 * with DPI scaling and the available width. ApplyTheme pushes the current Theme colors and fonts
 * onto the page's controls and finishes by re-marking the selected character tab.
 * BuildInventoryChrome creates the shop band and bag header, stacks them above the bag host in a
 * three-row table, and hooks Load so ApplyInventoryMetrics runs once the page has real sizes. Shop
 * sizing is done in LayoutShopBand, which runs on load and on shop panel resizes, is guarded by
 * the _layingOutShop flag, and calls RefreshShop only when the cell size changes. The bag grid's
 * padding is recomputed on every client-size change so its whole columns of slots stay centered.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Misc;

namespace TorleLix.GUI.FormParts.AccountPages
{
    public partial class AccountCharacter : AccountPageBase
    {
        /// <summary>
        /// Top-level containers get Theme.Base, while the nested layouts are made transparent so
        /// the parent color shows through them. The tab-button loop near the end resets every tab
        /// to Container, so MarkSelectedButton has to run last to restore the highlight on the
        /// current character.
        /// </summary>
        private void ApplyTheme()
        {
            BackColor = Theme.Base;
            ForeColor = Theme.Text;
            // The 1040×780 logical minimum is scaled to device pixels, so at 200% scaling the page
            // cannot shrink below 2080×1560.
            MinimumSize = LogicalToDeviceUnits(new Size(1040, 780));
            _rootLayout.BackColor = Theme.Base;
            _leftColumn.BackColor = Theme.Base;
            _rightColumn.BackColor = Theme.Base;
            _avatarStrip.BackColor = Color.Transparent;
            _portraitBlock.BackColor = Color.Transparent;
            _characterLayout.BackColor = Color.Transparent;
            _detailsLayout.BackColor = Color.Transparent;
            _statAttributes.BackColor = Color.Transparent;
            _statDefense.BackColor = Color.Transparent;
            _groupStrength.BackColor = Color.Transparent;
            _groupDexterity.BackColor = Color.Transparent;
            _groupIntelligence.BackColor = Color.Transparent;
            _groupConstitution.BackColor = Color.Transparent;
            _groupLuck.BackColor = Color.Transparent;
            _groupArmor.BackColor = Color.Transparent;
            _levelLayout.BackColor = Color.Transparent;
            _inventoryLayout.BackColor = Color.Transparent;
            _statusLayout.BackColor = Color.Transparent;
            _bagGrid.BackColor = Color.Transparent;
            _shopPanel.BackColor = Theme.SurfaceAlt;
            // Invalidate forces a repaint, so the frame drawn by PaintStoreBorder picks up the
            // current ShopFrame color.
            foreach (Panel storePanel in new[] { _weaponStorePanel, _charmStorePanel })
            {
                storePanel.BackColor = Theme.Input;
                storePanel.Invalidate();
            }
            foreach (Label storeLabel in new[] { _lblWeaponStore, _lblCharmStore })
            {
                storeLabel.ForeColor = Theme.Text;
                storeLabel.Font = UiBoldFont;
            }
            foreach (ShopBrowseButton browseButton in new[] { _btnBrowseWeapons, _btnBrowseCharms })
            {
                browseButton.BackColor = Theme.SurfaceAlt;
                browseButton.ForeColor = Theme.Text;
                browseButton.Font = UiBoldFont;
            }
            _gbxCharacterImage.BackColor = Theme.Container;
            _gbxInventory.BackColor = Theme.Container;
            _bagHost.BackColor = Theme.Input;
            _lblBagCount.ForeColor = Theme.TextDim;
            _lblName.ForeColor = Theme.Text;
            _lblLevel.ForeColor = Theme.TextDim;
            // The level bar uses a brighter green on dark themes and a deeper green on light
            // themes.
            _levelBar.FillColor = Theme.IsDark ? Color.FromArgb(61, 193, 106) : Color.FromArgb(46, 158, 79);
            _rtbDescription.BackColor = Theme.Input;
            _rtbDescription.ForeColor = Theme.Text;
            // _lblArmorMiscValue is styled here with the dim caption color, not in the value list
            // below.
            foreach (Label caption in new[]
            {
                _lblStrengthCaption, _lblDexterityCaption, _lblIntelligenceCaption, _lblStaminaCaption,
                _lblLuckCaption, _lblDefenseCaption, _lblDodgeCaption, _lblResistanceCaption, _lblLifeCaption,
                _lblMinDamageCaption, _lblAverageDamageCaption, _lblMaxDamageCaption, _lblCritChanceCaption,
                _lblStrengthMiscCaption, _lblDexterityMiscCaption, _lblIntelligenceMiscCaption,
                _lblArmorCaption, _lblArmorMiscCaption, _lblArmorMiscValue
            })
            {
                caption.ForeColor = Theme.TextDim;
            }
            foreach (Label value in new[]
            {
                _lblStrengthValue, _lblDexterityValue, _lblIntelligenceValue, _lblStaminaValue,
                _lblLuckValue, _lblDefenseValue, _lblDodgeValue, _lblResistanceValue, _lblLifeValue,
                _lblMinDamageValue, _lblAverageDamageValue, _lblMaxDamageValue, _lblCritChanceValue,
                _lblStrengthMiscValue, _lblDexterityMiscValue, _lblIntelligenceMiscValue, _lblArmorValue
            })
            {
                value.ForeColor = Theme.Text;
            }
            _lblToiletUsedCaption.ForeColor = Theme.TextDim;
            _lblToiletUsedValue.ForeColor = Theme.Text;
            _lblWitchNeededCaption.ForeColor = Theme.TextDim;
            _lblWitchNeededValue.ForeColor = Theme.Text;
            _bagHeader.BackColor = Theme.SurfaceAlt;
            _lblBagHint.ForeColor = Theme.TextDim;
            _lblBagHint.Font = UiSmallFont;
            _lblBagCount.ForeColor = Theme.TextDim;
            _lblBagCount.Font = UiSmallFont;
            // StyleFlatButton sets AutoSize to false, so the AutoSize settings must come after it
            // for the shops button to grow and shrink with its text.
            StyleFlatButton(_btnShops);
            _btnShops.AutoSize = true;
            _btnShops.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            // StyleFlatButton runs first, and the lines after it override its font, its Input
            // background and its one-pixel border. Reversing the order would bring back the
            // bordered, filled look.
            foreach (Button attributeButton in new[]
            {
                _btnIncreaseStrength, _btnIncreaseDexterity, _btnIncreaseIntelligence,
                _btnIncreaseStamina, _btnIncreaseLuck
            })
            {
                StyleFlatButton(attributeButton);
                attributeButton.Font = UiBoldFont;
                attributeButton.BackColor = Color.Transparent;
                attributeButton.FlatAppearance.BorderSize = 0;
            }
            // Only the base look of the tabs is set here. Their border and selected background
            // come from MarkSelectedButton.
            foreach (Button tabButton in new[]
            {
                _btnPlayer, _btnCompanionWarrior, _btnCompanionMage, _btnCompanionScout
            })
            {
                tabButton.FlatStyle = FlatStyle.Flat;
                tabButton.FlatAppearance.MouseOverBackColor = Theme.SurfaceAlt;
                tabButton.UseVisualStyleBackColor = false;
                tabButton.BackColor = Theme.Container;
                tabButton.Cursor = Cursors.Hand;
            }
            MarkSelectedButton(_currentPlayer);
        }

        /// <summary>
        /// Estimates the pixel height the page content needs. It returns 0 while layout is not
        /// ready: a layout is null, the tab control has no height, or its header height is not
        /// positive. Otherwise it adds the root padding, the first left-column row, the tab header,
        /// the tab page padding, the absolute rows of the details layout and 8 pixels of slack. For
        /// example, 16 + ceil(400.5) + 26 + 6 + 120 + 8 = 577.
        /// </summary>
        private int ContentHeight()
        {
            if (_detailsLayout == null || _leftColumn == null || tabControl1.Height <= 0)
            {
                return 0;
            }
            // The header height is what the tab control spends outside its display area. A
            // 600-pixel-tall control with a 574-pixel display rectangle gives 26.
            int tabHeaderHeight = tabControl1.Height - tabControl1.DisplayRectangle.Height;
            if (tabHeaderHeight <= 0)
            {
                return 0;
            }
            float detailsAbsoluteHeight = 0;
            // Only Absolute rows count. Percent and AutoSize rows of the details layout add
            // nothing to the estimate.
            foreach (RowStyle row in _detailsLayout.RowStyles)
            {
                if (row.SizeType == SizeType.Absolute)
                {
                    detailsAbsoluteHeight += row.Height;
                }
            }
            // Only the first row's Height value is used, whatever its SizeType.
            float columnHeight = _leftColumn.RowStyles.Count > 0 ? _leftColumn.RowStyles[0].Height : 0;
            return _rootLayout.Padding.Vertical
                   + (int)Math.Ceiling(columnHeight)
                   + tabHeaderHeight + tabPage1.Padding.Vertical
                   + (int)Math.Ceiling(detailsAbsoluteHeight)
                   + 8;
        }

        /// <summary>
        /// Splits the width left over after whole slot columns into left and right padding. With a
        /// client width of 500 and a cell of 72, that gives 6 columns using 432 pixels and 34
        /// pixels of padding on each side. An odd remainder of 35 gives 17 on the left and 18 on
        /// the right.
        /// </summary>
        private void CenterBagSlots()
        {
            int clientWidth = _bagGrid.ClientSize.Width;
            int cell = BagSlotCellWidth();
            if (clientWidth <= 0 || cell <= 0)
            {
                _bagGrid.Padding = Padding.Empty;
                return;
            }
            int columns = Math.Max(1, clientWidth / cell);
            // When one cell is wider than the client area, columns is forced to 1, and Math.Min
            // caps used at the client width. With a width of 50 and a cell of 72, both paddings
            // become 0.
            int used = Math.Min(clientWidth, columns * cell);
            int left = (clientWidth - used) / 2;
            Padding desired = new Padding(left, 0, clientWidth - used - left, 0);
            // Assigning only on a real change skips a Padding update that would alter nothing.
            if (_bagGrid.Padding != desired)
            {
                _bagGrid.Padding = desired;
            }
        }

        /// <summary>
        /// Treats the first child's width plus its horizontal margin as the width of every slot. An
        /// empty grid falls back to BagSlotPixels plus a 4-pixel margin on each side, all scaled to
        /// device units.
        /// </summary>
        private int BagSlotCellWidth()
        {
            Control sample = _bagGrid.Controls.Count > 0 ? _bagGrid.Controls[0] : null;
            if (sample == null)
            {
                return LogicalToDeviceUnits(BagSlotPixels) + 2 * LogicalToDeviceUnits(4);
            }
            return sample.Width + sample.Margin.Horizontal;
        }

        private void OnBagGridClientSizeChanged(object sender, EventArgs e)
        {
            CenterBagSlots();
        }

        /// <summary>
        /// Draws border art, rendered at the portrait's current client size, over the portrait at
        /// its origin. When GameArt.Rendered returns null, the portrait is left without a border
        /// for that paint.
        /// </summary>
        private void OnPortraitPaint(object sender, PaintEventArgs e)
        {
            Size clientSize = pb_charImage.ClientSize;
            Image border = GameArt.Rendered("uiscene", PortraitBorderArt, clientSize);
            if (border != null)
            {
                e.Graphics.DrawImage(border, 0, 0);
            }
        }

        /// <summary>
        /// Invalidating the portrait makes its next paint call GameArt.Rendered again. The dispose
        /// check keeps this from running on a page that is being torn down or is already gone.
        /// </summary>
        private void OnPortraitBorderLoaded(object sender, PropertyChangedEventArgs e)
        {
            if (IsDisposed || Disposing)
            {
                return;
            }
            pb_charImage.Invalidate();
        }

        /// <summary>
        /// A primary button gets an accent background, border and text, plus a hover color chosen
        /// through Theme.Pick. Any other button gets the Input background, a Border outline and a
        /// SurfaceAlt hover color. AutoSize is forced off, so callers that want auto-sizing must
        /// turn it back on afterwards.
        /// </summary>
        private static void StyleFlatButton(Button button, bool primary = false)
        {
            button.FlatStyle = FlatStyle.Flat;
            button.FlatAppearance.BorderSize = 1;
            button.FlatAppearance.BorderColor = primary ? Theme.Accent : Theme.Border;
            button.FlatAppearance.MouseOverBackColor = primary ? Theme.Pick(Color.FromArgb(46, 95, 142), Color.FromArgb(214, 228, 242)) : Theme.SurfaceAlt;
            button.FlatAppearance.MouseDownBackColor = primary ? Theme.Accent : Theme.Border;
            button.UseVisualStyleBackColor = false;
            button.BackColor = primary ? Theme.Accent : Theme.Input;
            button.ForeColor = primary ? Theme.AccentText : Theme.Text;
            button.Font = UiFont;
            button.AutoSize = false;
            button.TextAlign = ContentAlignment.MiddleCenter;
            button.Cursor = Cursors.Hand;
        }

        /// <summary>
        /// Compares owners by reference with the given character. The player tab's owner is
        /// _accountCharacter, and each companion tab's owner is its Tag if that is a Companion. A
        /// tab with a null owner is never marked, even when character is null. The marked tab gets
        /// a 2-pixel accent border and the SurfaceAlt background; the others get no border and
        /// Container.
        /// </summary>
        private void MarkSelectedButton(IEquippable character)
        {
            foreach (ValueTuple<Button, IEquippable> entry in new[]
            {
                ValueTuple.Create(_btnPlayer, (IEquippable)_accountCharacter),
                ValueTuple.Create(_btnCompanionWarrior, (IEquippable)(_btnCompanionWarrior.Tag as Companion)),
                ValueTuple.Create(_btnCompanionMage, (IEquippable)(_btnCompanionMage.Tag as Companion)),
                ValueTuple.Create(_btnCompanionScout, (IEquippable)(_btnCompanionScout.Tag as Companion))
            })
            {
                Button button = entry.Item1;
                IEquippable owner = entry.Item2;
                bool selected = owner != null && ReferenceEquals(owner, character);
                button.FlatAppearance.BorderSize = selected ? 2 : 0;
                button.FlatAppearance.BorderColor = selected ? Theme.Accent : Theme.Border;
                button.BackColor = selected ? Theme.SurfaceAlt : Theme.Container;
            }
        }

        /// <summary>
        /// Builds equal padding on all four sides in device units, so Pad(4) becomes 8 pixels on
        /// each side at 200% scaling.
        /// </summary>
        private Padding Pad(int all)
        {
            return new Padding(LogicalToDeviceUnits(all));
        }

        /// <summary>
        /// The shop panel and bag header must exist before they are placed. Row 0 starts at height
        /// 0, so the shop band stays collapsed until LayoutShopBand gives it a height. Row 1 is the
        /// fixed bag header, and row 2 gives the rest of the space to the bag host.
        /// </summary>
        private void BuildInventoryChrome()
        {
            BuildShopPanel();
            BuildBagHeader();

            _inventoryLayout.SuspendLayout();
            _inventoryLayout.Controls.Clear();
            _inventoryLayout.ColumnCount = 1;
            _inventoryLayout.ColumnStyles.Clear();
            _inventoryLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            _inventoryLayout.RowCount = 3;
            _inventoryLayout.RowStyles.Clear();
            _inventoryLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
            _inventoryLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, LogicalToDeviceUnits(BagHeaderPixels)));
            _inventoryLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            _inventoryLayout.Controls.Add(_shopPanel, 0, 0);
            _inventoryLayout.Controls.Add(_bagHeader, 0, 1);
            _inventoryLayout.Controls.Add(_bagHost, 0, 2);
            _inventoryLayout.ResumeLayout(true);

            // The metrics are applied again on Load, when the page has real client sizes.
            Load += OnPageLoaded;
        }

        /// <summary>
        /// The three-row check makes this a no-op until BuildInventoryChrome has set up the rows.
        /// After that, it rescales the header row and re-runs the shop layout.
        /// </summary>
        private void ApplyInventoryMetrics()
        {
            if (_inventoryLayout == null || _inventoryLayout.RowStyles.Count < 3)
            {
                return;
            }
            _inventoryLayout.RowStyles[1].Height = LogicalToDeviceUnits(BagHeaderPixels);
            LayoutShopBand();
        }

        private void OnPageLoaded(object sender, EventArgs e)
        {
            ApplyInventoryMetrics();
        }

        /// <summary>
        /// The header is one row of four columns: the shops button, the hint, the bag count and the
        /// status chips. Only the hint column takes the remaining percent width, and its
        /// AutoEllipsis trims long text. _btnShops, _lblBagCount and _statusChips are existing
        /// controls moved into this table, while _lblBagHint is created here.
        /// </summary>
        private void BuildBagHeader()
        {
            _bagHeader = new TableLayoutPanel();
            _bagHeader.Name = "_bagHeader";
            _bagHeader.BackColor = Color.Transparent;
            _bagHeader.ColumnCount = 4;
            _bagHeader.RowCount = 1;
            _bagHeader.Dock = DockStyle.Fill;
            _bagHeader.Margin = Padding.Empty;
            _bagHeader.Padding = new Padding(LogicalToDeviceUnits(6), 0, LogicalToDeviceUnits(2), 0);
            _bagHeader.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            _bagHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            _bagHeader.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            _bagHeader.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
            _bagHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            // The button is marked with false, the same closed state as the shop panel, which
            // BuildShopPanel creates hidden.
            MarkShopButton(false);
            _btnShops.Anchor = AnchorStyles.None;
            _btnShops.Margin = new Padding(0, 0, LogicalToDeviceUnits(8), 0);
            _bagHeader.Controls.Add(_btnShops, 0, 0);

            _lblBagHint = new Label();
            _lblBagHint.Name = "_lblBagHint";
            _lblBagHint.AutoEllipsis = true;
            _lblBagHint.AutoSize = false;
            _lblBagHint.Dock = DockStyle.Fill;
            _lblBagHint.Margin = Padding.Empty;
            // Uses the localized page text when one exists, otherwise the English default.
            _lblBagHint.Text = PageText("_lblBagHint.Text", "Right-click an item for actions");
            _lblBagHint.TextAlign = ContentAlignment.MiddleLeft;
            _bagHeader.Controls.Add(_lblBagHint, 1, 0);

            _lblBagCount.AutoSize = true;
            _lblBagCount.Anchor = AnchorStyles.None;
            _lblBagCount.Dock = DockStyle.None;
            _lblBagCount.Margin = new Padding(LogicalToDeviceUnits(8), 0, LogicalToDeviceUnits(6), 0);
            _bagHeader.Controls.Add(_lblBagCount, 2, 0);

            _statusChips.AutoSize = true;
            _statusChips.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _statusChips.Dock = DockStyle.None;
            _statusChips.Margin = Padding.Empty;
            _bagHeader.Controls.Add(_statusChips, 3, 0);
        }

        /// <summary>
        /// Two 50% columns hold the weapon store and the charm store. The panel starts hidden, so
        /// LayoutShopBand returns early and row 0 stays at 0 until the shop is opened.
        /// </summary>
        private void BuildShopPanel()
        {
            _shopPanel = new TableLayoutPanel();
            _shopPanel.Name = "_shopPanel";
            _shopPanel.BackColor = Color.Transparent;
            _shopPanel.ColumnCount = 2;
            _shopPanel.RowCount = 1;
            _shopPanel.Dock = DockStyle.Fill;
            _shopPanel.Margin = Padding.Empty;
            _shopPanel.Padding = Pad(4);
            _shopPanel.Visible = false;
            _shopPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            _shopPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            _shopPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            _weaponStorePanel = BuildStore(true);
            _charmStorePanel = BuildStore(false);
            _shopPanel.Controls.Add(_weaponStorePanel, 0, 0);
            _shopPanel.Controls.Add(_charmStorePanel, 1, 0);
            // Any client-size change of the band re-runs LayoutShopBand.
            _shopPanel.ClientSizeChanged += OnShopPanelSizeChanged;
        }

        private void OnShopPanelSizeChanged(object sender, EventArgs e)
        {
            LayoutShopBand();
        }

        /// <summary>
        /// Builds one store: a bordered panel holding a grid fixed at the top left, with 3 columns
        /// and 4 rows that stay at 0 size until LayoutShopBand sizes them. Row 0 holds the caption
        /// across all columns, rows 1 and 2 hold six slots, and row 3 holds the browse button. The
        /// flag chooses the names and the fields that receive the new controls.
        /// </summary>
        private Panel BuildStore(bool weapon)
        {
            // Recover the localized caption text authored in the .resx strings.
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(AccountCharacter));
            Panel panel = new Panel();
            panel.Name = weapon ? "_weaponStorePanel" : "_charmStorePanel";
            panel.BackColor = Color.Transparent;
            panel.Dock = DockStyle.Fill;
            panel.Margin = weapon ? Padding.Empty : new Padding(LogicalToDeviceUnits(6), 0, 0, 0);
            panel.Padding = Pad(4);
            panel.Paint += PaintStoreBorder;

            TableLayoutPanel grid = new TableLayoutPanel();
            grid.Name = weapon ? "_weaponStoreGrid" : "_charmStoreGrid";
            grid.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            grid.BackColor = Color.Transparent;
            grid.ColumnCount = 3;
            grid.RowCount = 4;
            grid.Dock = DockStyle.None;
            grid.Margin = Padding.Empty;
            grid.Padding = Padding.Empty;
            for (int c = 0; c < 3; c++)
            {
                grid.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 0F));
            }
            for (int r = 0; r < 4; r++)
            {
                grid.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
            }

            Label label = new Label();
            label.Name = weapon ? "_lblWeaponStore" : "_lblCharmStore";
            label.AutoEllipsis = true;
            label.AutoSize = false;
            label.Dock = DockStyle.Fill;
            label.Margin = Padding.Empty;
            // ResourceManager.GetString returns null for a missing key, so the English captions
            // act as fallbacks.
            label.Text = resources.GetString(weapon ? "_lblWeaponStore.Text" : "_lblCharmStore.Text")
                         ?? (weapon ? "Weapon shop" : "Magic shop");
            label.TextAlign = ContentAlignment.MiddleLeft;
            grid.Controls.Add(label, 0, 0);
            grid.SetColumnSpan(label, 3);

            PictureBox[] slots = new PictureBox[6];
            // Slot i goes to column i % 3 and row 1 + i / 3, so slot 4 lands in column 1, row 2.
            // Each slot starts disabled and accepts drops.
            for (int i = 0; i < 6; i++)
            {
                InventorySlot slot = new InventorySlot();
                slot.Name = (weapon ? "pb_weaponstore_s" : "pb_charmstore_s") + (i + 1);
                slot.Cursor = Cursors.Hand;
                slot.Dock = DockStyle.Fill;
                slot.Enabled = false;
                slot.SizeMode = PictureBoxSizeMode.Zoom;
                slot.TabStop = false;
                slot.MouseDown += OnShopMouseDown;
                slot.MouseMove += OnShopMouseMove;
                slot.MouseUp += OnShopMouseUp;
                slot.AllowDrop = true;
                slot.DragEnter += OnShopSlotDragEnter;
                slot.DragDrop += OnShopSlotDragDrop;
                grid.Controls.Add(slot, i % 3, 1 + i / 3);
                slots[i] = slot;
            }

            ShopBrowseButton browse = new ShopBrowseButton();
            browse.Name = weapon ? "_btnBrowseWeapons" : "_btnBrowseCharms";
            browse.Dock = DockStyle.Fill;
            browse.Margin = new Padding(0, 2, 0, 0);
            browse.Text = resources.GetString(weapon ? "_btnBrowseWeapons.Text" : "_btnBrowseCharms.Text")
                          ?? "New goods (1 {0})";
            if (weapon) { browse.Click += OnBrowseWeaponsClick; }
            else { browse.Click += OnBrowseCharmsClick; }
            browse.ShowIcon(ShopRerollIcon);
            grid.Controls.Add(browse, 0, 3);
            grid.SetColumnSpan(browse, 3);

            panel.Controls.Add(grid);
            if (weapon)
            {
                _weaponStoreGrid = grid;
                _lblWeaponStore = label;
                _btnBrowseWeapons = browse;
                _weaponStoreSlots = slots;
            }
            else
            {
                _charmStoreGrid = grid;
                _lblCharmStore = label;
                _btnBrowseCharms = browse;
                _charmStoreSlots = slots;
            }
            return panel;
        }

        /// <summary>
        /// Static, so it can serve as the Paint handler of both store panels. It draws a solid
        /// one-pixel frame around the client rectangle of whatever control raised the event.
        /// </summary>
        private static void PaintStoreBorder(object sender, PaintEventArgs e)
        {
            Control control = sender as Control;
            if (control == null)
            {
                return;
            }
            ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle,
                ShopFrame, ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Evaluated on each access, so every repaint uses the current theme's choice between a
        /// fixed gray and SystemColors.ControlDark.
        /// </summary>
        private static Color ShopFrame
        {
            get { return TorleLix.GUI.Misc.Theme.Pick(Color.FromArgb(61, 61, 61), SystemColors.ControlDark); }
        }

        /// <summary>
        /// Returns early while any part is missing, while a layout pass is already running, or
        /// while the shop is hidden. Resizing the grids and padding can raise ClientSizeChanged and
        /// call back into this method, which the _layingOutShop flag blocks. The square cell size
        /// comes from fitting six cells across both stores.
        /// </summary>
        private void LayoutShopBand()
        {
            if (_shopPanel == null || _weaponStoreGrid == null || _charmStoreGrid == null
                || _inventoryLayout == null || _layingOutShop || !_shopPanel.Visible)
            {
                return;
            }
            int available = _inventoryLayout.ClientSize.Width;
            if (available <= 0)
            {
                return;
            }
            int gap = LogicalToDeviceUnits(4);
            int storeGap = LogicalToDeviceUnits(6);
            int margin = LogicalToDeviceUnits(2);
            // Each row height is the font height plus fixed scaled slack: 8 for the caption and 14
            // for the browse button.
            int labelHeight = _lblWeaponStore.Font.Height + LogicalToDeviceUnits(8);
            int refreshHeight = _btnBrowseWeapons.Font.Height + LogicalToDeviceUnits(14);
            // At 100% scaling, with gaps of 4 and 6: a width of 700 gives (700-22)/6 = 113, capped
            // to 92; a width of 300 gives 46; and a width of 120 gives 16, raised to the 24
            // minimum.
            int maxSlot = (available - 4 * gap - storeGap) / 6;
            int cell = Math.Max(LogicalToDeviceUnits(24), Math.Min(maxSlot, LogicalToDeviceUnits(92)));
            Size clientSize = new Size(
                3 * cell,
                labelHeight + 2 * cell + refreshHeight);

            // The flag is cleared in finally, so an exception cannot leave this layout blocked for
            // good.
            _layingOutShop = true;
            try
            {
                _shopPanel.Padding = new Padding(gap);
                _weaponStorePanel.Padding = new Padding(gap);
                _charmStorePanel.Padding = new Padding(gap);
                _charmStorePanel.Margin = new Padding(storeGap, 0, 0, 0);

                // Center both fixed-size grids within their columns.
                int columnWidth = (available - 2 * gap - storeGap) / 2 - 2 * gap;
                int left = gap + Math.Max(0, (columnWidth - clientSize.Width) / 2);
                foreach (TableLayoutPanel grid in new[] { _weaponStoreGrid, _charmStoreGrid })
                {
                    grid.ColumnStyles[0].Width = cell;
                    grid.ColumnStyles[1].Width = cell;
                    grid.ColumnStyles[2].Width = cell;
                    grid.RowStyles[0].Height = labelHeight;
                    grid.RowStyles[1].Height = cell;
                    grid.RowStyles[2].Height = cell;
                    grid.RowStyles[3].Height = refreshHeight;
                    grid.Size = clientSize;
                    grid.Location = new Point(left, gap);
                }
                foreach (PictureBox slot in _weaponStoreSlots.Concat(_charmStoreSlots))
                {
                    slot.Margin = new Padding(margin);
                }
                // The band height covers four gaps, from the shop panel's and a store panel's top
                // and bottom padding, plus the caption, two rows of slots and the browse row.
                _inventoryLayout.RowStyles[0].Height = 4 * gap + labelHeight + 2 * cell + refreshHeight;

                // The stock is redrawn only when the cell size actually changes.
                if (_shopCell != new Size(cell, cell))
                {
                    _shopCell = new Size(cell, cell);
                    RefreshShop();
                }
            }
            finally
            {
                _layingOutShop = false;
            }
        }

        /// <summary>
        /// The click does nothing unless an account is logged in and both of its stores are loaded.
        /// Otherwise it passes SetShopOpen the opposite of the panel's current visibility.
        /// </summary>
        private void OnShopsClick(object sender, EventArgs e)
        {
            Account account;
            if (!TryGetLoggedInAccount(out account) || account.WeaponStore == null || account.CharmStore == null)
            {
                return;
            }
            SetShopOpen(!_shopPanel.Visible);
        }
    }
}
