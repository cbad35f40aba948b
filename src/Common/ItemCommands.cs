namespace TorleLix.Common;

/// <summary>Puts on a bag item (or uses a consumable); with a target, socketes the gem into the worn item of that kind.</summary>
public class EquipCommand : Command
{
    public EquipCommand(BagPosition from, Item item) : base("equip", new { from = from.RawIndex }) { }
    public EquipCommand(BagPosition from, Gem gem, ItemType target) : base("equip", new { from = from.RawIndex, target = target.EquipPosition().ToString() }) { }
}

public class EquipCompanionCommand : Command
{
    public EquipCompanionCommand(BagPosition from, ClassType companion, Item item) : base("equip", new { from = from.RawIndex, companion = companion.ToString() }) { }
    public EquipCompanionCommand(BagPosition from, ClassType companion, Gem gem, ItemType target) : base("equip", new { from = from.RawIndex, companion = companion.ToString(), target = target.EquipPosition().ToString() }) { }
}

/// <summary>Takes off the item of a slot into a free bag slot.</summary>
public class UnequipCommand : Command
{
    public UnequipCommand(ItemEquipPos slot, BagPosition to, Item item) : base("unequip", new { slot = slot.ToString(), to = to.RawIndex }) { }
}

public class UnequipCompanionCommand : Command
{
    public UnequipCompanionCommand(ClassType companion, ItemEquipPos slot, BagPosition to, Item item) : base("unequip", new { slot = slot.ToString(), to = to.RawIndex, companion = companion.ToString() }) { }
}

/// <summary>Moves a bag item to another bag slot (swapping with what is there).</summary>
public class MoveItemCommand : Command
{
    public MoveItemCommand(BagPosition from, BagPosition to) : base("moveItem", new { from = from.RawIndex, to = to.RawIndex }) { }
}

/// <summary>Throws a bag item into the toilet (once a day).</summary>
public class PutWCCommand : Command
{
    public PutWCCommand(BagPosition position) : base("putWC", new { from = position.RawIndex }) { }
}

/// <summary>Swaps the worn equipment with the mannequin's.</summary>
public class SwapMannequinCommand : Command
{
    public SwapMannequinCommand() : base("swapMannequin") { }
}

/// <summary>Sells a bag item for its gold.</summary>
public class SellCommand : Command
{
    public SellCommand(BagPosition position) : base("sell", new { from = position.RawIndex }) { }
}

public class DismantleCommand : Command
{
    public DismantleCommand(BagPosition position) : base("dismantle", new { from = position.RawIndex }) { }
}

public class WitchDropCommand : Command
{
    public WitchDropCommand(BagPosition position) : base("witchDrop", new { from = position.RawIndex }) { }
}

public class EnchantCommand : Command
{
    public EnchantCommand(ItemType slot, ClassType? companion) : base("enchant", new { slot = slot.EquipPosition().ToString(), companion = companion?.ToString() }) { }
}

public class SkillUpCommand : Command
{
    // Stamina is Constitution's other name, and ToString gives it: the server names the attribute Constitution.
    public SkillUpCommand(Skilltype skill, int count) : base("skillUp", new { skill = skill == Skilltype.Stamina ? nameof(Skilltype.Constitution) : skill.ToString(), count }) { }
}

public class SetDescriptionCommand : Command
{
    public SetDescriptionCommand(string description) : base("setDescription", new { description }) { }
}

public class BrowseShopCommand : Command
{
    public BrowseShopCommand(string shop) : base("browseShop", new { shop }) { }
}

public class BuyCommand : Command
{
    public BuyCommand(string shop, ShopPosition offer, BagPosition to) : base("buy", new { shop, index = offer.RawIndex, to = to.RawIndex }) { }
}
