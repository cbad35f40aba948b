namespace TorleLix.Common;

/// <summary>An opponent of a dungeon or portal, as the server sends it.</summary>
public class Monster
{
    public string? Name { get; set; }
    public int Level { get; set; }
    public ClassType Class { get; set; }
    public int Strength { get; set; }
    public int Dexterity { get; set; }
    public int Intelligence { get; set; }
    public int Constitution { get; set; }
    public int Luck { get; set; }
    public long Health { get; set; }
}
