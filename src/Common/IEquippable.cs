namespace TorleLix.Common;

/// <summary>A character that wears equipment: the player or one of the account's companions.</summary>
public interface IEquippable
{
    Equipment Equipment { get; }
    Bag Bag { get; }
    ClassType Class { get; }
    int Level { get; }
    int Armor { get; }
}
