using Newtonsoft.Json;

namespace TorleLix.Common;

/// <summary>One dungeon of an account: whether it is open, how many of its monsters are beaten, the next one.</summary>
public class Dungeon : IOpponentCollectionBase
{
    public DungeonType Type { get; set; }
    public bool IsOpen { get; set; }
    /// <summary>Monsters beaten so far.</summary>
    public int Level { get; set; }
    public Monster? CurrentMonster { get; set; }

    [JsonIgnore]
    public Account? Account { get; set; }

    public DateTime NextFreeAttempt() => Account?.NextFreeDungeon ?? DateTime.MinValue;

    /// <summary>Fights the current monster (the user's choice); the server's answer says won or lost and brings the next state.</summary>
    public void enterManual()
    {
        var response = Account!.Send(new Command("dungeon", new { type = Type.ToString() }));
        if (!response.IsError)
            Account.Log.writeLog($"Dungeon {Type.ToLocalizedString()}: {((bool?)response.Data?["won"] == true ? "won" : "lost")}", LogWeight.Action, LogSource.CORE);
    }

    public override string ToString() => Type.ToLocalizedString();

    /// <summary>Each state brings new objects: a dungeon is the same one as long as its type is.</summary>
    public override bool Equals(object? obj) => obj is Dungeon other && other.Type == Type;

    public override int GetHashCode() => (int)Type;
}
