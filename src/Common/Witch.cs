using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>The witch of a server: her cauldron wants one kind of item until it is full, then it bubbles; she enchants worn items.</summary>
public class Witch
{
    /// <summary>The level from which a character may visit the witch.</summary>
    public const int MinLevel = 66;

    public ItemType ItemNeeded { get; set; }
    /// <summary>How full the cauldron is, 0 to 100.</summary>
    public double Progress { get; set; }
    public bool Bubbling { get; set; }

    /// <summary>What the witch wants of a character of this level.</summary>
    public abstract record State
    {
        public sealed record Locked : State;
        public sealed record Bubbling : State;
        public sealed record AllItems : State;
        public sealed record NeedsItem(ItemType Item, double Progress) : State;
    }

    public State Requirement(int level, bool satyrDance)
    {
        if (!IsWitchAvailable(level))
            return new State.Locked();
        if (Bubbling)
            return new State.Bubbling();
        if (Progress >= 100)
            return new State.AllItems();
        return new State.NeedsItem(ItemNeeded, Progress);
    }

    public static bool IsWitchAvailable(int level) => level >= MinLevel;

    /// <summary>Throws the bag items at these positions into the cauldron; false when the server refused one.</summary>
    public static bool DropItem(Account account, IEnumerable<BagPosition> positions)
    {
        bool dropped = true;
        foreach (var position in positions)
            dropped &= !account.Send(new WitchDropCommand(position)).IsError;
        return dropped;
    }

    public Response Enchant(Account account, ItemType slot) => account.Send(new EnchantCommand(slot, null));

    public Response EnchantCompanion(Companion companion, ItemType slot) => companion.Account!.Send(new EnchantCommand(slot, companion.Class));

    public override string ToString() => Bubbling ? "Bubbling" : $"{ItemNeeded} {Progress}%";
}
