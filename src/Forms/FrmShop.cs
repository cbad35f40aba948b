/*
 * Shows a weapon store and a charm store, each as six picture boxes, and lets the user select
 * slots, compare a slot's item with what is equipped, and buy the selection. A store's
 * OnOfferChanged leads to UpdateShop, which fills every box through SetItemToBox and stores the
 * item and its 1-based slot in the box's Tag. Clicks toggle boxes in and out of pb_chosen and
 * refresh the detail labels through UpdateItemInformation. Buying runs on a worker thread, replays
 * clicks to clear the selection and holds off refreshes through _executing until it ends.
 */
using TorleLix.GUI.Misc;

namespace TorleLix.GUI.Forms;

/// <summary>
/// Represents the shop form in the TorleLix application.
/// </summary>
public sealed partial class FrmShop : BaseForm
{
    /// <summary>
    /// Item images are looked up here by item identifier, with "-" replaced by "_".
    /// </summary>
    internal static readonly System.Resources.ResourceManager Rm = new(typeof(Properties.GameImg));

    private readonly Common.Shop _weaponStore;
    private readonly Common.Shop _charmStore;

    /// <summary>
    /// Selected boxes per store; the constructor seeds both stores with empty lists, so indexing by
    /// either store never misses.
    /// </summary>
    private readonly Dictionary<Common.Shop, List<PictureBox>> pb_chosen = new();

    /// <summary>
    /// Last clicked item, kept so a radio button change can redraw its details.
    /// </summary>
    private Common.Item? _item;
    /// <summary>
    /// True while a buy thread runs: UpdateShop returns early and clicks only toggle selection.
    /// </summary>
    private bool _executing;

    private FrmShop()
    {
        InitializeComponent();
    }

    public FrmShop(Common.Shop weaponStore, Common.Shop charmStore) : base("FrmShop")
    {
        InitializeComponent();
        InitBackground();
        _weaponStore = weaponStore;
        _weaponStore.OnOfferChanged += store_OnOfferChanged!;
        _charmStore = charmStore;
        _charmStore.OnOfferChanged += store_OnOfferChanged!;
        pb_chosen.Add(_weaponStore, []);
        pb_chosen.Add(_charmStore, []);
        // The weapon browse button stays enabled only while the account has more than one
        // mushroom; with exactly 1 it is disabled.
        btnBrowse.AddCustomBinding(nameof(btnBrowse.Enabled), weaponStore.Account, nameof(weaponStore.Account.Mushrooms), () => weaponStore.Account.Mushrooms > 1);
        this.InvokeIfRequired(UpdateShop);
        Text = GetShopTitle();
        VisualStyleChanged += BaseForm_VisualStyleChanged!;
    }

    /// <summary>
    /// Gold is cast to long and grouped, so 1234567.8 shows as 1,234,567 in a culture that groups
    /// with commas.
    /// </summary>
    private string GetShopTitle()
    {
        var account = _weaponStore.Account;
        return string.Format(Properties.Resources.formShopTitle,
            $"{account} ({account.Server})",
            $"{(long)account.Gold:0,0}",
            account.Mushrooms);
    }

    private void BaseForm_VisualStyleChanged(object sender, EventArgs e)
    {
        InitBackground();
    }

    private void InitBackground()
    {
        // Dark theme keeps the plain background; otherwise the image is washed with white at alpha
        // 220 to fade it.
        if(Misc.Theme.IsDark)
            return;

        var shells = Properties.Resources.bg_magic_shop_fullscreen;
        var rect = new Rectangle(0, 0, shells.Width, shells.Height);
        using var gr = Graphics.FromImage(shells);
        using var brGray = new SolidBrush(Color.FromArgb(220, Color.White));
        gr.FillRectangle(brGray, rect);
        BackgroundImage = shells;
        BackgroundImageLayout = ImageLayout.Stretch;
    }

    private void store_OnOfferChanged(object sender, EventArgs e)
    {
        this.InvokeIfRequired(UpdateShop);
        this.InvokeIfRequired(() => Text = GetShopTitle());
    }

    private void UpdateShop()
    {
        // A first weapon slot of type None means the offer is not usable yet; a null item there
        // does not match the pattern, so refresh continues.
        if(_weaponStore[new(0)]?.Position is Common.ItemType.None || _executing)
            return;

        // The slot index comes from the name suffix: "pb_inventory_s3" gives 3, index 2; charm
        // boxes parse the same way after "pb_inventory_charm_s".
        foreach(var picbox in _gbWeaponStore.Controls.OfType<PictureBox>())
            SetItemToBox(picbox, int.Parse(picbox.Name["pb_inventory_s".Length..]) - 1, _weaponStore);

        foreach(var picbox in _gbCharmStore.Controls.OfType<PictureBox>())
            SetItemToBox(picbox, int.Parse(picbox.Name["pb_inventory_charm_s".Length..]) - 1, _charmStore);

        // Companion targets can be picked only when the account has companions.
        var hasCompanions = _weaponStore.Account.Companions is not null;
        _rbwarrior.Enabled = _rbScout.Enabled = _rbMage.Enabled = hasCompanions;

        // Closes the progress box that a buy opened.
        ProgressBox.finish("");
    }

    private void SetItemToBox(PictureBox picbox, int rawIndex, Common.Shop shop)
    {
        var pos = new Common.ShopPosition(rawIndex);
        var item = shop[pos];
        // An empty slot or an item without identifier gives a null key; such boxes are disabled
        // and lose their Tag, so clicks on them are ignored.
        var key = item?.Identifier?.Replace("-", "_");
        if(key is null)
        {
            picbox.Enabled = false;
            picbox.Tag = null;
            picbox.Image = Properties.GameImg.itm_notfound;
            return;
        }

        picbox.Enabled = true;
        if(item!.isEpic && Common.GlobalSettings.Settings.UseBlueBGForEpics)
            picbox.BackColor = Misc.GUIConstants.EpicBgColor;

        // An identifier with no matching resource falls back to the not-found image.
        var image = (Bitmap?)Rm.GetObject(key) ?? Properties.GameImg.itm_notfound;
        // Socketed items get the gem socket overlay merged onto a 90x90 image.
        if(item.HasSocket)
            picbox.Image = Misc.MergeImage.MergeImages([image, Properties.GameImg.ovl_gem_socket], new Size(90, 90), 90, 4, 90);
        else
            picbox.Image = image;
        // The slot is stored 1-based; btnBuy_Click subtracts 1 again.
        picbox.Tag = new KeyValuePair<Common.Item?, int>(shop[pos], rawIndex + 1);
    }

    private void pb_inventory_Click(object sender, EventArgs e)
    {
        if(sender is not PictureBox picbox)
            return;

        if(picbox.Tag is not KeyValuePair<Common.Item?, int> { Key: var item })
            return;
        _item = item;

        // The store follows from the box name containing "charm".
        var shop = picbox.Name.Contains("charm") ? _charmStore : _weaponStore;

        // Selection state is the background color itself: the selected color means deselect, which
        // resets to Transparent.
        if(picbox.BackColor == Misc.GUIConstants.BackPackBgColorSel)
        {
            picbox.BackColor = Color.Transparent;
            pb_chosen[shop].Remove(picbox);
        }
        else
        {
            picbox.BackColor = Misc.GUIConstants.BackPackBgColorSel;
            pb_chosen[shop].Add(picbox);
        }

        // During a buy the thread replays clicks only to clear selection, so details and buttons
        // are not touched.
        if(_executing)
            return;

        UpdateItemInformation(_item);
        // The total is the SellPrice sum of all selected boxes of this store; for example 300 +
        // 500 against 700 gold gives 800, so the buy button is disabled.
        var price = pb_chosen[shop].Sum(item => item.Tag is KeyValuePair<Common.Item?, int> { Key: var a } ? a.SellPrice : 0.0);
        if(shop == _charmStore)
            btnBuyCharm.Enabled = price <= shop.Account.Gold;
        else
            btnBuyWeapon.Enabled = price <= shop.Account.Gold;

        // Details are reset to the own character; the handler is called directly because setting
        // Checked when it is already checked raises no event.
        _rbself.Checked = true;
        _rbself_CheckedChanged(_rbself, EventArgs.Empty);
    }

    private void btnBuy_Click(object sender, EventArgs e)
    {
        if(sender is not Button btn)
            return;

        // Only btnBuyCharm contains "Charm", so every other button buys from the weapon store.
        var shop = btn.Name.Contains("Charm") ? _charmStore : _weaponStore;

        // Set before the thread starts so an offer change during the purchase cannot redraw the
        // boxes mid-loop.
        _executing = true;

        Common.ThreadManager.NewThread(() =>
        {
            Invoke(() =>
            {
                ProgressBox.setLastCaller("FrmShop");
                ProgressBox.ShowProgress("Please wait", "Buying..");
            });
            // Copied first because each successful buy replays a click on the UI thread that
            // removes the box from pb_chosen.
            var pbArray = pb_chosen[shop].ToArray();
            for(var i = 0; i < pbArray.Length; i++)
            {
                var pb = pbArray[i];
                if(pb.Tag is not KeyValuePair<Common.Item?, int> { Value: var pbIndex })
                    continue;

                var position = shop.Buy(new Common.ShopPosition(pbIndex - 1));
                if(position is not null)
                {
                    // A successful buy deselects the box, removing it from pb_chosen and clearing
                    // its color.
                    pb_inventory_s1.InvokeIfRequired(() => pb_inventory_Click(pb, null!));
                }
                else if(shop.Account.Bag.IsFull)
                {
                    // A failed buy with a full bag stops the loop after a message; other failures
                    // just move to the next box.
                    ProgressBox.finish("");
                    Invoke(() => MessageBox.Show(Properties.Resources.GepaeckVoll));
                    break;
                }
            }

            // Cleared before UpdateShop so the refresh is not skipped; UpdateShop also closes the
            // progress box.
            _executing = false;

            Invoke(UpdateShop);
        }, "_weaponStore.buy(pos)")?.Start();
    }

    private void btnBrowse_Click(object sender, EventArgs e)
    {
        // Browsing runs off the UI thread; new offers arrive through OnOfferChanged.
        Common.ThreadManager.NewThread(() => _weaponStore.Browse(), nameof(btnBrowse_Click))?.Start();
    }

    private void btnBrowseCharmStore_Click(object sender, EventArgs e)
    {
        Common.ThreadManager.NewThread(() => _charmStore.Browse(), nameof(btnBrowseCharmStore_Click))?.Start();
    }

    private void FrmShop_FormClosing(object sender, FormClosingEventArgs e)
    {
        // A user close is cancelled and the form only hidden so it can be shown again; other close
        // reasons go ahead after hiding.
        if(e.CloseReason is CloseReason.UserClosing)
            e.Cancel = true;
        Hide();
    }

    /// <summary>
    /// Shared by all four radio buttons, so a switch fires it for both the unchecked and the
    /// checked button and redraws twice.
    /// </summary>
    private void _rbself_CheckedChanged(object sender, EventArgs e)
    {
        UpdateItemInformation(_item);
    }

    private void UpdateItemInformation(Common.Item? i)
    {
        // With no item only the boost label changes; the other labels keep their last values.
        if(i is null)
        {
            _lblItemBoost.Text = "No Item Selected";
            return;
        }
        Common.Item? equippedItem = null;
        var status = _weaponStore.Account;
        // The own account is the default target; a companion radio with no companions leaves
        // equipper null, so no boost is shown and all stats compare against nothing.
        Common.IEquippable? equipper = status;
        _lblItemBoost.Text = Properties.Resources.nA;
        if(i.CanEqip)
        {
            if(_rbwarrior.Checked)
                equipper = status.Companions?[Common.CompanionClass.Warrior];
            if(_rbScout.Checked)
                equipper = status.Companions?[Common.CompanionClass.Scout];
            if(_rbMage.Checked)
                equipper = status.Companions?[Common.CompanionClass.Mage];
            if(equipper is not null)
            {
                if(!Common.ItemEvaluator.CanEquipItem(equipper, i))
                    _lblItemBoost.Text = Properties.Resources.ItemNotEquipable;
                else
                    _lblItemBoost.Text = Common.ItemEvaluator.CheckItemBoost(equipper, i) + "%";

                // The comparison item is whatever the target wears in the slot of the shop item's
                // position.
                equippedItem = equipper.Equipment[i.Position];
            }
            // The enchantment label is only updated for equippable items.
            _lblEnchantment.Text = i.Enchantment is Common.Enchantment.None ? Properties.Resources.Nein : Properties.Resources.Ja;
        }
        lblEnchantDiff.Text = "(" + (equippedItem?.Enchantment is null or Common.Enchantment.None ? Properties.Resources.Nein : Properties.Resources.Ja) + ")";
        SetItemInfo(_lblStrength, lblStrengthDiff, equippedItem?.Strength, i.Strength);
        SetItemInfo(_lblDexterity, lblDexterityDiff, equippedItem?.Dexterity, i.Dexterity);
        SetItemInfo(_lblIntelligence, lblIntelligenceDiff, equippedItem?.Intelligence, i.Intelligence);
        SetItemInfo(_lblLuck, lblLuckDiff, equippedItem?.Luck, i.Luck);
        SetItemInfo(_lblStamina, lblEnduranceDiff, equippedItem?.Constitution, i.Constitution);
        SetItemInfo(_lblArmor, lblArmorDiff, equippedItem?.Armor, i.Armor);
        _lblGold.Text = i.SellPrice.ToString("N");
        _lblMushrooms.Text = i.MushroomPrice.ToString();

        if(i is Common.Weapon w)
        {
            SetItemInfo(_lblMinDamage, lblMinDmgDiff, (equippedItem as Common.Weapon)?.MinDmg, w.MinDmg);
            SetItemInfo(_lblMaxDamage, lblMaxDmgDiff, (equippedItem as Common.Weapon)?.MaxDmg, w.MaxDmg);
            // Average damage is (min + max) / 2, e.g. 10 and 20 give 15; without an equipped
            // weapon the old average is null.
            SetItemInfo(_lblAverageDamage, lblAvgDmgDiff, ((equippedItem as Common.Weapon)?.MinDmg + (equippedItem as Common.Weapon)?.MaxDmg) / 2.0, (w.MinDmg + w.MaxDmg) / 2.0);
        }
        else
        {
            _lblMinDamage.Text = _lblMaxDamage.Text = _lblAverageDamage.Text = "0";
            lblMinDmgDiff.Text = lblMaxDmgDiff.Text = lblAvgDmgDiff.Text = "";
        }

        if(i is Common.Shield s)
        {
            // A missing equipped shield compares as block 0.
            SetItemInfo(_lblBlock, lblBlockDiff, (equippedItem as Common.Shield)?.BlockChance ?? 0, s.BlockChance);
            lblBlockDiff.Text += "%";
        }
        else
        {
            _lblBlock.Text = "0 %";
            lblBlockDiff.Text = "";
        }

        // Potions overwrite the stat value set above with their percentage, e.g. "+ 25%", while
        // the diff label keeps its comparison.
        if(i is Common.Potion p)
            switch(p.PotionType)
            {
                case Common.PotionType.Strength: _lblStrength.Text = $"+ {(int)p.PotionSize}%"; break;
                case Common.PotionType.Dexterity: _lblDexterity.Text = $"+ {(int)p.PotionSize}%"; break;
                case Common.PotionType.Intelligence: _lblIntelligence.Text = $"+ {(int)p.PotionSize}%"; break;
                case Common.PotionType.Constitution: _lblStamina.Text = $"+ {(int)p.PotionSize}%"; break;
                case Common.PotionType.Luck: _lblLuck.Text = $"+ {(int)p.PotionSize}%"; break;
            }
    }

    /// <summary>
    /// Shows the new value and a signed difference to the old one in red, green or gray.
    /// </summary>
    private static void SetItemInfo(Label label, Label diffLabel, double? oldvalue, double newvalue)
    {
        label.Text = newvalue.ToString();
        // The null-coalescing applies to the whole subtraction, so a null old value gives 0; old
        // 40 and new 55 give 15.
        diffLabel.Text = Math.Abs(newvalue - oldvalue ?? 0).ToString("N0");

        // Comparisons with a null old value are false, so a missing item always ends in the gray
        // "(± 0)" branch.
        if(oldvalue > newvalue)
        {
            diffLabel.Text = "(-" + diffLabel.Text;
            diffLabel.ForeColor = Color.Red;
        }
        else if(oldvalue < newvalue)
        {
            diffLabel.Text = "(+" + diffLabel.Text;
            diffLabel.ForeColor = Color.ForestGreen;
        }
        else
        {
            diffLabel.Text = "(± 0)";
            diffLabel.ForeColor = Color.Gray;
        }
    }

    /// <summary>
    /// Suspends the visible layout of the FrmShop while the user is resizing the form.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">The event arguments.</param>
    /// <remarks>
    /// This event handler is triggered when the form begins to be resized.
    /// It suspends the visible layout of the form to avoid unnecessary layout calculations during the resize process.
    /// </remarks>
    private void FrmShop_ResizeBegin(object sender, EventArgs e)
    {
        SuspendLayout();
    }

    /// <summary>
    /// Resumes the visible layout of the FrmShop after resizing is completed.
    /// </summary>
    /// <param name="sender">The sender of the event.</param>
    /// <param name="e">The event arguments.</param>
    private void FrmShop_ResizeEnd(object sender, EventArgs e)
    {
        // ResumeLayout() with no argument also performs the layout held back since
        // FrmShop_ResizeBegin.
        ResumeLayout();
    }
}
