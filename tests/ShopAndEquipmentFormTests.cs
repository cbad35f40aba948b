/*
 * Tests of FrmShop and FrmEquipment on accounts logged in to the shared game server. LoggedIn
 * makes a new Account each time and logs it in, so a later call reads the server's state after a
 * form's action rather than a cached object. Click calls the form's private pb_inventory_Click
 * handler with the named picture box as sender, as a click on an item box does. Each test waits
 * with CharacterPageTests.Pump until the form's work has been applied to the account before
 * checking with a fresh login.
 */
using System.Reflection;
using TorleLix.Common;
using TorleLix.GUI;
using TorleLix.GUI.Forms;

namespace TorleLix.Tests;

/// <summary>FrmShop and FrmEquipment, which nothing in the program opens, shown on a logged-in account of the stand-in.</summary>
public class ShopAndEquipmentFormTests
{
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    public ShopAndEquipmentFormTests()
    {
        // The forms' progress box runs on the program.
        if (Program.ProgramInstance == null)
            typeof(Program).GetProperty(nameof(Program.ProgramInstance))!.SetValue(null, Activator.CreateInstance(typeof(Program), true));
    }

    private Account LoggedIn(string name)
    {
        var account = new Account(_server.Server, name, name.ToLowerInvariant());
        Assert.True(account.login(false).Item1);
        return account;
    }

    private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

    /// <summary>A click on one of the form's item boxes.</summary>
    private static void Click(Form form, string box) =>
        form.GetType().GetMethod("pb_inventory_Click", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(form, new object[] { Find<PictureBox>(form, box), EventArgs.Empty });

    [Fact]
    public void TheShopBuysTheChosenOfferAndBrowses()
    {
        var yara = LoggedIn("Yara");
        // The stores are taken from the logged-in account and asserted non-null.
        using var form = new FrmShop(yara.WeaponStore!, yara.CharmStore!);
        form.Show();
        // Selecting s1 shows that offer's boost and enchantment comparison.
        Click(form, "pb_inventory_s1");
        Assert.Equal("100%", Find<Label>(form, "_lblItemBoost").Text);
        Assert.Equal("(No)", Find<Label>(form, "lblEnchantDiff").Text);

        Find<Button>(form, "btnBuyWeapon").PerformClick();
        // Pump waits until the bag's first slot is filled and the bought offer's box is empty.
        CharacterPageTests.Pump(() => yara.Bag[new BagPosition(0)] != null && Find<PictureBox>(form, "pb_inventory_s1").Tag == null);
        // A fresh login shows that the purchase reached the server.
        Assert.Equal("Wool gloves", LoggedIn("Yara").Bag[new BagPosition(0)]?.Name);
        Assert.Null(Find<PictureBox>(form, "pb_inventory_s1").Tag);

        Find<Button>(form, "btnBrowse").PerformClick();
        // Browsing is expected to leave 4 mushrooms and a new first offer.
        CharacterPageTests.Pump(() => yara.Mushrooms == 4);
        var fresh = LoggedIn("Yara");
        Assert.Equal(4, fresh.Mushrooms);
        Assert.Equal("Swift boots", fresh.WeaponStore!.Offers[0]?.Name);
    }

    [Fact]
    public void TheEquipmentEnchantsASlotAndPushesAnotherToTheBag()
    {
        var wes = LoggedIn("Wes");
        using var form = new FrmEquipment(wes, null!);
        form.Show();
        PictureBox weapon = Find<PictureBox>(form, "pb_inventory_s9"), gloves = Find<PictureBox>(form, "pb_inventory_s3");
        // The weapon slot s9 has to be drawn before it can be selected.
        CharacterPageTests.Pump(() => weapon.Tag != null);
        Click(form, "pb_inventory_s9");
        // Selecting the weapon enables enchanting.
        Assert.True(Find<Button>(form, "btn_enchant").Enabled, "enchant");
        Find<Button>(form, "btn_enchant").PerformClick();
        // The slot's Tag is redrawn only when the run has ended and deselected the weapon.
        CharacterPageTests.Pump(() => (weapon.Tag as Item)?.Enchantment == Enchantment.SwordOfVengeance);
        Assert.Equal(Enchantment.SwordOfVengeance, LoggedIn("Wes").Equipment[ItemEquipPos.Weapon]?.Enchantment);

        Click(form, "pb_inventory_s3");
        // Gloves in s3 are moved to the bag, after which their box's Tag is null.
        Find<Button>(form, "btn_toinventory").PerformClick();
        CharacterPageTests.Pump(() => gloves.Tag == null);
        var fresh = LoggedIn("Wes");
        Assert.Null(fresh.Equipment[ItemEquipPos.Gloves]);
        Assert.Equal("Wool gloves", fresh.Bag[new BagPosition(0)]?.Name);
        Assert.Null(gloves.Tag);
    }

    [Fact]
    public void ACompanionsChosenSlotsAreEnchantedOnlyWhenAllAreWeaponsOrGloves()
    {
        // The warrior companion of Wes has its own equipment in the same form.
        var wade = LoggedIn("Wes").Companions!.Warrior!;
        using var form = new FrmEquipment(wade, null!);
        form.Show();
        CharacterPageTests.Pump(() => Find<PictureBox>(form, "pb_inventory_s3").Tag != null);
        Click(form, "pb_inventory_s3");
        // A single selected glove slot allows enchanting.
        Assert.True(Find<Button>(form, "btn_enchant").Enabled);
        Click(form, "pb_inventory_s4");
        Click(form, "pb_inventory_s3");
        Click(form, "pb_inventory_s3");
        // Adding s4 and clicking s3 off and on again leaves a mixed selection that includes s4, so
        // enchanting is disabled.
        Assert.False(Find<Button>(form, "btn_enchant").Enabled);
    }
}
