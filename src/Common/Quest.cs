using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>One of the tavern's quest offers (the state's "Quests"): its length in seconds, its rewards, whether an item comes with it (and its worth in gold and its gem's value).</summary>
public class Quest
{
    public int Duration { get; set; }
    public long Gold { get; set; }
    public long Experience { get; set; }
    public bool Item { get; set; }
    public long ItemGold { get; set; }
    public long ItemGem { get; set; }

    /// <summary>What the quest is compared by: more is better (a shorter quest for Time).</summary>
    public double Value(QuestSelectionMode mode) => mode switch
    {
        QuestSelectionMode.XP => Experience,
        QuestSelectionMode.Gold => Gold,
        _ => -Duration
    };

    public override string ToString() => $"{TimeSpan.FromSeconds(Duration)}, {Gold} gold, {Experience} XP{(Item ? ", item" + (ItemGold > 0 || ItemGem > 0 ? $" worth {ItemGold} gold, gem {ItemGem}" : "") : "")}";
}

public partial class Account
{
    /// <summary>The tavern's quest offers.</summary>
    [JsonProperty(ObjectCreationHandling = ObjectCreationHandling.Replace)]
    public List<Quest> Quests { get => Get(new List<Quest>()); set => Set(value); }
}
