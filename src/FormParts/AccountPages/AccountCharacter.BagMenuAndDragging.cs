/*
 * Wires the character page's skill-upgrade buttons, inventory status chips, bag and equipment
 * context menus, and mouse drag-and-drop between bag, equipment slots, shop offers and the
 * portrait. Each button and chip has an ImageSlot bound to its image property, and the page
 * redraws by feeding the slot new art. The right-click menus run in two steps. Their Opening
 * handlers record the clicked box, bag position or equipment slot in fields, and the Click
 * handlers later read those fields. Drags also run in two steps: mouse down records a candidate
 * box and start point, and mouse move starts DoDragDrop once the pointer passes the system drag
 * threshold. Drop handlers then recheck the same conditions before awaiting the guarded background
 * action.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Misc;
namespace TorleLix.GUI.FormParts.AccountPages;

public partial class AccountCharacter : AccountPageBase
{
    /// <summary>
    /// Runs once per button in SkillButtons. Each button gets two ImageSlots, one bound to
    /// BackgroundImage for the frame and one to Image for the plus icon, and the tuple is stored in
    /// _skillVisuals so UpdateSkillButtons can swap the art later without rebinding.
    /// </summary>
    private void WireSkillButtons()
    {
        foreach (var (btn, skill) in SkillButtons)
        {
            btn.Text = string.Empty;
            btn.FlatStyle = FlatStyle.Flat;
            btn.FlatAppearance.BorderSize = 0;
            btn.BackgroundImageLayout = ImageLayout.Stretch;
            btn.ImageAlign = ContentAlignment.MiddleCenter;
            btn.UseVisualStyleBackColor = false;
            var frame = new ImageSlot();
            var plus = new ImageSlot();
            btn.AddCustomBinding("BackgroundImage", frame, nameof(ImageSlot.Image));
            btn.AddCustomBinding(nameof(Button.Image), plus, nameof(ImageSlot.Image));
            _skillVisuals.Add((btn, skill, frame, plus));
        }

        UpdateSkillButtons();
    }

    /// <summary>
    /// A skill button is enabled only when an account is loaded, the attribute price is above zero
    /// and EffectiveGold covers it. For example, price 100 with 99 gold gives the inactive frame
    /// and icon and a disabled button. With no account the price falls back to 0, so every button
    /// is disabled.
    /// </summary>
    private void UpdateSkillButtons()
    {
        TryGetAccount(out Account? acc);

        // Sizes are given in logical units and scaled to the control's DPI, so the art stays the
        // same visual size on high-DPI displays.
        var scaled = LogicalToDeviceUnits(new System.Drawing.Size(22, 22));
        var plusScaled = LogicalToDeviceUnits(new System.Drawing.Size(14, 14));
        foreach (var (btn, skill, frameSlot, plusSlot) in _skillVisuals)
        {
            double price = acc?.AttributePrices[skill] ?? 0;
            bool enabled = acc is not null && price > 0 && acc.EffectiveGold >= price;

            var frame = GameArt.Fitted("uiscene", enabled ? "btn_154x154_normal" : "btn_154x154_inaktiv", scaled);
            frameSlot.Show(frame.Path, frame.Compose);
            var plus = GameArt.Fitted("icons", enabled ? "sf_icon-plus_big" : "sf_icon-plus_inactive_big", plusScaled);
            plusSlot.Show(plus.Path, plus.Compose);
            btn.Enabled = enabled;
        }
    }

    /// <summary>
    /// The chip slots are created here, and UpdateInventoryStatusChips does nothing until they
    /// exist. Calls made before this wiring are therefore harmless.
    /// </summary>
    private void WireInventoryStatusChips()
    {
        _toiletChipSlot = new ImageSlot();
        _witchChipSlot = new ImageSlot();

        _toiletStatusChip.AddCustomBinding(nameof(PictureBox.Image), _toiletChipSlot, nameof(ImageSlot.Image));
        _witchStatusChip.AddCustomBinding(nameof(PictureBox.Image), _witchChipSlot, nameof(ImageSlot.Image));
        UpdateInventoryStatusChips();
    }

    /// <summary>
    /// Any status text change reruns the full inventory refresh, which also refreshes the chips.
    /// </summary>
    private void OnStatusTextChanged(object? sender, EventArgs e)
    {
        UpdateInventoryActions();
    }

    /// <summary>
    /// Each chip is shown in colour when its action is available and in grayscale when it is not. A
    /// tooltip is set only when its text is non-empty, so an empty line leaves the chip's existing
    /// tooltip as it was.
    /// </summary>
    private void UpdateInventoryStatusChips()
    {
        if (_toiletChipSlot is null || _witchChipSlot is null)
            return;

        TryGetAccount(out Account? acc);

        bool toilet = acc is not null && acc.Toilet.HasSacrificesLeft;
        bool witch = acc is not null && Witch.IsWitchAvailable(acc.Level);
        ShowStatusIcon(_toiletChipSlot, "toilet_icon", toilet);
        ShowStatusIcon(_witchChipSlot, "witch_icon", witch);

        string toiletLine = ToiletStatusText(acc);
        string witchLine = WitchStatusText();

        if (!String.IsNullOrEmpty(toiletLine))
            setControlToolTip("inventory-toilet-status", _toiletStatusChip, toiletLine, "", ToolTipIcon.Info);
        if (!String.IsNullOrEmpty(witchLine))
            setControlToolTip("inventory-witch-status", _witchStatusChip, witchLine, "", ToolTipIcon.Info);
    }

    /// <summary>
    /// Returns an empty string with no account, which makes the caller skip the toilet tooltip.
    /// </summary>
    private static string ToiletStatusText(Account? acc)
    {
        if (acc is null)
            return String.Empty;

        return acc.Toilet.HasSacrificesLeft
            ? PageText("_toiletStatusAvailable.Text", "Toilet available today")
            : PageText("_toiletStatusUsed.Text", "Toilet already used today");
    }

    /// <summary>
    /// Empty when there is no active character or its server has no witch. Otherwise the
    /// requirement comes from the character's level and whether the witch dance is active.
    /// </summary>
    private string WitchStatusText()
    {
        var witch = ActiveCharacter?.Server.Witch;
        if (witch is null) return String.Empty;

        string requirement = FormatWitchRequirement(witch.Requirement(ActiveCharacter!.Level, WitchDanceActive));

        return String.Format(
            PageText("_witchStatus.Text", "Witch needs today: {0}"),
            requirement);
    }

    /// <summary>
    /// Looks the key up in this page's resources and falls back to the English text when the key is
    /// missing. A new resource manager is created on every call.
    /// </summary>
    private static string PageText(string key, string fallback)
    {
        var rm = new System.ComponentModel.ComponentResourceManager(typeof(AccountCharacter));
        return rm.GetString(key) ?? fallback;
    }

    /// <summary>
    /// The icon is always fitted to 22x22 logical pixels, unscaled. For a disabled icon the
    /// composed image is replaced by a grayscale copy and the colour original is disposed, so the
    /// slot only keeps the image it returns. A null composition is passed through unchanged.
    /// </summary>
    private static void ShowStatusIcon(ImageSlot slot, string name, bool enabled)
    {
        var art = GameArt.Fitted("icons", name, new System.Drawing.Size(22, 22));
        slot.Show(art.Path, source =>
        {
            Image? composed = art.Compose(source);
            if (composed is null || enabled)
                return composed;

            Image gray = ToGrayscale(composed);
            composed.Dispose();
            return gray;
        });
    }

    /// <summary>
    /// The matrix writes the same weighted sum of red, green and blue into all three colour
    /// channels and leaves alpha alone. For example, a pure red pixel (255,0,0) becomes about
    /// (76,76,76) and keeps its transparency. The caller owns the returned bitmap.
    /// </summary>
    private static Image ToGrayscale(Image source)
    {
        var gray = new System.Drawing.Bitmap(source.Width, source.Height);
        using (var g = System.Drawing.Graphics.FromImage(gray))
        using (var attrs = new System.Drawing.Imaging.ImageAttributes())
        {
            attrs.SetColorMatrix(new System.Drawing.Imaging.ColorMatrix(new[]
            {
                new[] { 0.299f, 0.299f, 0.299f, 0f, 0f },
                new[] { 0.587f, 0.587f, 0.587f, 0f, 0f },
                new[] { 0.114f, 0.114f, 0.114f, 0f, 0f },
                new[] { 0f, 0f, 0f, 1f, 0f },
                new[] { 0f, 0f, 0f, 0f, 1f },
            }));

            g.DrawImage(source,
                new System.Drawing.Rectangle(0, 0, gray.Width, gray.Height),
                0,
                0,
                source.Width,
                source.Height,
                System.Drawing.GraphicsUnit.Pixel,
                attrs);
        }

        return gray;
    }

    /// <summary>
    /// Returns early if the shops button is not yet created or already disposed. The shops count as
    /// loaded only when both the weapon store and the charm store are present. If either is
    /// missing, the shop panel is closed as well as the button being disabled.
    /// </summary>
    private void UpdateInventoryActions()
    {
        if (_btnShops is null || _btnShops.IsDisposed)
            return;

        bool hasAccount = TryGetLoggedInAccount(out Account? acc) && acc is not null;
        bool shopsLoaded = hasAccount && acc!.WeaponStore is not null && acc.CharmStore is not null;

        _btnShops.Enabled = shopsLoaded;
        _btnShops.ForeColor = shopsLoaded ? Theme.Text : Theme.TextDim;
        UpdateShopButtons();
        if (!shopsLoaded) SetShopOpen(false);
        UpdateInventoryStatusChips();
    }

    /// <summary>
    /// Each menu text comes from resources with an English fallback. The separator splits the basic
    /// item actions from the blacksmith, toilet and witch disposal actions.
    /// </summary>
    private void WireBagMenu()
    {
        var rm = new System.ComponentModel.ComponentResourceManager(typeof(AccountCharacter));

        _bagEquipMenuItem = new ToolStripMenuItem(rm.GetString("_bagEquipMenuItem.Text") ?? "Equip");
        _bagSellMenuItem = new ToolStripMenuItem(rm.GetString("_bagSellMenuItem.Text") ?? "Sell");
        _bagUseMenuItem = new ToolStripMenuItem(rm.GetString("_bagUseMenuItem.Text") ?? "Use");
        _bagDismantleMenuItem = new ToolStripMenuItem(rm.GetString("_bagDismantleMenuItem.Text") ?? "Dismantle at the blacksmith");
        _bagToiletMenuItem = new ToolStripMenuItem(rm.GetString("_bagToiletMenuItem.Text") ?? "Throw into the toilet");
        _bagWitchMenuItem = new ToolStripMenuItem(rm.GetString("_bagWitchMenuItem.Text") ?? "Throw into the cauldron");

        _bagEquipMenuItem.Click += OnBagEquipMenuItemClick;
        _bagSellMenuItem.Click += OnBagSellMenuItemClick;
        _bagUseMenuItem.Click += OnBagUseMenuItemClick;
        _bagDismantleMenuItem.Click += OnBagDismantleMenuItemClick;
        _bagToiletMenuItem.Click += OnBagToiletMenuItemClick;
        _bagWitchMenuItem.Click += OnBagWitchMenuItemClick;

        _bagMenu = new ContextMenuStrip();
        _bagMenu.Items.AddRange(new ToolStripItem[]
        {
            _bagEquipMenuItem,
            _bagSellMenuItem,
            _bagUseMenuItem,
            new ToolStripSeparator(),
            _bagDismantleMenuItem,
            _bagToiletMenuItem,
            _bagWitchMenuItem,
        });
        _bagMenu.Opening += OnBagMenuOpening;
    }

    /// <summary>
    /// Cancels the menu unless it was opened on a PictureBox whose Tag is a bag entry holding an
    /// item. The Tag's integer is one-based, so Tag value 3 becomes BagPosition(2). The box,
    /// position and item are stored because the Click handlers run after this method and read them
    /// from the fields.
    /// </summary>
    private void OnBagMenuOpening(object? sender, System.ComponentModel.CancelEventArgs e)
    {
        if (_bagMenu?.SourceControl is not PictureBox box ||
            box.Tag is not KeyValuePair<Item, int> tag ||
            tag.Key is null)
        {
            e.Cancel = true;
            return;
        }

        _bagMenuBox = box;
        _bagMenuPosition = new BagPosition(tag.Value - 1);
        _bagMenuItem = tag.Key;
        // The toilet and witch items depend only on account state, not on the clicked item. Use
        // depends only on the item and not on whether the bag is loaded.
        bool bagLoaded = TryGetAccount(out var acc);

        if (_bagEquipMenuItem is not null)
            _bagEquipMenuItem.Enabled = bagLoaded && tag.Key.CanEqip && ItemEvaluator.CanEquipItem(_currentPlayer, tag.Key);
        if (_bagSellMenuItem is not null)
            _bagSellMenuItem.Enabled = bagLoaded;
        if (_bagUseMenuItem is not null)
            _bagUseMenuItem.Enabled = CanUseFromBag(tag.Key);
        if (_bagDismantleMenuItem is not null)
            _bagDismantleMenuItem.Enabled = bagLoaded && tag.Key.CanEqip;
        if (_bagToiletMenuItem is not null)
            _bagToiletMenuItem.Enabled = acc is not null && acc.Toilet.HasSacrificesLeft;
        if (_bagWitchMenuItem is not null)
            _bagWitchMenuItem.Enabled = acc is not null && Witch.IsWitchAvailable(acc.Level);
    }

    /// <summary>
    /// Each bag menu handler acts on the position and box captured when the menu opened, and does
    /// nothing if they were never set.
    /// </summary>
    private async void OnBagEquipMenuItemClick(object? sender, EventArgs e)
    {
        if (_bagMenuPosition is BagPosition position && _bagMenuBox is PictureBox box)
            await EquipFromBagAsync(position, box);
    }

    private async void OnBagSellMenuItemClick(object? sender, EventArgs e)
    {
        if (_bagMenuPosition is BagPosition position && _bagMenuBox is PictureBox box)
            await SellBagItemAsync(position, box);
    }

    private async void OnBagUseMenuItemClick(object? sender, EventArgs e)
    {
        if (_bagMenuPosition is BagPosition position && _bagMenuBox is PictureBox box)
            await UseFromBagAsync(position, box);
    }

    private async void OnBagDismantleMenuItemClick(object? sender, EventArgs e)
    {
        if (_bagMenuPosition is BagPosition position && _bagMenuBox is PictureBox box)
            await DismantleBagItemAsync(position, box);
    }

    private async void OnBagToiletMenuItemClick(object? sender, EventArgs e)
    {
        if (_bagMenuPosition is BagPosition position && _bagMenuBox is PictureBox box)
            await ToiletBagItemAsync(position, box);
    }

    private async void OnBagWitchMenuItemClick(object? sender, EventArgs e)
    {
        if (_bagMenuPosition is BagPosition position && _bagMenuBox is PictureBox box)
            await DropForWitchAsync(position, box);
    }

    /// <summary>
    /// Does nothing unless an account is available for actions and the slot holds an item. After
    /// the await the page may have been closed, so the disposed check must come before touching any
    /// controls.
    /// </summary>
    private async Task SellBagItemAsync(BagPosition position, Control gate)
    {
        if (!TryGetAccountForAction(out Account? acc) || acc!.Bag[position] is null)
            return;

        await RunGuardedBackgroundAsync(gate, () => acc.Bag.Sell(new[] { position }));
        if (IsDisposed || Disposing) return;
        FinishInventoryAction(); RefreshInventory(acc);
    }

    /// <summary>
    /// Unlike SellBagItemAsync, the caller supplies the account, so no availability check is made
    /// here, only the empty-slot check.
    /// </summary>
    private async Task SellBagItemForMoneyAsync(Account acc, BagPosition position, Control gate)
    {
        if (acc.Bag[position] is null)
            return;

        await RunGuardedBackgroundAsync(gate, () => acc.Bag.SellForMoney(position));
        if (IsDisposed || Disposing) return;
        FinishInventoryAction(); RefreshInventory(acc);
    }

    /// <summary>
    /// Every equipment box shares one context menu and one set of mouse and drag handlers. The
    /// character portrait accepts drops too, but only usable items, through its own handlers.
    /// </summary>
    private void WireEquipmentInteractions()
    {
        var rm = new System.ComponentModel.ComponentResourceManager(typeof(AccountCharacter));
        _enchantMenuItem = new ToolStripMenuItem(rm.GetString("_enchantMenuItem.Text") ?? "Enchant");
        _enchantMenuItem.Click += OnEnchantMenuItemClick;

        _unequipMenuItem = new ToolStripMenuItem(rmRes.GetString("_unequipMenuItem.Text") ?? "Unequip");
        _unequipMenuItem.Click += OnUnequipMenuItemClick;

        _equipmentMenu = new ContextMenuStrip();
        _equipmentMenu.Items.Add(_enchantMenuItem);
        _equipmentMenu.Items.Add(_unequipMenuItem);
        _equipmentMenu.Opening += OnEquipmentMenuOpening;

        foreach (var (box, _) in EquipmentBoxes)
        {
            box.ContextMenuStrip = _equipmentMenu;
            box.MouseDown += OnEquipmentMouseDown;
            box.MouseMove += OnEquipmentMouseMove;
            box.MouseUp += OnEquipmentMouseUp;
            box.AllowDrop = true;
            box.DragEnter += OnEquipmentDragEnter;
            box.DragDrop += OnEquipmentDragDrop;
            box.Cursor = Cursors.Hand;
        }

        pb_charImage.AllowDrop = true;
        pb_charImage.DragEnter += OnPortraitDragEnter;
        pb_charImage.DragDrop += OnPortraitDragDrop;
    }

    private void OnEquipmentMenuOpening(object? sender, System.ComponentModel.CancelEventArgs e)
    {
        // The menu acts on the slot it was opened on; an empty slot or the mannequin view shows none.
        _menuSlot = _equipmentMenu?.SourceControl is PictureBox { Tag: Item } box && !_showMannequinEquipment ? EquipmentSlotOf(box) : null;
        e.Cancel = _menuSlot is null;
    }

    /// <summary>
    /// _currentPlayer is copied into a local before the await. The background lambda therefore
    /// enchants the character selected at click time, whether that is a companion or the account's
    /// own character.
    /// </summary>
    private async void OnEnchantMenuItemClick(object? sender, EventArgs e)
    {
        if (_menuSlot is not ItemEquipPos slot || _currentPlayer.Equipment[slot] is not Item item || !TryGetAccountForAction(out Account? acc))
            return;

        var character = _currentPlayer;
        await RunGuardedBackgroundAsync(_equipmentMenu?.SourceControl ?? this, () =>
        {
            if (character is Companion companion)
                acc!.Server.Witch.EnchantCompanion(companion, item.Position);
            else
                acc!.Server.Witch.Enchant(acc, item.Position);
        });
        if (IsDisposed || Disposing) return;
        RefreshEquipment();
    }

    private async void OnUnequipMenuItemClick(object? sender, EventArgs e)
    {
        if (_menuSlot is not ItemEquipPos slot)
            return;

        await UnequipSlotAsync(slot, null, _equipmentMenu?.SourceControl ?? this);
    }

    /// <summary>
    /// Records a drag candidate only for a left press on a filled equipment box outside the
    /// mannequin view. Any other press clears it, so a stale candidate cannot start a drag.
    /// </summary>
    private void OnEquipmentMouseDown(object? sender, MouseEventArgs e)
    {
        if (!_showMannequinEquipment &&
            e.Button == MouseButtons.Left &&
            sender is PictureBox { Tag: Item } box &&
            EquipmentSlotOf(box) is not null)
        {
            _dragBox = box;
            _dragStart = e.Location;
        }
        else
        {
            _dragBox = null;
        }
    }

    private void OnEquipmentMouseMove(object? sender, MouseEventArgs e)
    {
        if (_dragBox is null ||
            sender != _dragBox ||
            e.Button != MouseButtons.Left ||
            _dragBox.Tag is not Item item ||
            EquipmentSlotOf(_dragBox) is not ItemEquipPos slot)
            return;

        // The drag starts once the pointer moves at least the system drag size on either axis. For
        // example, with a 4x4 drag size, moving 3 px across and 2 px down does not start it, but 4
        // px across does.
        var dragSize = SystemInformation.DragSize;
        if (Math.Abs(e.X - _dragStart.X) < dragSize.Width && Math.Abs(e.Y - _dragStart.Y) < dragSize.Height)
            return;

        // The candidate is cleared before DoDragDrop so that mouse moves after this drag cannot
        // start another one without a new mouse down.
        var box = _dragBox;
        _dragBox = null;
        box.DoDragDrop(new EquipmentDrag(slot, item), DragDropEffects.Move);
    }

    private void OnEquipmentMouseUp(object? sender, MouseEventArgs e)
    {
        _dragBox = null;
    }

    /// <summary>
    /// Only a bag box whose Tag entry holds an item can become a drag candidate. Empty bag slots
    /// clear the candidate.
    /// </summary>
    private void OnBagMouseDown(object? sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left &&
            sender is PictureBox { Tag: KeyValuePair<Item, int> { Key: not null } } box)
        {
            _bagDragBox = box;
            _bagDragStart = e.Location;
        }
        else
        {
            _bagDragBox = null;
        }
    }

    private void OnBagMouseMove(object? sender, MouseEventArgs e)
    {
        if (_bagDragBox is null ||
            sender != _bagDragBox ||
            e.Button != MouseButtons.Left ||
            _bagDragBox.Tag is not KeyValuePair<Item, int> { Key: { } item } tag)
            return;

        var dragSize = SystemInformation.DragSize;
        if (Math.Abs(e.X - _bagDragStart.X) < dragSize.Width && Math.Abs(e.Y - _bagDragStart.Y) < dragSize.Height)
            return;

        var box = _bagDragBox;
        _bagDragBox = null;
        // The Tag's one-based index is converted to a zero-based BagPosition, the same way the bag
        // menu converts it.
        box.DoDragDrop(new InventoryDrag(new BagPosition(tag.Value - 1), item), DragDropEffects.Move);
    }

    private void OnBagMouseUp(object? sender, MouseEventArgs e)
    {
        _bagDragBox = null;
    }

    /// <summary>
    /// Drops are checked in this order: shop offers, then usable bag items (accepted on any
    /// equipment box), then gems (only where GemSocketTarget finds a socket), and last equippable
    /// items. An equippable item needs its own equip position to match this box's slot and the
    /// current character to be able to equip it.
    /// </summary>
    private void OnEquipmentDragEnter(object? sender, DragEventArgs e)
    {
        if (_showMannequinEquipment)
        {
            e.Effect = DragDropEffects.None;
            return;
        }

        if (e.Data?.GetData(typeof(ShopOffer)) is ShopOffer offer)
        {
            e.Effect = sender is PictureBox target && CanBuyIntoSlot(target, offer.Item)
                ? DragDropEffects.Move
                : DragDropEffects.None;
            return;
        }

        if (e.Data?.GetData(typeof(InventoryDrag)) is not InventoryDrag drag)
        {
            e.Effect = DragDropEffects.None;
            return;
        }

        if (CanUseFromBag(drag.Item))
        {
            e.Effect = DragDropEffects.Move;
            return;
        }

        if (drag.Item is Gem)
        {
            e.Effect = sender is PictureBox s && GemSocketTarget(s) is not null
                ? DragDropEffects.Move
                : DragDropEffects.None;
            return;
        }

        e.Effect = sender is PictureBox box && EquipmentSlotOf(box) is ItemEquipPos slot &&
                   drag.Item.Position.EquipPosition() == slot &&
                   ItemEvaluator.CanEquipItem(_currentPlayer, drag.Item)
            ? DragDropEffects.Move
            : DragDropEffects.None;
    }

    /// <summary>
    /// Repeats the DragEnter checks in the same order before running any action. A shop offer
    /// additionally needs the box to map to an equipment slot, and the item is bought straight into
    /// that slot.
    /// </summary>
    private async void OnEquipmentDragDrop(object? sender, DragEventArgs e)
    {
        if (_showMannequinEquipment || sender is not PictureBox box)
            return;

        if (e.Data?.GetData(typeof(ShopOffer)) is ShopOffer offer && CanBuyIntoSlot(box, offer.Item) &&
            EquipmentSlotOf(box) is ItemEquipPos boughtSlot)
        {
            e.Effect = DragDropEffects.Move;
            await BuyShopOfferAsync(offer, null, boughtSlot, box);
            return;
        }

        if (e.Data?.GetData(typeof(InventoryDrag)) is not InventoryDrag drag)
            return;

        if (CanUseFromBag(drag.Item))
        {
            e.Effect = DragDropEffects.Move;
            await UseFromBagAsync(drag.Position, box);
            return;
        }

        if (drag.Item is Gem potential)
        {
            var target = GemSocketTarget(box);
            if (target is null)
                return;

            e.Effect = DragDropEffects.Move;
            await SocketGemAsync(drag.Position, potential, target, box);
            return;
        }

        if (EquipmentSlotOf(box) is not ItemEquipPos slot ||
            drag.Item.Position.EquipPosition() != slot ||
            !ItemEvaluator.CanEquipItem(_currentPlayer, drag.Item))
            return;

        e.Effect = DragDropEffects.Move;
        await EquipFromBagAsync(drag.Position, box);
    }

    /// <summary>
    /// The portrait accepts only items that can be used from the bag.
    /// </summary>
    private void OnPortraitDragEnter(object? sender, DragEventArgs e)
    {
        e.Effect = e.Data?.GetData(typeof(InventoryDrag)) is InventoryDrag drag && CanUseFromBag(drag.Item)
            ? DragDropEffects.Move
            : DragDropEffects.None;
    }

    /// <summary>
    /// Uses the dropped item with the portrait as the control passed to the guarded action.
    /// </summary>
    private async void OnPortraitDragDrop(object? sender, DragEventArgs e)
    {
        if (e.Data?.GetData(typeof(InventoryDrag)) is InventoryDrag drag && CanUseFromBag(drag.Item))
        {
            e.Effect = DragDropEffects.Move;
            await UseFromBagAsync(drag.Position, pb_charImage);
        }
    }
}
