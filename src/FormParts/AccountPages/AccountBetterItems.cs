using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using TorleLix.Common;
using TorleLix.GUI.Misc;

namespace TorleLix.GUI.FormParts.AccountPages;

// One better item an equippable can equip, together with where it is offered: a
// bag copy (Shop == null) or a shop-side copy. The same item can sit in both places, so
// each offer stands on its own.
public class AccountBetterItems : AccountPageBase
{
    // One offer: who it could be equipped on, the item, and where it is so the right
    // copy can be bought. Shop == null means the bag — the item is already in hand.
    private struct BetterItemEntry
    {
        public string Name;

        public Shop Shop;

        public Item Item;

        /// <summary>
        /// This is a raw bag index when Shop is null and a raw shop index otherwise. OnBuyClick
        /// turns it back into a ShopPosition.
        /// </summary>
        public int Position;

        public IEquippable Equippable;

        public readonly string EquippableName => AccountBetterItems.NameOf(Equippable);

        // The shop's name trails the item's name in brackets.
        public readonly string Display => Shop is null ? Name : $"{Name} ({Shop})";
    } // BetterItemEntry

    // The subscribed account is held directly so it can be unsubscribed on dispose.
    private readonly Account _subscribedAccount;

    public AccountBetterItems(Player a, Control parent)
        : base(parent, a, 3, Properties.Resources.BetterItems)
    {
        // For a Player that is not an Account, the page stays uninitialized. No controls, no
        // subscriptions and no list are set up, and _subscribedAccount stays null, so Dispose
        // detaches nothing.
        if (a is not Account subscribedAccount)
        {
            return;
        } // if

        InitializeComponent();

        _subscribedAccount = subscribedAccount;
        // The handlers are attached before the first fill, so a change that arrives during setup
        // still triggers a refresh.
        subscribedAccount.PropertyChanged += OnAccountPropertyChanged;
        SubscribeToStores(subscribedAccount);

        RefreshBetterItems();
    } // constructor

    // Follows the offers of every store that is loaded; a missing one is logged.
    private void SubscribeToStores(Account acc)
    {
        if (acc.WeaponStore is { } weapons)
        {
            weapons.OnOfferChanged += OnOfferChanged;
        } // if
        else
        {
            acc.Log.Debug(
                string.Format(Properties.Resources.LogShopNotLoaded, TorleLix.Properties.Resources.Waffenladen),
                LogSource.Shops);
        } // else

        if (acc.CharmStore is { } charms)
        {
            charms.OnOfferChanged += OnOfferChanged;
        } // if
        else
        {
            acc.Log.Debug(
                string.Format(Properties.Resources.LogShopNotLoaded, TorleLix.Properties.Resources.Zauberladen),
                LogSource.Shops);
        } // else
    } // SubscribeToStores

    // The bag changing reshuffles our own better items; an empty name means that
    // everything changed.
    private void OnAccountPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName is nameof(Account.Bag) or "")
        {
            RefreshBetterItems();
        } // if
    } // OnAccountPropertyChanged

    // A store's offer changed.
    private void OnOfferChanged(object sender, EventArgs e)
    {
        RefreshBetterItems();
    } // OnOfferChanged

    // Reloads the list from scratch, preserving the selection so a selected offer
    // stays selected across a re-derivation.
    private void RefreshBetterItems()
    {
        if (!TryGetAccount(out Account acc))
        {
            return;
        } // if

        // While BlockItemSimulationUpdates lies in the future, the refresh is skipped and the old
        // rows stay on screen. Only the next bag or offer event redraws the list.
        if (acc.BlockItemSimulationUpdates > DateTime.Now)
        {
            acc.Log.Debug(Properties.Resources.LogBetterItemsRefreshSkipped, LogSource.ItemSimulation);
            return;
        } // if

        // The selection is read before Items.Clear, because clearing drops it.
        BetterItemEntry? selected = SelectedEntry();

        _lvwBetterItems.BeginUpdate();
        // The try/finally pairs BeginUpdate with EndUpdate, so an exception while collecting
        // entries cannot leave the list frozen.
        try
        {
            _lvwBetterItems.Items.Clear();

            // Every equippable gets a group, even one without better offers.
            EnsureGroups(acc);

            foreach (IEquippable equippable in Equippables(acc))
            {
                // The null-forgiving lookup relies on EnsureGroups having added a group under the
                // same NameOf key just above. Equippables with equal names share one group.
                ListViewGroup group = _lvwBetterItems.Groups[NameOf(equippable)]!;

                foreach (BetterItemEntry entry in Entries(acc, equippable))
                {
                    _lvwBetterItems.Items.Add(new ListViewItem(entry.Display) { Group = group, Tag = entry });
                } // foreach
            } // foreach
        } // try
        finally
        {
            _lvwBetterItems.EndUpdate();
        } // finally

        RestoreSelection(selected);

        // Fit the only column to its content and header.
        if (_lvwBetterItems.Columns.Count > 0)
        {
            // This runs after the rows are filled, because -2 sizes the column to whatever is in
            // the list at that moment.
            _lvwBetterItems.Columns[0].Width = -2;
        } // if
    } // RefreshBetterItems

    // Better items for one equippable: from the bag first, then from each loaded store.
    private static IEnumerable<BetterItemEntry> Entries(Account acc, IEquippable equippable)
    {
        foreach ((BagPosition bagPosition, Item item) in acc.Bag.GetBetterItems(equippable))
        {
            // Bag offers get their boost here with the last argument true. Shop offers bring their
            // own boost, and ShowItemDetails recomputes with false, so the boost used for
            // filtering and the one displayed may differ.
            double boost = ItemEvaluator.CheckItemBoost(equippable, item, ItemType.Unknown, true);
            if (!IsWorthShowing(equippable, item, boost))
            {
                continue;
            } // if

            yield return EntryOf(equippable, item, null, bagPosition.RawIndex);
        } // foreach

        foreach (Shop shop in Stores(acc))
        {
            foreach ((ShopPosition position, Item item, double boost) in shop.GetBetterItems(equippable))
            {
                if (!IsWorthShowing(equippable, item, boost))
                {
                    continue;
                } // if

                yield return EntryOf(equippable, item, shop, position.RawIndex);
            } // foreach
        } // foreach
    } // Entries

    // An offer is shown when it fits and it is worth something.
    private static bool IsWorthShowing(IEquippable equippable, Item item, double boost)
    {
        // Rounding to four places hides near-zero gains: a boost of 0.00004 rounds to 0 and is
        // hidden, while 0.00006 rounds to 0.0001 and is shown. Zero and negative boosts are never
        // shown.
        return ItemEvaluator.CanEquipItem(equippable, item) && Math.Round(boost, 4) > 0;
    } // IsWorthShowing

    private static BetterItemEntry EntryOf(
            IEquippable equippable,
            Item item,
            Shop shop,
            int position)
    {
        return new()
        {
            Item = item,
            Shop = shop,
            Position = position,
            Name = rmRes.GetString(item.Position.ToString()),
            Equippable = equippable
        };
    } // EntryOf

    private static string NameOf(IEquippable equippable)
    {
        // This name doubles as the ListView group key. An equippable that is neither a Player nor
        // a Companion falls back to ToString, or to an empty key.
        return equippable is Player player ? player.Name
             : equippable is Companion companion ? companion.Name
             : equippable.ToString() ?? string.Empty;
    } // NameOf

    private static List<IEquippable> Equippables(Account acc)
    {
        // The account itself is the first equippable, so its group comes before any companion's.
        List<IEquippable> equippables = [acc];

        if (acc.Companions is { } companions)
        {
            equippables.AddRange(companions.Values);
        } // if

        return equippables;
    } // Equippables

    private static IEnumerable<Shop> Stores(Account acc)
    {
        if (acc.WeaponStore is { } weapons)
        {
            yield return weapons;
        } // if

        if (acc.CharmStore is { } charms)
        {
            yield return charms;
        } // if
    } // Stores

    // A group for every equippable, so one with nothing better to offer still
    // shows up — with no rows under it.
    private void EnsureGroups(Account acc)
    {
        ListViewGroupCollection groups = _lvwBetterItems.Groups;

        foreach (IEquippable equippable in Equippables(acc))
        {
            string name = NameOf(equippable);

            // Groups survive Items.Clear and are only ever added here, so after the first refresh
            // most lookups find an existing group.
            if (groups[name] is null)
            {
                groups.Add(new ListViewGroup(name, name) { Tag = equippable });
            } // if
        } // foreach
    } // EnsureGroups

    private BetterItemEntry? SelectedEntry()
    {
        return _lvwBetterItems.SelectedItems.Count == 0
             ? null
             : _lvwBetterItems.SelectedItems[0].Tag as BetterItemEntry?;
    } // SelectedEntry

    private void RestoreSelection(BetterItemEntry? entry)
    {
        if (entry is not { } wanted)
        {
            return;
        } // if

        foreach (ListViewItem row in _lvwBetterItems.Items)
        {
            // Matching is by reference on Shop and Equippable, by name on Item, plus the raw
            // position: each state hands out new Item instances for the same offers.
            if (row.Tag is BetterItemEntry candidate && SameEntry(wanted, candidate))
            {
                // Selecting the row raises SelectedIndexChanged again, which sets the Buy button
                // and redraws the details for the restored entry.
                row.Selected = true;
                break;
            } // if
        } // foreach
    } // RestoreSelection

    private static bool SameEntry(BetterItemEntry left, BetterItemEntry right)
    {
        return left.Item?.Name == right.Item?.Name
               && ReferenceEquals(left.Shop, right.Shop)
               && ReferenceEquals(left.Equippable, right.Equippable)
               && left.Position == right.Position;
    } // SameEntry

    private void ShowItemDetails(BetterItemEntry be)
    {
        Item besterItem = be.Item;

        if (besterItem is null || !besterItem.CanEqip)
        {
            return;
        } // if

        Equipment worn = be.Equippable.Equipment;
        // An empty slot gives null here. ShowStatRow then treats the worn value as 0.
        Item wornItem = worn[besterItem.Position];

        double boost = ItemEvaluator.CheckItemBoost(be.Equippable, besterItem, ItemType.Unknown, false);
        // The boost is a percentage number: 12.5 / 100 = 0.125, which shows as "12.5%" with P1.
        // The Tag keeps the raw 12.5.
        _lblOverallBoost.Text = (boost / 100).ToString("P1");
        _lblOverallBoost.Tag = boost;

        ShowStatRow(_lblStrength, _lblStrengthDiff, wornItem?.Strength, besterItem.Strength);
        ShowStatRow(_lblDexterity, _lblDexterityDiff, wornItem?.Dexterity, besterItem.Dexterity);
        ShowStatRow(_lblIntelligence, _lblIntelligenceDiff, wornItem?.Intelligence, besterItem.Intelligence);
        ShowStatRow(_lblLuck, _lblLuckDiff, wornItem?.Luck, besterItem.Luck);
        ShowStatRow(_lblStamina, _lblStaminaDiff, wornItem?.Constitution, besterItem.Constitution);
        ShowStatRow(_lblArmor, _lblArmorDiff, wornItem?.Armor, besterItem.Armor);

        _lblGoldPrice.Text = besterItem.SellPrice.Pretty();
        _lblMushroomPrice.Text = besterItem.MushroomPrice.Pretty();

        // Weapon- and shield-only stats belong to their subclass; anything else clears
        // both columns rather than leaving the previous item's numbers on screen.
        if (besterItem is Weapon besterWeapon)
        {
            Weapon wornWeapon = wornItem as Weapon;

            ShowStatRow(_lblMinDamage, _lblMinDamageDiff, wornWeapon?.MinDmg, besterWeapon.MinDmg);
            ShowStatRow(_lblMaxDamage, _lblMaxDamageDiff, wornWeapon?.MaxDmg, besterWeapon.MaxDmg);

            ShowStatRow(
                _lblAverageDamage,
                _lblAverageDamageDiff,
                wornWeapon is null ? null : (wornWeapon.MinDmg + wornWeapon.MaxDmg) / 2d,
                (besterWeapon.MinDmg + besterWeapon.MaxDmg) / 2d);
        } // if
        else
        {
            ClearStatRow(_lblMinDamage, _lblMinDamageDiff);
            ClearStatRow(_lblMaxDamage, _lblMaxDamageDiff);
            ClearStatRow(_lblAverageDamage, _lblAverageDamageDiff);
        } // else

        if (besterItem is Shield besterShield)
        {
            ShowStatRow(
                _lblBlock,
                _lblBlockDiff,
                (wornItem as Shield)?.BlockChance / 100d,
                besterShield.BlockChance / 100d,
                b => b.ToString("P0"));
        } // if
        else
        {
            ClearStatRow(_lblBlock, _lblBlockDiff);
        } // else

        _lblEnchantment.Text = YesNo(besterItem.Enchantment != Enchantment.Keine);
        _lblSocket.Text = YesNo(besterItem.HasSocket);

        bool wornEnchanted = wornItem is not null && wornItem.Enchantment != Enchantment.Keine;
        _lblEnchantDiff.Text = InParens(YesNo(wornEnchanted));
        // A null worn item yields null HasSocket, and the == true comparison turns that into No.
        _lblSocketDiff.Text = InParens(YesNo(wornItem?.HasSocket == true));
    } // ShowItemDetails

    // Shows the offered value and its difference to the worn one.
    private static void ShowStatRow(
            Label value,
            Label diff,
            double? worn,
            double offered,
            Func<double, string> format = null)
    {
        format ??= new Func<double, string>(b => b.Pretty());

        value.Text = format(offered);

        // With nothing worn, the full offered value counts as gain: offered 40 against no item
        // shows (+40).
        double change = offered - (worn ?? 0);

        // Exact equality is used, so only identical values show ± 0.
        if (change == 0)
        {
            diff.Text = "(± 0)";
            diff.ForeColor = Color.Gray;
        } // if
        else
        {
            // The sign is written separately and the formatter gets the absolute value. For
            // example, 0.30 offered against 0.25 worn formats 0.05 after "(+".
            diff.Text = (change > 0 ? "(+" : "(-") + format(Math.Abs(change)) + ")";

            diff.ForeColor = change > 0
                ? Theme.Pick(Color.DarkGreen, Color.Green)
                : Theme.Pick(Color.DarkRed, Color.Red);
        } // else
    } // ShowStatRow

    private static void ClearStatRow(Label value, Label diff)
    {
        // ForeColor is left as it was, which is harmless because the diff text is empty.
        value.Text = "-";
        diff.Text = string.Empty;
    } // ClearStatRow

    private static string YesNo(bool value) => value ? Properties.Resources.Ja : Properties.Resources.Nein;

    private static string InParens(string text) => $"({text})";

    private void OnSelectionChanged(object sender, EventArgs e)
    {
        if (_lvwBetterItems.SelectedItems.Count == 0)
        {
            _btnBuyBetterItem.Enabled = false;
            return;
        } // if

        if (_lvwBetterItems.SelectedItems[0].Tag is not BetterItemEntry entry)
        {
            return;
        } // if

        // Only a shop offer can be bought.
        _btnBuyBetterItem.Enabled = entry.Shop is not null;

        ShowItemDetails(entry);
    } // OnSelectionChanged

    // Buying from a shop side. A bag copy is already in hand — no purchase to make.
    private async void OnBuyClick(object sender, EventArgs e)
    {
        // The selection, the shop and the account are checked again at click time instead of
        // relying on the button's enabled state.
        if (_lvwBetterItems.SelectedItems.Count == 0
            || _lvwBetterItems.SelectedItems[0].Tag is not BetterItemEntry entry
            || entry.Shop is not { } shop
            || !TryGetAccountForAction(out Account acc))
        {
            return;
        } // if

        Item item = entry.Item;

        if (item.MushroomPrice > acc.Mushrooms)
        {
            MessageBox.Show(
                string.Format(Properties.Resources.MsgNotEnoughMushrooms, item.MushroomPrice, acc.Mushrooms),
                Properties.Resources.Fehler);
            return;
        } // if

        ShopPosition position = new(entry.Position);

        bool refused = false;
        // The lambda runs in the background and writes refused. The flag is read only after the
        // await, once Buy has returned. A null result from Buy counts as refused.
        await RunGuardedBackgroundAsync(
                _btnBuyBetterItem,
                () => refused = shop.Buy(position, item.MushroomPrice > 0) is null);

        // A refused purchase is reported to the user.
        if (refused && !IsDisposed && !Disposing)
        {
            MessageBox.Show(Properties.Resources.MsgItemNotBought, Properties.Resources.Fehler);
        } // if
    } // OnBuyClick

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (_subscribedAccount is { } account)
            {
                account.PropertyChanged -= OnAccountPropertyChanged;

                // Stores are enumerated as they are now. Removing a handler that was never
                // attached is a no-op for C# events, so a store loaded after construction does no
                // harm.
                foreach (Shop shop in Stores(account))
                {
                    shop.OnOfferChanged -= OnOfferChanged;
                } // foreach
            } // if

            components?.Dispose();
        } // if

        base.Dispose(disposing);
    } // Dispose

    #region Windows-Designer

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new(typeof(AccountBetterItems));
        _splBetterItems = new SplitContainer();
        _tlpRight = new TableLayoutPanel();
        _tlpDetails = new TableLayoutPanel();
        _tlpBoost = new TableLayoutPanel();
        _flpMoney = new FlowLayoutPanel();
        _lvwBetterItems = new ListView();
        _colBetterItem = new ColumnHeader();
        _gbxDetails = new GroupBox();
        _lblSocketDiff = new Label();
        _lblSocket = new Label();
        _lblSocketCaption = new Label();
        _pbxMushrooms = new PictureBox();
        _pbxGold = new PictureBox();
        _lblEnchantDiff = new Label();
        _lblBlockDiff = new Label();
        _lblAverageDamageDiff = new Label();
        _lblMaxDamageDiff = new Label();
        _lblMinDamageDiff = new Label();
        _lblArmorDiff = new Label();
        _lblLuckDiff = new Label();
        _lblStaminaDiff = new Label();
        _lblIntelligenceDiff = new Label();
        _lblDexterityDiff = new Label();
        _lblStrengthDiff = new Label();
        _lblEnchantment = new Label();
        _lblEnchantmentCaption = new Label();
        _lblAverageDamage = new Label();
        _lblBlock = new Label();
        _lblMaxDamage = new Label();
        _lblMinDamage = new Label();
        _lblArmor = new Label();
        _lblMushroomPrice = new Label();
        _lblGoldPrice = new Label();
        _lblLuck = new Label();
        _lblStamina = new Label();
        _lblIntelligence = new Label();
        _lblDexterity = new Label();
        _lblStrength = new Label();
        _lblBlockCaption = new Label();
        _lblBonusStats = new Label();
        _lblBaseStats = new Label();
        _lblAverageDamageCaption = new Label();
        _lblMaxDamageCaption = new Label();
        _lblMinDamageCaption = new Label();
        _lblArmorCaption = new Label();
        _lblLuckCaption = new Label();
        _lblStaminaCaption = new Label();
        _lblIntelligenceCaption = new Label();
        _lblDexterityCaption = new Label();
        _lblStrengthCaption = new Label();
        _gbxBoost = new GroupBox();
        _lblOverallBoost = new Label();
        _lblOverallBoostCaption = new Label();
        _btnBuyBetterItem = new Button();
        ((ISupportInitialize)_splBetterItems).BeginInit();
        _splBetterItems.Panel1.SuspendLayout();
        _splBetterItems.Panel2.SuspendLayout();
        _splBetterItems.SuspendLayout();
        _tlpRight.SuspendLayout();
        _gbxDetails.SuspendLayout();
        _tlpDetails.SuspendLayout();
        _flpMoney.SuspendLayout();
        ((ISupportInitialize)_pbxMushrooms).BeginInit();
        ((ISupportInitialize)_pbxGold).BeginInit();
        _gbxBoost.SuspendLayout();
        _tlpBoost.SuspendLayout();
        SuspendLayout();
        // 
        // _splBetterItems
        // 
        resources.ApplyResources(_splBetterItems, "_splBetterItems");
        _splBetterItems.Name = "_splBetterItems";
        // 
        // _splBetterItems.Panel1
        // 
        _splBetterItems.Panel1.Controls.Add(_lvwBetterItems);
        // 
        // _splBetterItems.Panel2
        // 
        _splBetterItems.Panel2.AutoScroll = true;
        _splBetterItems.Panel2.Controls.Add(_tlpRight);
        // 
        // _tlpRight
        // 
        _tlpRight.ColumnCount = 1;
        _tlpRight.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        _tlpRight.Dock = DockStyle.Fill;
        _tlpRight.RowCount = 4;
        _tlpRight.RowStyles.Add(new RowStyle());
        _tlpRight.RowStyles.Add(new RowStyle());
        _tlpRight.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        _tlpRight.RowStyles.Add(new RowStyle());
        _tlpRight.Controls.Add(_gbxDetails, 0, 0);
        _tlpRight.Controls.Add(_gbxBoost, 0, 1);
        _tlpRight.Controls.Add(_btnBuyBetterItem, 0, 3);
        _tlpRight.Name = "_tlpRight";
        // 
        // _lvwBetterItems
        // 
        _lvwBetterItems.Columns.AddRange([_colBetterItem]);
        resources.ApplyResources(_lvwBetterItems, "_lvwBetterItems");
        _lvwBetterItems.HeaderStyle = ColumnHeaderStyle.None;
        _lvwBetterItems.MultiSelect = false;
        _lvwBetterItems.Name = "_lvwBetterItems";
        _lvwBetterItems.UseCompatibleStateImageBehavior = false;
        _lvwBetterItems.View = View.Details;
        _lvwBetterItems.SelectedIndexChanged += OnSelectionChanged;
        // 
        // _colBetterItem
        // 
        resources.ApplyResources(_colBetterItem, "_colBetterItem");
        // 
        // _gbxDetails
        // 
        resources.ApplyResources(_gbxDetails, "_gbxDetails");
        _gbxDetails.BackColor = Color.Transparent;
        _gbxDetails.Controls.Add(_tlpDetails);
        _gbxDetails.Name = "_gbxDetails";
        _gbxDetails.TabStop = false;
        // 
        // _tlpDetails
        // 
        _tlpDetails.AutoSize = true;
        _tlpDetails.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        _tlpDetails.Padding = new Padding(8, 24, 8, 8);
        _tlpDetails.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        _tlpDetails.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        _tlpDetails.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        _tlpDetails.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        _tlpDetails.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        _tlpDetails.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        _tlpDetails.RowCount = 10;
        _tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        _tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
        _tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
        _tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
        _tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
        _tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
        _tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
        _tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
        _tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 36F));
        _tlpDetails.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
        _tlpDetails.Controls.Add(_lblBaseStats, 0, 0);
        _tlpDetails.SetColumnSpan(_lblBaseStats, 3);
        _tlpDetails.Controls.Add(_lblBonusStats, 3, 0);
        _tlpDetails.SetColumnSpan(_lblBonusStats, 3);
        _tlpDetails.Controls.Add(_lblStrengthCaption, 0, 1);
        _tlpDetails.Controls.Add(_lblStrength, 1, 1);
        _tlpDetails.Controls.Add(_lblStrengthDiff, 2, 1);
        _tlpDetails.Controls.Add(_lblArmorCaption, 3, 1);
        _tlpDetails.Controls.Add(_lblArmor, 4, 1);
        _tlpDetails.Controls.Add(_lblArmorDiff, 5, 1);
        _tlpDetails.Controls.Add(_lblDexterityCaption, 0, 2);
        _tlpDetails.Controls.Add(_lblDexterity, 1, 2);
        _tlpDetails.Controls.Add(_lblDexterityDiff, 2, 2);
        _tlpDetails.Controls.Add(_lblMinDamageCaption, 3, 2);
        _tlpDetails.Controls.Add(_lblMinDamage, 4, 2);
        _tlpDetails.Controls.Add(_lblMinDamageDiff, 5, 2);
        _tlpDetails.Controls.Add(_lblIntelligenceCaption, 0, 3);
        _tlpDetails.Controls.Add(_lblIntelligence, 1, 3);
        _tlpDetails.Controls.Add(_lblIntelligenceDiff, 2, 3);
        _tlpDetails.Controls.Add(_lblMaxDamageCaption, 3, 3);
        _tlpDetails.Controls.Add(_lblMaxDamage, 4, 3);
        _tlpDetails.Controls.Add(_lblMaxDamageDiff, 5, 3);
        _tlpDetails.Controls.Add(_lblStaminaCaption, 0, 4);
        _tlpDetails.Controls.Add(_lblStamina, 1, 4);
        _tlpDetails.Controls.Add(_lblStaminaDiff, 2, 4);
        _tlpDetails.Controls.Add(_lblAverageDamageCaption, 3, 4);
        _tlpDetails.Controls.Add(_lblAverageDamage, 4, 4);
        _tlpDetails.Controls.Add(_lblAverageDamageDiff, 5, 4);
        _tlpDetails.Controls.Add(_lblLuckCaption, 0, 5);
        _tlpDetails.Controls.Add(_lblLuck, 1, 5);
        _tlpDetails.Controls.Add(_lblLuckDiff, 2, 5);
        _tlpDetails.Controls.Add(_lblBlockCaption, 3, 5);
        _tlpDetails.Controls.Add(_lblBlock, 4, 5);
        _tlpDetails.Controls.Add(_lblBlockDiff, 5, 5);
        _tlpDetails.Controls.Add(_lblEnchantmentCaption, 0, 6);
        _tlpDetails.Controls.Add(_lblEnchantment, 1, 6);
        _tlpDetails.Controls.Add(_lblEnchantDiff, 2, 6);
        _tlpDetails.Controls.Add(_lblSocketCaption, 0, 7);
        _tlpDetails.Controls.Add(_lblSocket, 1, 7);
        _tlpDetails.Controls.Add(_lblSocketDiff, 2, 7);
        _tlpDetails.Controls.Add(_flpMoney, 0, 8);
        _tlpDetails.SetColumnSpan(_flpMoney, 6);
        _tlpDetails.Name = "_tlpDetails";
        // 
        // _flpMoney
        // 
        _flpMoney.AutoSize = true;
        _flpMoney.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        _flpMoney.Padding = new Padding(8, 4, 8, 4);
        _flpMoney.Controls.Add(_pbxMushrooms);
        _flpMoney.Controls.Add(_lblMushroomPrice);
        _flpMoney.Controls.Add(_pbxGold);
        _flpMoney.Controls.Add(_lblGoldPrice);
        _flpMoney.FlowDirection = FlowDirection.LeftToRight;
        _flpMoney.Name = "_flpMoney";
        _flpMoney.WrapContents = false;
        // 
        // _lblSocketDiff
        // 
        resources.ApplyResources(_lblSocketDiff, "_lblSocketDiff");
        _lblSocketDiff.Name = "_lblSocketDiff";
        // 
        // _lblSocket
        // 
        resources.ApplyResources(_lblSocket, "_lblSocket");
        _lblSocket.Name = "_lblSocket";
        // 
        // _lblSocketCaption
        // 
        resources.ApplyResources(_lblSocketCaption, "_lblSocketCaption");
        _lblSocketCaption.Name = "_lblSocketCaption";
        // 
        // _pbxMushrooms
        // 
        resources.ApplyResources(_pbxMushrooms, "_pbxMushrooms");
        _pbxMushrooms.Name = "_pbxMushrooms";
        _pbxMushrooms.TabStop = false;
        // 
        // _pbxGold
        // 
        resources.ApplyResources(_pbxGold, "_pbxGold");
        _pbxGold.Name = "_pbxGold";
        _pbxGold.TabStop = false;
        // 
        // _lblEnchantDiff
        // 
        resources.ApplyResources(_lblEnchantDiff, "_lblEnchantDiff");
        _lblEnchantDiff.Name = "_lblEnchantDiff";
        // 
        // _lblBlockDiff
        // 
        resources.ApplyResources(_lblBlockDiff, "_lblBlockDiff");
        _lblBlockDiff.Name = "_lblBlockDiff";
        // 
        // _lblAverageDamageDiff
        // 
        resources.ApplyResources(_lblAverageDamageDiff, "_lblAverageDamageDiff");
        _lblAverageDamageDiff.Name = "_lblAverageDamageDiff";
        // 
        // _lblMaxDamageDiff
        // 
        resources.ApplyResources(_lblMaxDamageDiff, "_lblMaxDamageDiff");
        _lblMaxDamageDiff.Name = "_lblMaxDamageDiff";
        // 
        // _lblMinDamageDiff
        // 
        resources.ApplyResources(_lblMinDamageDiff, "_lblMinDamageDiff");
        _lblMinDamageDiff.Name = "_lblMinDamageDiff";
        // 
        // _lblArmorDiff
        // 
        resources.ApplyResources(_lblArmorDiff, "_lblArmorDiff");
        _lblArmorDiff.Name = "_lblArmorDiff";
        // 
        // _lblLuckDiff
        // 
        resources.ApplyResources(_lblLuckDiff, "_lblLuckDiff");
        _lblLuckDiff.Name = "_lblLuckDiff";
        // 
        // _lblStaminaDiff
        // 
        resources.ApplyResources(_lblStaminaDiff, "_lblStaminaDiff");
        _lblStaminaDiff.Name = "_lblStaminaDiff";
        // 
        // _lblIntelligenceDiff
        // 
        resources.ApplyResources(_lblIntelligenceDiff, "_lblIntelligenceDiff");
        _lblIntelligenceDiff.Name = "_lblIntelligenceDiff";
        // 
        // _lblDexterityDiff
        // 
        resources.ApplyResources(_lblDexterityDiff, "_lblDexterityDiff");
        _lblDexterityDiff.Name = "_lblDexterityDiff";
        // 
        // _lblStrengthDiff
        // 
        resources.ApplyResources(_lblStrengthDiff, "_lblStrengthDiff");
        _lblStrengthDiff.Name = "_lblStrengthDiff";
        // 
        // _lblEnchantment
        // 
        resources.ApplyResources(_lblEnchantment, "_lblEnchantment");
        _lblEnchantment.Name = "_lblEnchantment";
        // 
        // _lblEnchantmentCaption
        // 
        resources.ApplyResources(_lblEnchantmentCaption, "_lblEnchantmentCaption");
        _lblEnchantmentCaption.Name = "_lblEnchantmentCaption";
        // 
        // _lblAverageDamage
        // 
        resources.ApplyResources(_lblAverageDamage, "_lblAverageDamage");
        _lblAverageDamage.Name = "_lblAverageDamage";
        // 
        // _lblBlock
        // 
        resources.ApplyResources(_lblBlock, "_lblBlock");
        _lblBlock.Name = "_lblBlock";
        // 
        // _lblMaxDamage
        // 
        resources.ApplyResources(_lblMaxDamage, "_lblMaxDamage");
        _lblMaxDamage.Name = "_lblMaxDamage";
        // 
        // _lblMinDamage
        // 
        resources.ApplyResources(_lblMinDamage, "_lblMinDamage");
        _lblMinDamage.Name = "_lblMinDamage";
        // 
        // _lblArmor
        // 
        resources.ApplyResources(_lblArmor, "_lblArmor");
        _lblArmor.Name = "_lblArmor";
        // 
        // _lblMushroomPrice
        // 
        resources.ApplyResources(_lblMushroomPrice, "_lblMushroomPrice");
        _lblMushroomPrice.Name = "_lblMushroomPrice";
        // 
        // _lblGoldPrice
        // 
        resources.ApplyResources(_lblGoldPrice, "_lblGoldPrice");
        _lblGoldPrice.Name = "_lblGoldPrice";
        // 
        // _lblLuck
        // 
        resources.ApplyResources(_lblLuck, "_lblLuck");
        _lblLuck.Name = "_lblLuck";
        // 
        // _lblStamina
        // 
        resources.ApplyResources(_lblStamina, "_lblStamina");
        _lblStamina.Name = "_lblStamina";
        // 
        // _lblIntelligence
        // 
        resources.ApplyResources(_lblIntelligence, "_lblIntelligence");
        _lblIntelligence.Name = "_lblIntelligence";
        // 
        // _lblDexterity
        // 
        resources.ApplyResources(_lblDexterity, "_lblDexterity");
        _lblDexterity.Name = "_lblDexterity";
        // 
        // _lblStrength
        // 
        resources.ApplyResources(_lblStrength, "_lblStrength");
        _lblStrength.Name = "_lblStrength";
        // 
        // _lblBlockCaption
        // 
        resources.ApplyResources(_lblBlockCaption, "_lblBlockCaption");
        _lblBlockCaption.Name = "_lblBlockCaption";
        // 
        // _lblBonusStats
        // 
        resources.ApplyResources(_lblBonusStats, "_lblBonusStats");
        _lblBonusStats.Name = "_lblBonusStats";
        // 
        // _lblBaseStats
        // 
        resources.ApplyResources(_lblBaseStats, "_lblBaseStats");
        _lblBaseStats.Name = "_lblBaseStats";
        // 
        // _lblAverageDamageCaption
        // 
        resources.ApplyResources(_lblAverageDamageCaption, "_lblAverageDamageCaption");
        _lblAverageDamageCaption.Name = "_lblAverageDamageCaption";
        // 
        // _lblMaxDamageCaption
        // 
        resources.ApplyResources(_lblMaxDamageCaption, "_lblMaxDamageCaption");
        _lblMaxDamageCaption.Name = "_lblMaxDamageCaption";
        // 
        // _lblMinDamageCaption
        // 
        resources.ApplyResources(_lblMinDamageCaption, "_lblMinDamageCaption");
        _lblMinDamageCaption.Name = "_lblMinDamageCaption";
        // 
        // _lblArmorCaption
        // 
        resources.ApplyResources(_lblArmorCaption, "_lblArmorCaption");
        _lblArmorCaption.Name = "_lblArmorCaption";
        // 
        // _lblLuckCaption
        // 
        resources.ApplyResources(_lblLuckCaption, "_lblLuckCaption");
        _lblLuckCaption.Name = "_lblLuckCaption";
        // 
        // _lblStaminaCaption
        // 
        resources.ApplyResources(_lblStaminaCaption, "_lblStaminaCaption");
        _lblStaminaCaption.Name = "_lblStaminaCaption";
        // 
        // _lblIntelligenceCaption
        // 
        resources.ApplyResources(_lblIntelligenceCaption, "_lblIntelligenceCaption");
        _lblIntelligenceCaption.Name = "_lblIntelligenceCaption";
        // 
        // _lblDexterityCaption
        // 
        resources.ApplyResources(_lblDexterityCaption, "_lblDexterityCaption");
        _lblDexterityCaption.Name = "_lblDexterityCaption";
        // 
        // _lblStrengthCaption
        // 
        resources.ApplyResources(_lblStrengthCaption, "_lblStrengthCaption");
        _lblStrengthCaption.Name = "_lblStrengthCaption";
        // 
        // _gbxBoost
        // 
        resources.ApplyResources(_gbxBoost, "_gbxBoost");
        _gbxBoost.Controls.Add(_tlpBoost);
        _gbxBoost.Name = "_gbxBoost";
        _gbxBoost.TabStop = false;
        // 
        // _tlpBoost
        // 
        _tlpBoost.AutoSize = true;
        _tlpBoost.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        _tlpBoost.Padding = new Padding(8, 4, 8, 4);
        _tlpBoost.ColumnCount = 2;
        _tlpBoost.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        _tlpBoost.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        _tlpBoost.RowCount = 1;
        _tlpBoost.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
        _tlpBoost.Controls.Add(_lblOverallBoostCaption, 0, 0);
        _tlpBoost.Controls.Add(_lblOverallBoost, 1, 0);
        _tlpBoost.Name = "_tlpBoost";
        // 
        // _lblOverallBoost
        // 
        resources.ApplyResources(_lblOverallBoost, "_lblOverallBoost");
        _lblOverallBoost.Name = "_lblOverallBoost";
        // 
        // _lblOverallBoostCaption
        // 
        resources.ApplyResources(_lblOverallBoostCaption, "_lblOverallBoostCaption");
        _lblOverallBoostCaption.Name = "_lblOverallBoostCaption";
        // 
        // _btnBuyBetterItem
        // 
        resources.ApplyResources(_btnBuyBetterItem, "_btnBuyBetterItem");
        _btnBuyBetterItem.Name = "_btnBuyBetterItem";
        _btnBuyBetterItem.UseVisualStyleBackColor = true;
        _btnBuyBetterItem.Click += OnBuyClick;
        // 
        // AccountBetterItems
        // 
        AutoScroll = true;
        BackColor = SystemColors.Window;
        Controls.Add(_splBetterItems);
        Name = "AccountBetterItems";
        resources.ApplyResources(this, "$this");
        _splBetterItems.Panel1.ResumeLayout(false);
        _splBetterItems.Panel2.ResumeLayout(false);
        ((ISupportInitialize)_splBetterItems).EndInit();
        _splBetterItems.ResumeLayout(false);
        _tlpRight.ResumeLayout(false);
        _tlpRight.PerformLayout();
        _gbxDetails.ResumeLayout(false);
        _gbxDetails.PerformLayout();
        _tlpDetails.ResumeLayout(false);
        _tlpDetails.PerformLayout();
        _flpMoney.ResumeLayout(false);
        _flpMoney.PerformLayout();
        ((ISupportInitialize)_pbxMushrooms).EndInit();
        ((ISupportInitialize)_pbxGold).EndInit();
        _gbxBoost.ResumeLayout(false);
        _gbxBoost.PerformLayout();
        _tlpBoost.ResumeLayout(false);
        _tlpBoost.PerformLayout();
        ResumeLayout(false);
    } // InitializeComponent

    #endregion

    private IContainer components;
    private SplitContainer _splBetterItems;
    private TableLayoutPanel _tlpRight;
    private TableLayoutPanel _tlpDetails;
    private TableLayoutPanel _tlpBoost;
    private FlowLayoutPanel _flpMoney;
    private GroupBox _gbxBoost;
    private Label _lblOverallBoost;
    private Label _lblOverallBoostCaption;
    private ListView _lvwBetterItems;
    private Button _btnBuyBetterItem;
    private GroupBox _gbxDetails;
    private Label _lblEnchantDiff;
    private Label _lblBlockDiff;
    private Label _lblAverageDamageDiff;
    private Label _lblMaxDamageDiff;
    private Label _lblArmorDiff;
    private Label _lblLuckDiff;
    private Label _lblStaminaDiff;
    private Label _lblIntelligenceDiff;
    private Label _lblDexterityDiff;
    private Label _lblStrengthDiff;
    private Label _lblEnchantment;
    private Label _lblEnchantmentCaption;
    private Label _lblAverageDamage;
    private Label _lblBlock;
    private Label _lblMaxDamage;
    private Label _lblArmor;
    private Label _lblLuck;
    private Label _lblStamina;
    private Label _lblIntelligence;
    private Label _lblDexterity;
    private Label _lblStrength;
    private Label _lblBlockCaption;
    private Label _lblBonusStats;
    private Label _lblBaseStats;
    private Label _lblAverageDamageCaption;
    private Label _lblMaxDamageCaption;
    private Label _lblArmorCaption;
    private Label _lblLuckCaption;
    private Label _lblStaminaCaption;
    private Label _lblIntelligenceCaption;
    private Label _lblDexterityCaption;
    private Label _lblStrengthCaption;
    private PictureBox _pbxGold;
    private Label _lblMushroomPrice;
    private Label _lblGoldPrice;
    private PictureBox _pbxMushrooms;
    private Label _lblMinDamageDiff;
    private Label _lblMinDamage;
    private Label _lblMinDamageCaption;
    private ColumnHeader _colBetterItem;
    private Label _lblSocketDiff;
    private Label _lblSocket;
    private Label _lblSocketCaption;
} // AccountBetterItems
