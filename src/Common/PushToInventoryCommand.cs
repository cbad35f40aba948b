namespace TorleLix.Common;

/// <summary>
/// Takes off the item of an equipment slot (by its number) into a free bag slot; the inventory is 1 for the
/// account's own equipment and 100 + the class for a companion's.
/// </summary>
public class PushToInventoryCommand : Command
{
    public PushToInventoryCommand(int slot, BagPosition to, int inventory)
        : base("unequip", new { slot = ((ItemEquipPos)slot).ToString(), to = to.RawIndex, companion = inventory > 100 ? ((ClassType)(inventory - 100)).ToString() : null }) { }
}
