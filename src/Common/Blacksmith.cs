namespace TorleLix.Common;

/// <summary>The blacksmith dismantles items into metal and arcane, and upgrades worn items with them.</summary>
public class Blacksmith
{
    private readonly Account _account;

    public Blacksmith(Account account)
    {
        _account = account;
    }

    public Response Dismantle(Item item, BagPosition position) => _account.Send(new DismantleCommand(position));

    /// <summary>What the item's next upgrade costs: the n-th n times its quality in metal, half of that in arcane.</summary>
    public static (long Metal, long Arcane) UpgradeCost(Item item) => ((item.UpgradeCount + 1) * item.ItemQuality, (item.UpgradeCount + 1) * item.ItemQuality / 2);

    /// <summary>What an upgrade adds to the item: one to each of its attributes and its armor that it has.</summary>
    public static int UpgradeGain(Item item) =>
        new[] { item.Strength, item.Dexterity, item.Intelligence, item.Constitution, item.Luck, item.Armor }.Count(v => v > 0);

    /// <summary>Upgrades the worn item (a companion's when given).</summary>
    public Response Upgrade(Item item, Companion? companion) =>
        _account.Send(new Command("upgrade", new { slot = item.Position.EquipPosition().ToString(), companion = companion?.Class.ToString() }));
}
