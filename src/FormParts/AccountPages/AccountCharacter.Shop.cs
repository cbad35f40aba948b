/*
 * Runs the shop band of the character page. Opening the panel lays it out, keeps this page
 * subscribed once to each of the account's current weapon and charm stores, and fills the slot
 * picture boxes with their offers. Offer-change events, browse clicks and finished purchases all
 * lead back to RefreshShop. Mouse handlers start a drag carrying a ShopOffer out of a slot, and
 * items dragged in from the bag or equipment are sold. Work that touches the account runs through
 * RunGuardedBackgroundAsync, and the UI is refreshed afterwards only if the control is still
 * alive.
 */
using TorleLix.Common;
using TorleLix.GUI.Misc;
using TorleLix.GUI.Properties;

namespace TorleLix.GUI.FormParts.AccountPages;

public partial class AccountCharacter : AccountPageBase
{
    /// <summary>
    /// Returns early when the panel is already in the requested state, so repeated calls neither
    /// resubscribe nor refresh. Closing collapses layout row 0 to zero height and does not
    /// unsubscribe; OnShopOfferChanged checks Visible instead.
    /// </summary>
    private void SetShopOpen(bool open)
    {
        if (_shopPanel is null || _shopPanel.Visible == open) return;

        _shopPanel.Visible = open;
        if (open)
            LayoutShopBand();
        else
            _inventoryLayout.RowStyles[0].Height = 0;

        _btnShops.FlatAppearance.BorderSize = open ? 2 : 1;
        _btnShops.FlatAppearance.BorderColor = open ? Theme.Accent : Theme.Border;
        MarkShopButton(open);
        _inventoryLayout.PerformLayout();
        if (!open) return;

        SubscribeToStores();
        RefreshShop();
    }

    /// <summary>
    /// The arrow shows the state the button will leave: ▲ while open, ▼ while closed.
    /// </summary>
    private void MarkShopButton(bool open) => _btnShops.Text = PageText("_btnShops.Text", "Shops") + (open ? " ▲" : " ▼");

    /// <summary>
    /// Reconciles _subscribedStores with the account's current stores. Example: subscribed [A, B]
    /// and wanted [A, C] leaves B detached, C attached and the list [A, C]. With no account it
    /// returns and keeps existing subscriptions.
    /// </summary>
    private void SubscribeToStores()
    {
        if (!TryGetAccount(out Account acc)) return;

        List<Shop> wanted = [];
        if (acc.WeaponStore is { } weaponStore) wanted.Add(weaponStore);
        if (acc.CharmStore is { } charmStore) wanted.Add(charmStore);

        // Walks backwards so RemoveAt does not shift entries that are still to be checked.
        for (int i = _subscribedStores.Count - 1; i >= 0; i--)
        {
            if (wanted.Any(store => store == _subscribedStores[i])) continue;
            _subscribedStores[i].OnOfferChanged -= OnShopOfferChanged;
            _subscribedStores.RemoveAt(i);
        }
        foreach (Shop store in wanted)
        {
            // Skipping known stores keeps the handler from being attached twice, which would
            // refresh twice per event.
            if (_subscribedStores.Any(subscribed => store == subscribed)) continue;
            store.OnOfferChanged += OnShopOfferChanged;
            _subscribedStores.Add(store);
        }
    }

    /// <summary>
    /// Disposal is checked again inside the marshalled callback, because the control can be
    /// disposed between the event and the callback running on the UI thread.
    /// </summary>
    private void OnShopOfferChanged(object? sender, EventArgs e)
    {
        if (IsDisposed || Disposing) return;
        this.InvokeIfRequired(() =>
        {
            if (!IsDisposed && !Disposing && _shopPanel.Visible)
                RefreshShop();
        }, true);
    }

    /// <summary>
    /// Without an account both stores stay null, so every slot is cleared to the empty icon.
    /// </summary>
    private void RefreshShop()
    {
        if (IsDisposed || Disposing || _shopPanel is null) return;
        Shop? weaponStore = null;
        Shop? charmStore = null;
        Account? acc = null;
        if (TryGetAccount(out Account account))
        {
            acc = account;
            weaponStore = account.WeaponStore;
            charmStore = account.CharmStore;
        }
        ShowStoreOffers(_weaponStoreSlots, weaponStore, weapon: true, acc);
        ShowStoreOffers(_charmStoreSlots, charmStore, weapon: false, acc);
    }

    private sealed record ShopOffer(bool WeaponStore, ShopPosition Position, Item Item);

    /// <summary>
    /// Slot index i is shop position i. The Tag holds the ShopOffer that the drag handlers read,
    /// and an empty slot is disabled with the default cursor.
    /// </summary>
    private void ShowStoreOffers(PictureBox[] slots, Shop? store, bool weapon, Account? acc)
    {
        for (int i = 0; i < slots.Length; i++)
        {
            PictureBox box = slots[i];
            ShopPosition position = new(i);
            Item? offer = store?[position];

            box.Tag = offer is null ? null : new ShopOffer(weapon, position, offer);
            box.Enabled = offer is not null;
            box.Cursor = offer is not null ? Cursors.Hand : Cursors.Default;

            setTooltip(box, offer, _currentPlayer, true, true);

            ShowItem(box, offer, ShopEmptyIcon, acc is not null && offer is not null ? BetterBadge(acc, offer) : null);
            ShowSlotBackground(box, "ui_container_item_192");
        }
    }

    private async void OnBrowseWeaponsClick(object? sender, EventArgs e)
    {
        if (TryGetLoggedInAccount(out Account acc) && acc.WeaponStore is WeaponStore store)
            await BrowseStoreAsync(store, _btnBrowseWeapons);
    }

    private async void OnBrowseCharmsClick(object? sender, EventArgs e)
    {
        if (TryGetLoggedInAccount(out Account acc) && acc.CharmStore is CharmStore store)
            await BrowseStoreAsync(store, _btnBrowseCharms);
    }

    /// <summary>
    /// refused is written on the background thread and read only after the await. Disposal is
    /// checked after the await because the page may have closed meanwhile.
    /// </summary>
    private async Task BrowseStoreAsync(Shop store, Control gate)
    {
        bool refused = false;
        await RunGuardedBackgroundAsync(gate,
            () => refused = store.Browse() == null);
        if (IsDisposed || Disposing) return;
        RefreshShop();
        UpdateShopButtons();
        if (refused)
            ReportFailed();
    }

    /// <summary>
    /// Both browse buttons are enabled only when logged in and both stores are known.
    /// </summary>
    private void UpdateShopButtons()
    {
        bool known = TryGetLoggedInAccount(out Account acc) && acc.WeaponStore is not null && acc.CharmStore is not null;
        _btnBrowseWeapons.Enabled = known;
        _btnBrowseCharms.Enabled = known;
    }

    /// <summary>
    /// A drag is armed only by a left press on a slot holding an offer. Any other press clears a
    /// pending drag.
    /// </summary>
    private void OnShopMouseDown(object? sender, MouseEventArgs e)
    {
        if (sender is not PictureBox { Tag: ShopOffer } box || e.Button is not MouseButtons.Left)
        {
            _shopDragBox = null;
            return;
        }
        _shopDragBox = box;
        _shopDragStart = e.Location;
    }

    /// <summary>
    /// The drag starts only once the pointer leaves the system drag rectangle. With DragSize 4×4
    /// and a start of (10,10), moving to (12,13) does nothing, while (14,10) starts the drag
    /// because |dx| = 4 is not below 4.
    /// </summary>
    private void OnShopMouseMove(object? sender, MouseEventArgs e)
    {
        if (_shopDragBox is not { } box || sender != box || e.Button is not MouseButtons.Left || box.Tag is not ShopOffer offer)
            return;
        Size drag = SystemInformation.DragSize;
        if (Math.Abs(e.X - _shopDragStart.X) < drag.Width && Math.Abs(e.Y - _shopDragStart.Y) < drag.Height)
            return;
        // Cleared before DoDragDrop so further moves cannot start a second drag.
        _shopDragBox = null;
        box.DoDragDrop(offer, DragDropEffects.Move);
    }

    private void OnShopMouseUp(object? sender, MouseEventArgs e) => _shopDragBox = null;

    private void OnShopSlotDragEnter(object? sender, DragEventArgs e)
        => e.Effect = TryGetLoggedInAccount(out _) && IsSellDrag(e.Data) ? DragDropEffects.Move : DragDropEffects.None;

    /// <summary>
    /// A bag item is sold directly. A worn item is first unequipped into the bag and sold only if
    /// that yields a position.
    /// </summary>
    private async void OnShopSlotDragDrop(object? sender, DragEventArgs e)
    {
        if (sender is not PictureBox box || !TryGetLoggedInAccount(out Account acc)) return;

        if (e.Data?.GetData(typeof(InventoryDrag)) is InventoryDrag bag)
        {
            e.Effect = DragDropEffects.Move;
            await SellBagItemForMoneyAsync(acc, bag.Position, box);
        }
        else if (e.Data?.GetData(typeof(EquipmentDrag)) is EquipmentDrag worn)
        {
            e.Effect = DragDropEffects.Move;
            if (await UnequipSlotAsync(worn.Slot, null, box) is { } freed)
                await SellBagItemForMoneyAsync(acc, freed, box);
        }
    }

    private static bool IsSellDrag(IDataObject? data)
        => data is not null && (data.GetDataPresent(typeof(InventoryDrag)) || data.GetDataPresent(typeof(EquipmentDrag)));

    /// <summary>
    /// True only when real equipment is shown, the box is the equipment slot matching the item's
    /// equip position, and the current player can wear it. _currentPlayer is assumed non-null here.
    /// </summary>
    private bool CanBuyIntoSlot(PictureBox box, Item item)
    {
        if (!_showMannequinEquipment &&
            EquipmentSlotOf(box) is { } equip && item.CanEqip &&
            item.Position.EquipPosition() == equip)
        {
            return ItemEvaluator.CanEquipItem(_currentPlayer!, item);
        }

        return false;
    }

    /// <summary>
    /// failed, reason and refused are set inside the background lambda and reported after it. An
    /// explicit target must be empty; otherwise a free bag slot is made. Both full-bag cases give
    /// the same message, and a failed Buy reports no reason. failed takes precedence over refused.
    /// The UI refresh is skipped after disposal, but the failure is still reported.
    /// </summary>
    private async Task BuyShopOfferAsync(ShopOffer offer, BagPosition? target, ItemEquipPos? equip, Control gate)
    {
        if (!TryGetAccountForAction(out Account acc)) return;

        IEquippable? character = _currentPlayer;
        Response? refused = null;
        string? reason = null;
        bool failed = false;

        await RunGuardedBackgroundAsync(gate, () =>
        {
            Shop? store = offer.WeaponStore ? acc.WeaponStore : acc.CharmStore;
            // The offer is re-checked on the background thread, by name: each state brings new
            // items. If the shop changed since the drag, it returns without reporting a failure.
            if (store is null || store[offer.Position]?.Name != offer.Item.Name) return;

            if (target is { } t && acc.Bag[t] is not null)
            {
                failed = true; reason = Resources.GepaeckVoll1; return;
            }
            BagPosition? free = target ?? acc.Bag.MakeFreeSlot();
            if (free is not { } destination) { failed = true; reason = Resources.GepaeckVoll1; return; }

            if (store.Buy(offer.Position, destination, true) is null)
            {
                failed = true; return;
            }

            // Equipping follows only when an equipment slot was requested and the bought item fits
            // it. A Companion gets the class-specific command, and an error response is kept for
            // reporting.
            if (equip is { } slot &&
                acc.Bag[destination] is { } bought && bought.CanEqip &&
                bought.Position.EquipPosition() == slot && ItemEvaluator.CanEquipItem(character!, bought))
            {
                ICommand command = character! is Companion companion
                    ? new EquipCompanionCommand(destination, companion.Class, bought)
                    : new EquipCommand(destination, bought);
                if (acc.Send(command) is { IsError: true } response)
                    refused = response;
            }
        });

        if (!IsDisposed && !Disposing)
        {
            FinishInventoryAction();
            RefreshInventory(acc);
            RefreshShop();
        }
        if (failed)
            ReportFailed(reason);
        else if (refused is not null)
            ReportFailed(refused.Error);
    }

    private sealed record EquipmentDrag(ItemEquipPos Slot, Item Item);

    private sealed record InventoryDrag(BagPosition Position, Item Item);

    private sealed class DamageOpponent : IFightable
    {
        public DamageOpponent(ClassType @class, int level)
        {
            Class = @class;
            Level = level;
        }
        public ClassType Class { get; }
        public int Level { get; }

        public long Strength => 0;
        public long Dexterity => 0;
        public long Intelligence => 0;
        public long Constitution => 0;
        public long Luck => 0;
        public long Health => 1;

        public int Armor => 0;
        public RawWeapon? FirstWeapon => null;
        public RawWeapon? SecondWeapon => null;
        public int Reaction => 0;
        public double CritMultiplier => 2;
        public int LightningResistance => 0;
        public int FireResistance => 0;
        public int ColdResistance => 0;
        public double GuildPortal => 0;
        public bool IsCompanion => false;
        public int Gladiator => 0;
    }

    /// <summary>
    /// Static, so one instance is shared by every page instance.
    /// </summary>
    private static readonly CritChanceProvider CritChance = new();
    private static readonly DamageProvider Damage = new();

    /// <summary>
    /// Pixel sizes for the companion drawing area and for bag slots.
    /// </summary>
    private static readonly Size CompanionCanvas = new(180, 180);
    private static readonly Size BagSlotSize = new(84, 84);

    /// <summary>
    /// Built once per process from the system message box font family: 9 pt regular, 9 pt bold and
    /// 8.25 pt.
    /// </summary>
    private static readonly Font UiFont = new(SystemFonts.MessageBoxFont!.FontFamily, 9F);
    private static readonly Font UiBoldFont = new(SystemFonts.MessageBoxFont!.FontFamily, 9F, FontStyle.Bold);
    private static readonly Font UiSmallFont = new(SystemFonts.MessageBoxFont!.FontFamily, 8.25F);
}
