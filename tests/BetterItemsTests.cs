/*
 * Drives the better-items page against accounts logged in on the shared GameServerStandIn. Each
 * page sits in a shown form, and its list and labels are read by control name. A click buys the
 * selected offer, and a second login then reads back what the server kept. The last test calls
 * ItemEvaluator.CheckItemBoost and Bag.GetBetterItems directly, with no form.
 */
using TorleLix.Common;
using TorleLix.GUI.FormParts.AccountPages;

namespace TorleLix.Tests;

/// <summary>The better-items page hosted in a plain form, on a logged-in account of the stand-in.</summary>
public class BetterItemsTests
{
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    /// <summary>
    /// Each call opens a new session, with the lower-cased name as the third argument. A failed
    /// login stops the test at once, and an account made later sees the server's current state
    /// rather than this object's.
    /// </summary>
    private Account LoggedIn(string name)
    {
        var account = new Account(_server.Server, name, name.ToLowerInvariant());
        Assert.True(account.login(false).Item1);
        return account;
    }

    /// <summary>
    /// Searches all nested controls and takes the first match, so a misspelt name fails with an
    /// index error rather than a null.
    /// </summary>
    private static T Find<T>(Control page, string name) where T : Control => (T)page.Controls.Find(name, true)[0];

    private static string[] Rows(ListView list) => list.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();

    [Fact]
    public void ListsTheBetterBagAndShopItemsAndBuysTheChosenOffer()
    {
        var uma = LoggedIn("Uma");
        using var form = new Form { Size = new Size(900, 600) };
        var page = new AccountBetterItems(uma, form) { Dock = DockStyle.Fill };
        form.Controls.Add(page);
        form.Show();
        var list = Find<ListView>(page, "_lvwBetterItems");
        Assert.Equal(new[] { "Weapon", "Gloves (Weapon shop)", "Ring (Magic shop)" }, Rows(list));

        // Row 1 is the weapon-shop gloves. Choosing it fills the stat labels: armor 4 shown as a
        // gain of +4, and the boost of 100 carried in the label's Tag rather than its text.
        list.Items[1].Selected = true;
        Assert.Equal("4", Find<Label>(page, "_lblArmor").Text);
        Assert.Equal("(+4)", Find<Label>(page, "_lblArmorDiff").Text);
        Assert.Equal(100d, Find<Label>(page, "_lblOverallBoost").Tag);

        Find<Button>(page, "_btnBuyBetterItem").PerformClick();
        // The list is redrawn after each changed property; the last redraw has the bag and the shop of the new state.
        string[] bought = { "Weapon", "Gloves", "Ring (Magic shop)" };
        // Pump returns quietly when its time is up, so the assert after it is what fails the test.
        CharacterPageTests.Pump(() => Rows(list).SequenceEqual(bought));
        Assert.Equal(bought, Rows(list));
        // A new session shows that the server put the gloves into bag slot 1 and left 940 gold.
        var fresh = LoggedIn("Uma");
        Assert.Equal("Wool gloves", fresh.Bag[new BagPosition(1)]?.Name);
        Assert.Equal(940, fresh.Gold);
    }

    [Fact]
    public void TheChosenOfferStaysChosenThroughANewStateAndIsBought()
    {
        var xavi = LoggedIn("Xavi");
        using var form = new Form { Size = new Size(900, 600) };
        var page = new AccountBetterItems(xavi, form) { Dock = DockStyle.Fill };
        form.Controls.Add(page);
        form.Show();
        var list = Find<ListView>(page, "_lvwBetterItems");
        list.Items.Cast<ListViewItem>().Single(i => i.Text == "Gloves (Weapon shop)").Selected = true;

        // A started account's poll brings a new state with new offers; the list is built anew.
        xavi.Send(new PollCommand());
        // The selection has to carry over to the rebuilt list by its text, and the buy then acts
        // on that same offer.
        Assert.Equal("Gloves (Weapon shop)", list.SelectedItems.Cast<ListViewItem>().Single().Text);
        Find<Button>(page, "_btnBuyBetterItem").PerformClick();
        CharacterPageTests.Pump(() => Rows(list).Contains("Gloves"));
        Assert.Equal("Wool gloves", LoggedIn("Xavi").Bag[new BagPosition(0)]?.Name);
    }

    [Fact]
    public void TheBoostIsTheGainOverTheWornItemInPercent()
    {
        var uma = LoggedIn("Uma");
        var steel = uma.Bag[new BagPosition(0)]!;
        Assert.Equal(87.5, ItemEvaluator.CheckItemBoost(uma, steel));
        // A worse item scores a negative boost, and GetBetterItems leaves it out while keeping the
        // positive one.
        Assert.Equal(-80, ItemEvaluator.CheckItemBoost(uma, uma.Bag[new BagPosition(2)]!));
        Assert.Equal(100, ItemEvaluator.CheckItemBoost(uma, uma.CharmStore!.Offers[0]!));
        var better = uma.Bag.GetBetterItems(uma).Select(b => b.Item.Name).ToList();
        Assert.Contains("Steel sword", better);
        Assert.DoesNotContain("Rusty dagger", better);
    }
}
