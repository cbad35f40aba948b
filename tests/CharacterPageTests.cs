/*
 * Drives the character page in a shown form against accounts on the shared GameServerStandIn, both
 * through its buttons and menus and by calling its private drag-drop handlers through reflection.
 * A page action reaches the server asynchronously, so each step waits with Pump until the page or
 * the account shows the result. A new login then checks what the server kept. Several tests chain
 * actions on one account, and each step relies on the bag and equipment left by the step before.
 * The last tests call SkillTrainer, ItemTooltip, ItemIcon and the account commands directly.
 */
using System.Reflection;
using TorleLix.Common;
using TorleLix.GUI.FormParts.AccountPages;

namespace TorleLix.Tests;

/// <summary>The character page hosted in a plain form, acting on a logged-in account of the stand-in.</summary>
public class CharacterPageTests
{
    private readonly GameServerStandIn _server = GameServerStandIn.Shared;

    private Account LoggedIn(string name)
    {
        var account = new Account(_server.Server, name, name.ToLowerInvariant());
        Assert.True(account.login(false).Item1);
        return account;
    }

    /// <summary>
    /// Waits until the form's handle exists before returning, since the skill tooltips are looked
    /// up by that handle.
    /// </summary>
    private static (Form Form, AccountCharacter Page) Show(Account account)
    {
        var form = new Form { Size = new Size(1100, 840) };
        var page = new AccountCharacter(account, form) { Dock = DockStyle.Fill };
        form.Controls.Add(page);
        form.Show();
        Pump(() => form.IsHandleCreated);
        return (form, page);
    }

    /// <summary>The character as the stand-in keeps it now (a second session's state).</summary>
    private Account Fresh(string name) => LoggedIn(name);

    /// <summary>
    /// Finds a non-public instance method by name and invokes it on the page. A renamed handler
    /// makes GetMethod return null, and the call then fails with a null reference.
    /// </summary>
    private static object? Call(AccountCharacter page, string handler, params object?[] args) =>
        typeof(AccountCharacter).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(page, args);

    /// <summary>A drop on a control with the page's own drag data (InventoryDrag, EquipmentDrag).</summary>
    private static void Drop(AccountCharacter page, string handler, Control target, string dragType, params object[] fields)
    {
        // The drag type is a private nested class of the page, found by name and built from fields
        // as its constructor arguments. It is stored in the DataObject under its full type name,
        // and the handler receives it through a DragEventArgs that allows only Move.
        var type = typeof(AccountCharacter).GetNestedType(dragType, BindingFlags.NonPublic)!;
        var data = new DataObject(type.FullName, Activator.CreateInstance(type, fields));
        Call(page, handler, target, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Move, DragDropEffects.None));
    }

    /// <summary>
    /// Equipment and bag boxes share the pb_inventory_s prefix, so each lookup stays within its own
    /// parent. Equipment slot 9 is the weapon box, found directly under _characterLayout.
    /// </summary>
    private static PictureBox EquipBox(AccountCharacter page, int slot) => (PictureBox)Find<Control>(page, "_characterLayout").Controls.Find("pb_inventory_s" + slot, false)[0];

    /// <summary>
    /// Bag indices are zero-based but the names count from 1: bag index 0 is pb_inventory_s1 in
    /// _bagGrid.
    /// </summary>
    private static PictureBox BagBox(AccountCharacter page, int index) => Find<Control>(page, "_bagGrid").Controls.Cast<PictureBox>().Single(b => b.Name == "pb_inventory_s" + (index + 1));

    private static void Menu(AccountCharacter page, PictureBox box, string text)
    {
        // A right click sets the menu's source control (Mono does so by this member).
        typeof(ContextMenuStrip).GetMethod("SetSourceControl", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(box.ContextMenuStrip, new object[] { box });
        // The menu is shown so that its items and their Enabled state are current before the
        // click.
        box.ContextMenuStrip.Show(box, new Point(5, 5));
        var item = box.ContextMenuStrip.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
        // The message is the item's text, so a failing run names the disabled entry.
        Assert.True(item.Enabled, text);
        item.PerformClick();
        // Closing the menu here lets the next call open it again from the start.
        box.ContextMenuStrip.Close();
    }

    private static T Find<T>(Control page, string name) where T : Control => (T)page.Controls.Find(name, true)[0];

    /// <summary>Lets the forms handle their messages until done or the time is up.</summary>
    internal static void Pump(Func<bool> done, int seconds = 10)
    {
        // Polls done between rounds of message handling, about every 20 ms. When time runs out it
        // simply returns, so callers assert the same condition afterwards to fail the test.
        var until = DateTime.Now.AddSeconds(seconds);
        while (!done() && DateTime.Now < until)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    [Fact]
    public void ShowsThePlayerOrACompanionWithTheirEquipmentAndStats()
    {
        var ivy = LoggedIn("Ivy");
        var (form, page) = Show(ivy);
        using var _ = form;
        Assert.Equal("Ivy", Find<Label>(page, "_lblName").Text);
        Assert.Equal("Iron sword", ((Item)EquipBox(page, 9).Tag).Name);
        Assert.Equal("105", Find<Label>(page, "_lblStrengthValue").Text);

        // Bert, the warrior companion, has a shield but no weapon and a strength of 60. Raising
        // attributes is only offered for the player, so the raise button is hidden.
        Find<Button>(page, "_btnCompanionWarrior").PerformClick();
        Assert.Equal("Bert", Find<Label>(page, "_lblName").Text);
        Assert.Equal("Round shield", ((Item)EquipBox(page, 10).Tag).Name);
        Assert.Null(EquipBox(page, 9).Tag);
        Assert.Equal("60", Find<Label>(page, "_lblStrengthValue").Text);
        Assert.False(Find<Button>(page, "_btnIncreaseStrength").Visible);

        Find<Button>(page, "_btnPlayer").PerformClick();
        Assert.Equal("Ivy", Find<Label>(page, "_lblName").Text);
    }

    [Fact]
    public void RaisesAnAttributeAndSavesTheDescription()
    {
        var jade = LoggedIn("Jade");
        var (form, page) = Show(jade);
        using var _ = form;
        Find<Button>(page, "_btnIncreaseStrength").PerformClick();
        // The label goes from 105 to 106 while the base strength goes from 100 to 101, so the
        // label adds the item bonus on top of the base.
        Pump(() => Find<Label>(page, "_lblStrengthValue").Text == "106");
        Assert.Equal("106", Find<Label>(page, "_lblStrengthValue").Text);
        Assert.Equal(101, Fresh("Jade").BaseAttributes[Skilltype.Strength]);
        Assert.Equal(9900, Fresh("Jade").Gold);

        var description = Find<RichTextBox>(page, "_rtbDescription");
        description.Text = "Off to the dungeon";
        // There is no real focus change in a test, so OnLostFocus is invoked directly. That is
        // what makes the page send the description to the server.
        typeof(Control).GetMethod("OnLostFocus", BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(description, new object[] { EventArgs.Empty });
        Pump(() => jade.Description == "Off to the dungeon");
        Assert.Equal("Off to the dungeon", Fresh("Jade").Description);
    }

    [Fact]
    public void TheAutoSkillRaisesTheCheapestAttributesWhileTheGoldLasts()
    {
        var lee = LoggedIn("Lee");
        // Two points are raised, strength to 101 and dexterity to 21, and the gold ends at 9800.
        var result = new SkillTrainer(lee).Skill(250, int.MaxValue, autoUse: true);
        Assert.Null(result.Failed);
        Assert.Equal(2, result.Raised);
        Assert.Equal(9800, lee.Gold);
        Assert.Equal(101, lee.BaseAttributes[Skilltype.Strength]);
        Assert.Equal(21, lee.BaseAttributes[Skilltype.Dexterity]);
    }

    [Fact]
    public void ShowsTheMannequinAndSwapsWithIt()
    {
        var lee = LoggedIn("Lee");
        var (form, page) = Show(lee);
        using var _ = form;
        Assert.Null(EquipBox(page, 3).Tag);
        // Show toggles a local preview of the mannequin's items in the equipment boxes without a
        // server call. Swap goes to the server, and afterwards the mannequin holds the iron sword
        // the player had worn.
        Find<Button>(page, "_btnMannequinShow").PerformClick();
        Assert.Equal("Mannequin mail", ((Item)EquipBox(page, 3).Tag).Name);
        Find<Button>(page, "_btnMannequinShow").PerformClick();
        Assert.Null(EquipBox(page, 3).Tag);

        Find<Button>(page, "_btnMannequinSwap").PerformClick();
        Pump(() => EquipBox(page, 3).Tag != null);
        Assert.Equal("Mannequin mail", ((Item)EquipBox(page, 3).Tag).Name);
        Assert.Null(EquipBox(page, 9).Tag);
        Assert.Equal("Iron sword", Fresh("Lee").Manequin![ItemEquipPos.Weapon]!.Name);
    }

    [Fact]
    public void TheBagMenuEquipsSellsUsesDismantlesAndThrowsAway()
    {
        var kim = LoggedIn("Kim");
        var (form, page) = Show(kim);
        using var _ = form;
        // The steel sword from bag slot 0 is equipped, and the worn iron sword takes its place in
        // slot 0.
        Menu(page, BagBox(page, 0), "Equip");
        Pump(() => (EquipBox(page, 9).Tag as Item)?.Name == "Steel sword");
        Assert.Equal("Steel sword", ((Item)EquipBox(page, 9).Tag).Name);
        Assert.Equal("Iron sword", kim.Bag[new BagPosition(0)]!.Name);

        // Selling the iron sword frees slot 0 and raises the gold to 10050. The later steps use a
        // potion, dismantle for 4 metal, feed the cauldron to progress 75, and sacrifice to the
        // toilet until the bag is empty.
        Menu(page, BagBox(page, 0), "Sell");
        Pump(() => kim.Bag[new BagPosition(0)] == null);
        Assert.Equal(10050, kim.Gold);
        Menu(page, BagBox(page, 3), "Use");
        Pump(() => kim.Potion1 != null);
        Assert.Equal("Strength potion", kim.Potion1!.Name);
        Menu(page, BagBox(page, 6), "Dismantle at the blacksmith");
        Pump(() => kim.Bag[new BagPosition(6)] == null);
        Assert.Equal(4, kim.Metal);
        Menu(page, BagBox(page, 4), "Throw into the cauldron");
        Pump(() => kim.Witch.Progress == 75);
        Assert.Null(kim.Bag[new BagPosition(4)]);
        Menu(page, BagBox(page, 2), "Throw into the toilet");
        Pump(() => !kim.Toilet.HasSacrificesLeft);
        Assert.Null(Fresh("Kim").Bag[new BagPosition(2)]);
        Pump(() => Find<Label>(page, "_lblBagCount").Text == "0 / 8");
        Assert.Equal("0 / 8", Find<Label>(page, "_lblBagCount").Text);
    }

    [Fact]
    public void DropsEquipUseSocketMoveAndUnequip()
    {
        var jade = LoggedIn("Jade");
        var (form, page) = Show(jade);
        using var _ = form;
        var weaponSlot = EquipBox(page, 9);
        // Each drop passes the bag position and the item as the drag's fields, just as a drag from
        // the bag grid would.
        Drop(page, "OnEquipmentDragDrop", weaponSlot, "InventoryDrag", new BagPosition(0), jade.Bag[new BagPosition(0)]!);
        Pump(() => (weaponSlot.Tag as Item)?.Name == "Steel sword");
        Assert.Equal("Steel sword", Fresh("Jade").Equipment[ItemEquipPos.Weapon]!.Name);

        // Dropping a potion on the portrait uses it into Potion1.
        Drop(page, "OnPortraitDragDrop", Find<PictureBox>(page, "pb_charImage"), "InventoryDrag", new BagPosition(3), jade.Bag[new BagPosition(3)]!);
        Pump(() => jade.Potion1 != null);
        Assert.NotNull(jade.Potion1);

        // A gem dropped on the worn helmet is socketed into it rather than equipped.
        Drop(page, "OnEquipmentDragDrop", EquipBox(page, 1), "InventoryDrag", new BagPosition(2), jade.Bag[new BagPosition(2)]!);
        Pump(() => jade.Equipment[ItemEquipPos.Helmet]?.Gem != null);
        Assert.Equal(GemType.Strength, jade.Equipment[ItemEquipPos.Helmet]!.Gem!.GemType);

        Drop(page, "OnBagDragDrop", BagBox(page, 5), "InventoryDrag", new BagPosition(4), jade.Bag[new BagPosition(4)]!);
        Pump(() => jade.Bag[new BagPosition(5)] != null);
        Assert.Equal("Copper ring", Fresh("Jade").Bag[new BagPosition(5)]!.Name);

        // An equipment drag onto an empty bag box unequips the helmet into bag slot 7.
        Drop(page, "OnBagDragDrop", BagBox(page, 7), "EquipmentDrag", ItemEquipPos.Helmet, jade.Equipment[ItemEquipPos.Helmet]!);
        Pump(() => EquipBox(page, 1).Tag == null);
        Assert.Null(EquipBox(page, 1).Tag);
        Assert.Equal("Leather cap", Fresh("Jade").Bag[new BagPosition(7)]!.Name);

        // After switching to the warrior companion, the same equipment boxes act on Bert's
        // equipment, so the boots end up on the companion.
        Find<Button>(page, "_btnCompanionWarrior").PerformClick();
        Drop(page, "OnEquipmentDragDrop", EquipBox(page, 6), "InventoryDrag", new BagPosition(6), jade.Bag[new BagPosition(6)]!);
        Pump(() => (EquipBox(page, 6).Tag as Item)?.Name == "Old boots");
        Assert.Equal("Old boots", Fresh("Jade").Companions![CompanionClass.Warrior]!.Equipment[ItemEquipPos.Boots]!.Name);
    }

    [Fact]
    public void TheEquipmentMenuUnequipsToTheFirstFreeSlotAndEnchants()
    {
        var mia = LoggedIn("Mia");
        var (form, page) = Show(mia);
        using var _ = form;
        // Enchanting the worn weapon gives it SwordOfVengeance and leaves 9900 gold.
        Menu(page, EquipBox(page, 9), "Enchant");
        Pump(() => mia.Equipment[ItemEquipPos.Weapon]!.Enchantment != Enchantment.None);
        Assert.Equal(Enchantment.SwordOfVengeance, Fresh("Mia").Equipment[ItemEquipPos.Weapon]!.Enchantment);
        Assert.Equal(9900, mia.Gold);

        // The unequipped cap goes to bag slot 1, the first free slot in Mia's bag.
        Menu(page, EquipBox(page, 1), "Unequip");
        Pump(() => EquipBox(page, 1).Tag == null);
        Assert.Equal("Leather cap", Fresh("Mia").Bag[new BagPosition(1)]!.Name);
        Assert.Null(EquipBox(page, 1).Tag);
    }

    [Fact]
    public void TheShopsBrowseSellAndBuyIntoTheBagOrOntoTheCharacter()
    {
        var ivy = LoggedIn("Ivy");
        var (form, page) = Show(ivy);
        using var _ = form;
        Find<Button>(page, "_btnShops").PerformClick();
        var weapons = Find<Control>(page, "_weaponStoreGrid");
        // Shop offers are named from 1, so offer index 0 is pb_weaponstore_s1.
        PictureBox Offer(int i) => (PictureBox)weapons.Controls.Find("pb_weaponstore_s" + (i + 1), false)[0];
        // The offer as the page shows it once it shows the shop's latest answer.
        object Current(int i)
        {
            // The Tag is the page's private offer type, read through its Item property. It is
            // current once that item is the very object the shop holds at the position.
            Pump(() => Offer(i).Tag is { } t && ReferenceEquals(t.GetType().GetProperty("Item")!.GetValue(t), ivy.WeaponStore![new ShopPosition(i)]));
            return Offer(i).Tag;
        }
        Find<Button>(page, "_btnBrowseWeapons").PerformClick();
        // Browsing costs a mushroom, leaving 9. The page then refills the offers, and the gloves
        // appear at position 5.
        Pump(() => ivy.Mushrooms == 9);
        Pump(() => Offer(5).Tag != null);
        Assert.Equal("Wool gloves", ivy.WeaponStore![new ShopPosition(5)]!.Name);

        var offer = Current(0);
        var data = new DataObject(offer.GetType().FullName, offer);
        // The offer object itself becomes the drag data, so a drop onto a bag box buys into that
        // slot. The staff lands in slot 1 and the gold ends at 9920.
        Call(page, "OnBagDragDrop", BagBox(page, 1), new DragEventArgs(data, 0, 0, 0, DragDropEffects.Move, DragDropEffects.None));
        Pump(() => ivy.Bag[new BagPosition(1)] != null);
        Assert.Equal("Oak staff", Fresh("Ivy").Bag[new BagPosition(1)]!.Name);
        Assert.Equal(9920, ivy.Gold);

        offer = Current(5);
        data = new DataObject(offer.GetType().FullName, offer);
        // Dropping an offer on the gloves box buys it and equips it straight away.
        Call(page, "OnEquipmentDragDrop", EquipBox(page, 4), new DragEventArgs(data, 0, 0, 0, DragDropEffects.Move, DragDropEffects.None));
        Pump(() => ivy.Equipment[ItemEquipPos.Gloves] != null);
        Assert.Equal("Wool gloves", Fresh("Ivy").Equipment[ItemEquipPos.Gloves]!.Name);

        Pump(() => ivy.Bag[new BagPosition(1)] != null);
        // Dropping a bag item on a shop box sells it. The gold comes back to 9940.
        Drop(page, "OnShopSlotDragDrop", Offer(2), "InventoryDrag", new BagPosition(1), ivy.Bag[new BagPosition(1)]!);
        Pump(() => ivy.Bag[new BagPosition(1)] == null);
        Assert.Equal(9940, Fresh("Ivy").Gold);
    }

    [Fact]
    public void AnOfferDraggedBeforeANewStateIsBoughtWhenDroppedAfterIt()
    {
        var xena = LoggedIn("Xena");
        var (form, page) = Show(xena);
        using var _ = form;
        Find<Button>(page, "_btnShops").PerformClick();
        // The offer is taken before the poll and dropped after it, so the drop carries data from
        // the older state.
        var offer = Find<Control>(page, "_weaponStoreGrid").Controls.Find("pb_weaponstore_s1", false)[0].Tag!;
        // A started account's poll brings a new state, with new items, while the offer is dragged.
        xena.Send(new PollCommand());
        var data = new DataObject(offer.GetType().FullName, offer);
        Call(page, "OnBagDragDrop", BagBox(page, 0), new DragEventArgs(data, 0, 0, 0, DragDropEffects.Move, DragDropEffects.None));
        Pump(() => xena.Bag[new BagPosition(0)] != null);
        Assert.Equal("Wool gloves", Fresh("Xena").Bag[new BagPosition(0)]?.Name);
    }

    [Fact]
    public void TooltipsCompareWithTheWornItemAndIconsComeFromTheBundledArt()
    {
        var ivy = LoggedIn("Ivy");
        var steel = ivy.Bag[new BagPosition(0)]!;
        var tip = TorleLix.GUI.Misc.ItemTooltip.For(steel, ivy, compare: true)!;
        // Strength goes 5 → 15, a gain of 10. The damage averages of 15 and 22.5 show as ~15 and
        // ~23, and their gap of 7.5 as +8.
        Assert.Contains("Strength: 5 → 15 (+10)", tip.PlainText);
        Assert.Contains("Damage: 10 - 20 (~15) → 15 - 30 (~23) (+8)", tip.PlainText);
        Assert.DoesNotContain("→", TorleLix.GUI.Misc.ItemTooltip.For(steel, ivy, compare: false)!.PlainText);
        Assert.Equal("items/itm1_2_1_1.png", TorleLix.GUI.Misc.ItemIcon.Path(steel));

        var (form, page) = Show(ivy);
        using var _ = form;
        Pump(() => BagBox(page, 0).Image != null);
        Assert.NotNull(BagBox(page, 0).Image);
        Assert.Null(BagBox(page, 1).Image);
        // Skill tooltips are kept in a static map under "skill" plus the form's handle. Carriage
        // returns are removed so the text compares the same whatever the line endings.
        var skillTip = AccountCharacter.globalToolTips["skill" + form.Handle].GetToolTip(Find<Label>(page, "_lblStrengthValue"));
        Assert.Equal("Base value: 100\nFrom items: 5\nOther bonuses: 100\nNext point costs: 100 gold", skillTip.Replace("\r", ""));
    }

    [Fact]
    public void ABrowseRefusedForWantOfMushroomsIsToldAndIsNoProgramError()
    {
        var (form, page) = Show(LoggedIn("Uma"));
        using var _ = form;
        Find<Button>(page, "_btnShops").PerformClick();
        // The count of exception entries before the click lets the test show that the refusal adds
        // none.
        int errors = Log.GeneralLog.GetEntries().Count(e => e.Weight == LogWeight.Exception);
        Assert.Equal("This cannot be done right now.", ProgramSettingsTests.Told(Find<Button>(page, "_btnBrowseWeapons").PerformClick));
        Assert.Equal(errors, Log.GeneralLog.GetEntries().Count(e => e.Weight == LogWeight.Exception));
    }

    [Fact]
    public void TheStandInRefusesWhatItsRulesForbid()
    {
        var mia = LoggedIn("Mia");
        // Each call here breaks one of the server's rules. The commands come back as errors, the
        // witch and shop calls fail, and bag slot 6 still holds its item afterwards.
        Assert.Equal(ErrorType.Refused, mia.Send(new UnequipCommand(ItemEquipPos.Weapon, new BagPosition(0), mia.Equipment[ItemEquipPos.Weapon]!)).ErrorType);
        Assert.True(mia.Send(new EquipCompanionCommand(new BagPosition(0), ClassType.Mage, mia.Bag[new BagPosition(0)]!)).IsError);
        Assert.True(Witch.DropItem(mia, new[] { new BagPosition(6) }) == false);
        Assert.Null(mia.WeaponStore!.Buy(new ShopPosition(3), new BagPosition(5), false));
        Assert.NotNull(mia.Bag[new BagPosition(6)]);
    }
}
