namespace TorleLix.Common;

/// <summary>An account's dungeons by their type, as the server sends them.</summary>
public class DungeonCollection
{
    public Dictionary<DungeonType, Dungeon> Dungeons { get; set; } = new();
}
