namespace TorleLix.Common;

/// <summary>A row of opponents fought one after the other (a dungeon, the guild portal); null once all are beaten.</summary>
public interface IOpponentCollectionBase
{
    Monster? CurrentMonster { get; }
}
