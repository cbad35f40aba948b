/*
 * Runs the bag side of the character page. Each bag action (use, equip, socket a gem, move,
 * unequip) follows the same steps: check the account and item on the UI thread, send one command
 * inside RunGuardedBackgroundAsync with a gate control, then redraw equipment and bag if the form
 * still exists, and only after that show any error. Drag-and-drop on bag slots sends shop offers,
 * bag items and worn items to buying, moving or unequipping. A slot's tag pairs its item with a
 * one-based index, and the handlers turn that index into a zero-based BagPosition.
 * RefreshInventory creates and trims slot boxes to fit the bag, and each filled box can carry a
 * badge naming who would gain from the item. Dispose unhooks events and releases icon slots.
 */
using TorleLix.Common;
using TorleLix.GUI.Misc;
using static TorleLix.GUI.Misc.PortraitIcon;
using TorleLix.GUI.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace TorleLix.GUI.FormParts.AccountPages;

public partial class AccountCharacter : AccountPageBase
{
    #region Inventory

    /// <summary>Only consumable items work straight from the bag. Gems are not here:
    /// they are socketed into a worn item with <c>EquipCommand</c> and the worn item's
    /// position.</summary>
    private static bool CanUseFromBag(Item item) =>
        !item.CanEqip && item.Position is ItemType.Potion or ItemType.MushroomBundle or ItemType.GoldBundle
            or ItemType.HourglassBundle or ItemType.Mount or ItemType.Voucher;

    /// <summary>
    /// Uses a consumable item straight from the bag of the logged-in account.
    /// </summary>
    private async Task UseFromBagAsync(BagPosition position, Control gate)
    {
        // TryGetAccountForAction returning false ends every action here without a message.
        if (!TryGetAccountForAction(out var acc)) return;

        var item = acc.Bag[position];
        // An empty slot or a non-consumable item returns before anything is sent.
        if (item == null || !CanUseFromBag(item)) return;

        // The background delegate does not show errors itself. It stores a failed response here,
        // and that response is reported on the UI thread after the await.
        Response? refused = null;
        await RunGuardedBackgroundAsync(gate, () =>
        {
            // Consumables go through the bag's own Equip call with the position, not through a
            // sent command.
            var response = acc.Bag.Equip(position);
            if (response.IsError) refused = response;
        });

        // The form can be closed while the command runs, so the redraw happens only while it is
        // still alive.
        if (!IsDisposed && !Disposing)
        {
            FinishInventoryAction();
            RefreshInventory(acc);
        }

        // The error box comes after the redraw, so the grid already shows the state the server
        // left.
        if (refused != null)
            ReportFailed(refused.Error);
    }

    /// <summary>
    /// Puts a bag item on the shown character with <c>EquipCommand</c>. A companion
    /// sends <c>EquipCompanionCommand</c>, so the companion gets dressed from the bag.
    /// </summary>
    private async Task EquipFromBagAsync(BagPosition position, Control gate)
    {
        if (!TryGetAccountForAction(out var acc)) return;

        // The character is captured before the await, so the command goes to the one shown when
        // the action started, even if the selection changes meanwhile.
        var character = _currentPlayer;
        var item = acc.Bag[position];
        if (item == null || !ItemEvaluator.CanEquipItem(character, item)) return;

        Response? refused = null;
        await RunGuardedBackgroundAsync(gate, () =>
        {
            // The companion's class tells the command which companion gets dressed.
            ICommand command = character is Companion companion
                ? new EquipCompanionCommand(position, companion.Class, item)
                : new EquipCommand(position, item);
            var response = acc.Send(command);
            if (response.IsError) refused = response;
        });

        if (!IsDisposed && !Disposing)
        {
            FinishInventoryAction();
            RefreshInventory(acc);
        }

        if (refused != null)
            ReportFailed(refused.Error);
    }

    /// <summary>The worn item a gem is socketed into — <c>null</c> if the slot is empty
    /// or the item has no socket.</summary>
    private Item? GemSocketTarget(PictureBox box)
    {
        // In mannequin view, or for a box that maps to no equipment slot, there is no socket
        // target.
        if (_showMannequinEquipment || EquipmentSlotOf(box) is not { } slot)
            return null;
        var worn = _currentPlayer.Equipment[slot];
        return worn is { HasSocket: true } ? worn : null;
    }

    /// <summary>
    /// Socket a gem into a worn item with <c>EquipCommand</c> and the worn item's
    /// position. A companion sends <c>EquipCompanionCommand</c>.
    /// </summary>
    private async Task SocketGemAsync(BagPosition position, Gem gem, Item worn, Control gate)
    {
        if (!TryGetAccountForAction(out var acc)) return;

        // The gem and the worn item come from the caller, for example through GemSocketTarget, so
        // only the account is checked here.
        var character = _currentPlayer;
        Response? refused = null;
        await RunGuardedBackgroundAsync(gate, () =>
        {
            ICommand command = character is Companion companion
                ? new EquipCompanionCommand(position, companion.Class, gem, worn.Position)
                : new EquipCommand(position, gem, worn.Position);
            var response = acc.Send(command);
            if (response.IsError) refused = response;
        });

        if (!IsDisposed && !Disposing)
        {
            FinishInventoryAction();
            RefreshInventory(acc);
        }

        if (refused != null)
            ReportFailed(refused.Error);
    }

    private void OnBagDragEnter(object? sender, DragEventArgs e)
    {
        // Only boxes whose tag is the item and index pair set by ShowBagSlot accept a drop.
        if (sender is not PictureBox { Tag: KeyValuePair<Item?, int> slot })
        {
            e.Effect = DragDropEffects.None;
            return;
        }

        // The data types are checked in order (shop offer, bag item, worn item), and the first one
        // found decides the effect.
        if (e.Data?.GetData(typeof(ShopOffer)) is ShopOffer)
        {
            // A shop offer can only be bought into a free slot.
            e.Effect = slot.Key == null ? DragDropEffects.Move : DragDropEffects.None;
            return;
        }

        if (e.Data?.GetData(typeof(InventoryDrag)) is InventoryDrag inventoryDrag)
        {
            // RawIndex is zero-based and the tag value is one-based. For example, an item at
            // RawIndex 4 dragged onto the box tagged 5 is its own slot, so the effect is None.
            e.Effect = inventoryDrag.Position.RawIndex != slot.Value - 1
                ? DragDropEffects.Move
                : DragDropEffects.None;
            return;
        }

        // A worn item may only be dropped onto a free slot, and only its presence is checked here.
        e.Effect = e.Data?.GetDataPresent(typeof(EquipmentDrag)) == true && slot.Key == null
            ? DragDropEffects.Move
            : DragDropEffects.None;
    }

    private async void OnBagDragDrop(object? sender, DragEventArgs e)
    {
        // The drop handler repeats the DragEnter rules, because the drop is handled separately
        // from the enter check.
        if (sender is not PictureBox { Tag: KeyValuePair<Item?, int> slot })
            return;

        if (e.Data?.GetData(typeof(ShopOffer)) is ShopOffer offer)
        {
            if (slot.Key == null)
            {
                e.Effect = DragDropEffects.Move;
                await BuyShopOfferAsync(offer, new BagPosition(slot.Value - 1), null, sender as Control);
            }
            return;
        }

        if (e.Data?.GetData(typeof(InventoryDrag)) is InventoryDrag inventoryDrag)
        {
            if (inventoryDrag.Position.RawIndex != slot.Value - 1)
            {
                e.Effect = DragDropEffects.Move;
                await MoveBagItemAsync(inventoryDrag.Position, new BagPosition(slot.Value - 1), sender as Control);
            }

            return;
        }

        if (e.Data?.GetData(typeof(EquipmentDrag)) is not EquipmentDrag equipmentDrag || slot.Key != null)
            return;

        e.Effect = DragDropEffects.Move;
        // Passing the dropped-on slot as target makes UnequipSlotAsync use that slot instead of
        // the first free one.
        await UnequipSlotAsync(equipmentDrag.Slot, new BagPosition(slot.Value - 1), sender as Control);
    }

    private async Task MoveBagItemAsync(BagPosition from, BagPosition to, Control? gate)
    {
        // Moving onto the same slot, having no account, or moving from an empty slot all return
        // before anything is sent.
        if (from.RawIndex == to.RawIndex || !TryGetAccountForAction(out var acc) || acc.Bag[from] == null) return;

        Response? refused = null;
        await RunGuardedBackgroundAsync(gate, () =>
        {
            var response = acc.Send(new MoveItemCommand(from, to));
            if (response.IsError) refused = response;
        });

        if (!IsDisposed && !Disposing)
        {
            FinishInventoryAction();
            RefreshInventory(acc);
        }

        if (refused != null)
            ReportFailed(refused.Error);
    }

    /// <summary>
    /// Takes the item off and leaves it in the bag — at <paramref name="target"/> when a
    /// specific slot is dropped on (an occupied slot is refused), at the first free slot
    /// otherwise. A companion is taken off with <c>UnequipCompanionCommand</c>.
    /// Returns the used bag slot.
    /// </summary>
    private async Task<BagPosition?> UnequipSlotAsync(ItemEquipPos slot, BagPosition? target, Control? gate)
    {
        if (!TryGetAccountForAction(out var acc)) return null;

        var character = _currentPlayer;
        var item = character.Equipment[slot];
        if (item == null) return null;

        // Dropping onto an occupied slot is refused with the same bag-full message as a full bag.
        if (target is { } dropSlot && acc.Bag[dropSlot] != null)
        {
            ReportFailed(Resources.GepaeckVoll1);
            return null;
        }

        // The cast makes FirstOrDefault give null when RealFreeSlots is empty, and the next check
        // turns that null into the bag-full message.
        var bagPosition = target ?? acc.Bag.RealFreeSlots.Select(static p => (BagPosition?)p).FirstOrDefault();
        if (bagPosition is not { } free)
        {
            ReportFailed(Resources.GepaeckVoll1);
            return null;
        }

        Response? refused = null;
        await RunGuardedBackgroundAsync(gate, () =>
        {
            var command = character is Companion companion
                ? (ICommand)new UnequipCompanionCommand(companion.Class, slot, free, item)
                : new UnequipCommand(slot, free, item);
            var response = acc.Send(command);
            if (response.IsError) refused = response;
        });

        if (!IsDisposed && !Disposing)
        {
            FinishInventoryAction();
            RefreshInventory(acc);
        }

        // On a failed command the method returns null, even though the redraw has already run.
        if (refused != null)
        {
            ReportFailed(refused.Error);
            return null;
        }
        // The returned slot is the explicit target when one was given, otherwise the first free
        // slot found.
        return free;
    }

    #endregion

    private Image GetImage(IEquippable epF)
    {
        // An account shows its cached image, with the not-found image as fallback. A companion
        // shows its class art drawn on the portrait canvas.
        return epF switch
        {
            Account => _activeAccountImage ?? GameImg.itm_notfound,
            Companion companion => CompanionArt(companion.Class, PortraitCanvas()),
            _ => GameImg.itm_notfound,
        };
    }

    /// <summary>One bag slot: the item in it (with its tooltip), or the empty glyph
    /// when it is free; the tag holds <c>index + 1</c>, the raw slot.</summary>
    private void ShowBagSlot(PictureBox box, int index, Account acc, IEquippable equippable, Item?[] slots)
    {
        // A box past the end of the snapshot keeps its earlier tag and image.
        if (index >= slots.Length) return;

        var item = slots[index];
        // The drag handlers read this pair. Value is index + 1, so box 1 holds snapshot index 0.
        box.Tag = new KeyValuePair<Item?, int>(item, index + 1);
        setTooltip(box, item, equippable, true, false);

        if (item == null)
        {
            // The icon slot is released before the image is cleared, so a free box holds no icon
            // resource.
            ReleaseIconSlot(box);
            box.Image = null;
            box.BackColor = Color.Transparent;
            return;
        }

        // "itm_empty" is passed to ShowItem along with the lazy badge overlay.
        ShowItem(box, item, "itm_empty", BetterBadge(acc, item));
    }

    /// <summary>
    /// The badge owner's slot overlay, or <c>null</c> when nobody of the account would gain
    /// from the item.
    /// </summary>
    private Func<Image?>? BetterBadge(Account acc, Item item)
    {
        if (BetterFor(acc, item) is not { } owner) return null;

        // The delegate looks up the owner's button and its background image each time it is
        // called, not now.
        return () => AvatarButton(owner)?.BackgroundImage;
    }

    /// <summary>The account or one of its companions that would gain from the item.</summary>
    private static IEquippable? BetterFor(Account acc, Item item)
    {
        // The account is tried before its companions, and the first one IsBetterFor accepts is
        // returned.
        foreach (var equippable in Equippables(acc))
            if (acc.Bag.IsBetterFor(equippable, item))
                return equippable;

        return null;
    }

    private static IEnumerable<IEquippable> Equippables(Account acc)
    {
        yield return acc;

        // Companions may be null, and null companion entries are skipped.
        if (acc.Companions is not { } companions) yield break;
        foreach (var (_, companion) in companions)
            if (companion != null) yield return companion;
    }

    /// <summary>The picture button of the given character, for the badge overlay.</summary>
    private Button? AvatarButton(IEquippable? owner)
    {
        if (owner is Account) return _btnPlayer;

        // Companion buttons are matched by reference equality between their Tag and the owner.
        foreach (var button in CompanionButtons)
            if (button.Tag == owner) return button;

        return null;
    }

    private void ReportFailed(string? reason = null)
    {
        if (IsDisposed || Disposing) return;
        // Without a reason only the generic message is shown. With a reason, it goes on a new line
        // below the generic message.
        MessageBox.Show(string.IsNullOrEmpty(reason)
                ? Resources.CannotDoThisRightNow
                : Resources.CannotDoThisRightNow + Environment.NewLine + reason,
            Resources.Fehler);
    }

    private void ShowCharacterName()
    {
        // Any other character type gets an empty name.
        var text = _currentPlayer switch
        {
            Player player => player.Name,
            Companion companion => companion.Name,
            _ => string.Empty,
        };
        _lblName.Text = text;
    }

    private void RefreshInventory(Account acc)
    {
        // The snapshot is taken once and used for every box. The count is the larger of the bag's
        // reported size and the snapshot length, so a SlotCount of 45 with 40 snapshot entries
        // gives 45 boxes.
        var slots = acc.Bag.Snapshot();
        var slotCount = Math.Max(acc.Bag.SlotCount(), slots.Length);

        for (var slot = 1; slot <= slotCount; slot++)
        {
            // Boxes are found by name and reused. Handlers are attached only to newly made boxes,
            // so repeated refreshes do not stack handlers.
            if (_bagGrid.Controls.ContainsKey("pb_inventory_s" + slot)) continue;

            var item = new InventorySlot();
            item.Name = "pb_inventory_s" + slot;
            item.Size = LogicalToDeviceUnits(BagSlotSize);
            item.SizeMode = PictureBoxSizeMode.Zoom;
            item.Cursor = Cursors.Hand;
            item.TabStop = false;
            item.Margin = Pad(4);
            item.MouseDown += OnBagMouseDown;
            item.MouseMove += OnBagMouseMove;
            item.MouseUp += OnBagMouseUp;
            item.ContextMenuStrip = _bagMenu;
            item.AllowDrop = true;
            item.DragEnter += OnBagDragEnter;
            item.DragDrop += OnBagDragDrop;
            _bagGrid.Controls.Add(item);
        }

        var toDelete = new List<PictureBox>();
        foreach (PictureBox bagPictureBox in _bagGrid.Controls)
        {
            // The slot number follows the name prefix, so "pb_inventory_s12" gives 12. This
            // expects every control in the grid to be a box named this way.
            var rawIndex = int.Parse(bagPictureBox.Name.Split("pb_inventory_s")[1]);

            // Boxes past the count are collected and removed after the loop, because removing them
            // from Controls during the foreach would change the collection being enumerated.
            if (rawIndex > slotCount)
            {
                toDelete.Add(bagPictureBox);
                continue;
            }

            ShowBagSlot(bagPictureBox, rawIndex - 1, acc, _currentPlayer, slots);
            ShowSlotBackground(bagPictureBox, "ui_container_item_192");
        }

        foreach (var box in toDelete)
        {
            _bagGrid.Controls.Remove(box);
            ReleaseIconSlot(box);
        }

        // The label shows filled slots over total slots, counted from the same snapshot.
        _lblBagCount.Text = $"{slots.Count(item => item != null)} / {slotCount}";
        CenterBagSlots();
        UpdateInventoryActions();
    }

    /// <summary>Gear changed — the worn equipment and its bonus numbers are shown
    /// anew.</summary>
    private void FinishInventoryAction()
    {
        if (IsDisposed || Disposing) return;

        RefreshEquipment();
    }

    private void SetSkillTooltip(Control target, Skilltype typ)
    {
        // Any character that is neither a Player nor a Companion keeps all three values at zero.
        // Companions have no attribute price.
        long baseValue = 0, combinedValue = 0;
        double attributePrice = 0;

        if (_currentPlayer is Player playerTooltip)
        {
            var attr = playerTooltip.BaseAttributes;
            var bonusAttr = playerTooltip.BonusAttributes;

            baseValue = attr[typ];
            combinedValue = bonusAttr[typ];
            attributePrice = playerTooltip.AttributePrices[typ];
        }
        else if (_currentPlayer is Companion companionTooltip)
        {
            baseValue = companionTooltip.BaseAttributes[typ];
            combinedValue = companionTooltip.BonusAttributes[typ];
        }
        // The item part is capped at the combined value, so the remaining part is never negative.
        // For example, combined 100 with an equipment bonus of 130 gives an item part of 100 and a
        // rest of 0.
        var itemBonus = Math.Min(combinedValue, EquipmentBonus(_currentPlayer, typ));

        // The format arguments are, in order: base, item part, the rest of the bonus, and the
        // attribute price.
        setControlToolTip("skill", target, string.Format(Resources.MsgSkillTooltip,
            baseValue.Pretty(), itemBonus.Pretty(), (combinedValue - itemBonus).Pretty(), attributePrice.Pretty()),
            "", ToolTipIcon.Info);
    }

    /// <summary>
    /// The worn items' bonus on a skill: the items' own additions plus the socketed
    /// gems', scaled by the class's item bonus multiplier.
    /// </summary>
    private static long EquipmentBonus(IEquippable equippable, Skilltype typ)
    {
        long sum = 0;

        foreach (var item in equippable.Equipment.Items)
        {
            sum += SkillOf(item, typ);

            // A StarSkill gem counts toward every skill. Other gems count only for the skill they
            // map to, and empty gems never count.
            if (item.Gem is { GemType: not GemType.Empty } gem
                && (gem.GemType == GemType.StarSkill || gem.GemType.ToSkillType() == typ))
            {
                sum += gem.Value;
            }
        }

        // Rounding is away from zero. A sum of 15 with multiplier 1.1 gives 16.5, which rounds to
        // 17.
        return (long)Math.Round(
            sum * ClassConfigurationProvider.Config(equippable.Class).ItemBonusMultiplier,
            MidpointRounding.AwayFromZero);
    }

    /// <summary>
    /// Skill types other than the five attributes contribute nothing.
    /// </summary>
    private static long SkillOf(Item item, Skilltype typ) => typ switch
    {
        Skilltype.Strength => item.Strength,
        Skilltype.Dexterity => item.Dexterity,
        Skilltype.Intelligence => item.Intelligence,
        Skilltype.Constitution => item.Constitution,
        Skilltype.Luck => item.Luck,
        _ => 0,
    };

    protected override void Dispose(bool disposing)
    {
        // Managed cleanup runs only when disposing is true. Event handlers are removed so the
        // event sources stop referring to this control.
        if (disposing)
        {
            if (_subscribedPlayer != null)
                _subscribedPlayer.PropertyChanged -= OnCharacterPropertyChanged;
            _subscribedPlayer = null;

            foreach (var store in _subscribedStores)
                store.OnOfferChanged -= OnShopOfferChanged;
            _subscribedStores.Clear();

            _equipmentMenu?.Dispose();
            _equipmentMenu = null;
            _bagMenu?.Dispose();
            _bagMenu = null;
            _unequipMenuItem = null;
            _menuSlot = null;

            _equipmentSlots.ReleaseAll();
            foreach (var borderSlot in _avatarBorderSlots)
                borderSlot.Release();
            _avatarBorderSlots.Clear();

            _toiletChipSlot?.Release();
            _toiletChipSlot = null;
            _witchChipSlot?.Release();
            _witchChipSlot = null;

            // Each skill and action visual holds an icon slot and a frame slot, and both are
            // released before the list is cleared.
            foreach (var (_, _, icon, frame) in _skillVisuals)
            {
                icon.Release();
                frame.Release();
            }
            _skillVisuals.Clear();

            foreach (var (_, _, icon, frame) in _actionVisuals)
            {
                icon.Release();
                frame.Release();
            }
            _actionVisuals.Clear();

            _potionSlots.ReleaseAll();

            // With no portrait loaded, the empty array makes this loop do nothing.
            foreach (var layer in _portrait?.Assets ?? Array.Empty<RemoteImage>())
                layer.PropertyChanged -= OnPortraitLayerLoaded;
            _portrait = null;

            if (_portraitBorder != null)
                _portraitBorder.PropertyChanged -= OnPortraitBorderLoaded;
            _portraitBorder = null;

            foreach (var art in _companionArt)
                art.PropertyChanged -= OnCompanionArtLoaded;
            _companionArt = Array.Empty<RemoteImage>();

            _rtbDescription?.DataBindings.Clear();
            _lblWitchNeededValue?.DataBindings.Clear();
            _lblToiletUsedValue?.DataBindings.Clear();

            // The owned portrait may be assigned to several controls. It is detached from each one
            // still showing it before disposal, so none of them paints a disposed image.
            if (_ownedPortrait != null)
            {
                if (!pb_charImage.IsDisposed && pb_charImage.Image == _ownedPortrait)
                    pb_charImage.Image = null;
                if (!_btnPlayer.IsDisposed && _btnPlayer.BackgroundImage == _ownedPortrait)
                    _btnPlayer.BackgroundImage = null;
                if (_activeAccountImage == _ownedPortrait)
                    _activeAccountImage = null;
                _ownedPortrait.Dispose();
                _ownedPortrait = null;
            }

            components?.Dispose();
        }
        // The base Dispose runs in both the disposing and finalizing paths.
        base.Dispose(disposing);
    }
}
